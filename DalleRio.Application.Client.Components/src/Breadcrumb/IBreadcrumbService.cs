/*
 * Declares the breadcrumb links, a change event, and calls to show, reset or replace them.
 */
namespace DalleRio.Application.Client.Components.Breadcrumb;

public interface IBreadcrumbService
{
    List<BreadcrumbLink> Links { get; set; }

    event Action OnChange;

    void SetVisible(bool isVisible);

    void Reset();

    void SetBreadcrumbs(List<BreadcrumbLink> breadcrumbs);
}
