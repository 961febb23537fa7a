using System;

namespace DalleRio.Web.Client.Pages.Customer;

public class CustomerDialogResult
{
    /// <summary>
    /// The external order id if user the copied the customers last order
    /// </summary>
    public Guid? CopyExternalOrderId { get; set; }
    public bool? IsSaveProcess { get; set; }
}
