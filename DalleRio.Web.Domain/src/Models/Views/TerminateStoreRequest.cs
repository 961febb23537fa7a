/*
 * Init-only record carrying a remark, reason, start date and executor name, fixed once
 * initialized.
 */
using System;

namespace DalleRio.Web.Domain.Models.Views;

public record TerminateStoreRequest
{
    public string Remark { get; init; }
    public string Reason { get; init; }

    public DateTime StartDate { get; init; }


    public string ExecutedByName { get; init; }
}
