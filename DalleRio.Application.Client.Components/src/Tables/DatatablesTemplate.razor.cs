/*
 * Disposing the component calls the base class's table destroy routine.
 */
namespace DalleRio.Application.Client.Components.Tables
{
    public partial class DatatablesTemplate<TItem> : DatatablesTemplateBase<TItem>, IDisposable
    {
        void IDisposable.Dispose()
        {
            DataTableDestroyAsync();
        }
    }
}
