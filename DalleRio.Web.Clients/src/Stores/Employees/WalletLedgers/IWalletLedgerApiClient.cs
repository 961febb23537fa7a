/*
 * Declares wallet ledger calls for one employee of a store. One creates a WalletLedger entry, and
 * one reads wallet details for a shift as view models.
 */
using DalleRio.Application.Clients;
using DalleRio.Web.Domain.Models.Resources;
using System;
using System.Threading.Tasks;
using System.Collections.Generic;
using DalleRio.Web.Domain.Models.Views;

namespace DalleRio.Web.Clients.Stores.Employees.WalletLedgers;

public interface IWalletLedgerApiClient
{
    Task<ApiClientResponse<WalletLedger>> CreateAsync(Guid storeId, Guid employeeId, WalletLedger walletLedger);
    Task<ApiClientResponse<IEnumerable<WalletDetailViewModel>>> GetFromShiftIdAsync(Guid storeId, Guid employeeId, Guid shiftId);
}
