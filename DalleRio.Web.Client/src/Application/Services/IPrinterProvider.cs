namespace DalleRio.Web.Client.Application.Services;

/// <summary>
/// The printers the current store has chosen for customer, kitchen and label tickets.
/// </summary>
public interface IPrinterProvider
{
    Task<Guid?> GetSelectedCustomerPrinterIdAsync();

    Task<Guid?> GetSelectedKitchenPrinterIdAsync();

    Task<Guid?> GetSelectedLabelPrinterIdAsync();
}
