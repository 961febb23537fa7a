/*
 * Singleton holder of the current breadcrumb links. Each public method ends by raising OnChange so
 * subscribed components re-render.
 */
using Microsoft.Extensions.DependencyInjection;

namespace DalleRio.Application.Client.Components.Breadcrumb
{
    [Binding(typeof(IBreadcrumbService), Lifetime = ServiceLifetime.Singleton)]
    public class BreadcrumbService : IBreadcrumbService
    {
        public List<BreadcrumbLink> Links { get; set; } = new List<BreadcrumbLink>();
        public event Action OnChange;

        public void SetVisible(bool isVisible)
        { 
            NotifyStateChanged();
        }
        public void Reset()
        {
            // A new list is assigned rather than the old one being cleared, so a list a caller
            // passed to SetBreadcrumbs is not emptied.
            Links = new List<BreadcrumbLink>();
            NotifyStateChanged();
        }

        public void SetBreadcrumbs(List<BreadcrumbLink> breadcrumbs)
        {
            // The caller's list is kept by reference, not copied.
            Links = breadcrumbs;
            NotifyStateChanged();
        }

        private void NotifyStateChanged() => OnChange?.Invoke();
    }
}
