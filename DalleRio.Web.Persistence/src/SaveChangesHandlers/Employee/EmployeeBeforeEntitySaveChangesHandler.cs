/*
 * Before changes are saved, recomputes the hash of each added or modified customer entity so that
 * the stored hash matches the values being written.
 */
using System.Threading;
using System.Threading.Tasks;
using DalleRio.Application.Persistence;
using DalleRio.Application.Persistence.SaveChangesHandlers;
using DalleRio.Web.Persistence.Entities.Orders;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.ChangeTracking;
using Microsoft.Extensions.DependencyInjection;

namespace DalleRio.Web.Persistence.SaveChangesHandlers.Employee
{
    [Binding(typeof(IBeforeEntitySaveChangesHandler), BindingType = BindingTypes.Trigger, Lifetime = ServiceLifetime.Scoped)]
    public class EmployeeBeforeEntitySaveChangesHandler : BeforeEntitySaveChangesHandlerBase<CustomerEntity>
    {
        protected override Task HandleEntityEntryAsync(EntityEntry<CustomerEntity> entityEntry, CancellationToken cancellationToken)
        {
            // Deleted and unchanged entries keep their current hash, since no row values are
            // written for them.
            if (entityEntry.State == EntityState.Added || entityEntry.State == EntityState.Modified)
            {
                entityEntry.Entity.Hash = entityEntry.Entity.CalculateHash();
            }
            // The work is synchronous, so an already completed task is returned.
            return Task.CompletedTask;
        }
    }
}
