/*
 * Holds the parameters for a customer search list and forwards the user's actions (loading more,
 * picking a customer, closing) to the parent through EventCallbacks, so the parent owns the data
 * and the state changes.
 */
using DalleRio.Web.Domain.Models.Resources.Order;
using Microsoft.AspNetCore.Components;

namespace DalleRio.Web.Client.Pages.Order.CustomerSearch;

using Customer = DalleRio.Web.Domain.Models.Resources.Order.Customer;

public class CustomerSearchBase : ComponentBase
{
    [Parameter] public string Title { get; set; }
    [Parameter] public bool SearchByName { get; set; }
    [Parameter] public int RowCount { get; set; }
    [Parameter] public bool ShowSearchPanel { get; set; }
    [Parameter] public EventCallback LoadMoreClick { get; set; }
    [Parameter] public EventCallback<Customer> OnClick { get; set; }
    [Parameter] public EventCallback OnClose { get; set; }
    [Parameter] public IEnumerable<Customer> Customers { get; set; }

    /// <summary>
    /// If the parent bound no handler, the default EventCallback completes without doing anything.
    /// </summary>
    public async Task LoadMore()
    {
        await LoadMoreClick.InvokeAsync();
    }

    /// <summary>
    /// Passes the clicked customer unchanged to the parent's OnClick handler.
    /// </summary>
    public async Task SelectedCustomer(Customer customer)
    {
        await OnClick.InvokeAsync(customer);
    }

    protected async Task Close()
    {
        await OnClose.InvokeAsync();
    }
}
