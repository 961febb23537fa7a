/*
 * One entry of the trail: sorted by OrderIndex, shown as plain Title when IsActive, otherwise as a
 * link to Address.
 */
namespace DalleRio.Application.Client.Components.Breadcrumb
{
    public class BreadcrumbLink
    {
        public int OrderIndex { get; set; }

        public string Address { get; set; } = null!;

        public string Title { get; set; } = null!;

        public bool IsActive { get; set; }
    }
}
