/*
 * Declares setting breadcrumbs from any number of MudBlazor BreadcrumbItem values.
 */
using MudBlazor;

namespace DalleRio.Application.Client.Components.Mud.Services;

public interface IBreakcrumbService
{
    void SetBreadcrumbs(params BreadcrumbItem[] breadcrumbItems);
}
