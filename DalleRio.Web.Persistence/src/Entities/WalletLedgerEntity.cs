/*
 * Extends WalletLedger with shift, employee and store references, declaring maps to WalletLedger
 * and WalletDetailViewModel with no custom Map body.
 */
using DalleRio.Application.Mapping;
using DalleRio.Web.Domain.Models.Resources;
using DalleRio.Web.Domain.Models.Views;
using DalleRio.Web.Persistence.Entities.Stores;

namespace DalleRio.Web.Persistence.Entities;

public class WalletLedgerEntity : WalletLedger, IMap<WalletLedger>, IMap<WalletDetailViewModel>
{
    public ShiftEntity Shift { get; set; }
    public EmployeeEntity Employee { get; set; }
    public StoreEntity Store { get; set; }
}
