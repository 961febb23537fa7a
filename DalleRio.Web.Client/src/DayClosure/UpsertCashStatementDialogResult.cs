/*
 * Pairs a day-closure cash statement with a flag requesting another new entry after saving.
 */
using DalleRio.Web.Domain.Models.Resources;

namespace DalleRio.Web.Client.Pages.DayClosure;

public record UpsertCashStatementDialogResult(DayClosureCashStatement DayClosureCashStatement, bool SaveAndAddNew);
