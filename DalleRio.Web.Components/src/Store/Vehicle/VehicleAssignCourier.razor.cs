/*
 * Renders a vehicle's courier-picking dialog as a hand-built Blazor render tree. It shows a
 * localized title, a description naming the vehicle, one icon button per entry in Couriers and a
 * Cancel/Confirm button row. Clicking a courier passes its Id to the inherited OnClick.
 * SelectedCourierId decides which courier button is highlighted and whether Confirm is enabled,
 * and the footer buttons call CancelBtnClick and ContinueBtnClick. Each callback is created with
 * this component as receiver, so Blazor re-renders the component after a handler runs and a new
 * selection shows up at once.
 */
using DalleRio.Application.Client;
using DalleRio.Web.Domain;
using DalleRio.Web.Domain.Models.Views;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using MudBlazor;

namespace DalleRio.Web.Components.Store.Vehicle;

public class VehicleAssignCourier : VehicleAssignCourierBase
{
    /// <summary>
    /// Each Open and Add call carries a fixed sequence number that Blazor uses to diff one render
    /// against the next. Keep these numbers constant and tied to their source position: changing
    /// them makes the renderer rebuild frames instead of updating them.
    /// </summary>
    protected override void BuildRenderTree(RenderTreeBuilder __builder)
    {
        // MudDialog is the root component. Its title and body are passed in as the TitleContent
        // and DialogContent render fragments, not as child content.
        __builder.OpenComponent<MudDialog>(0);
        __builder.AddAttribute(1, "Class", "dallerio-dialog");
        __builder.AddAttribute(2, "TitleContent", (RenderFragment)(title =>
        {
            title.AddContent(3, (string)L["DalleRio.Web.Client.Pages.Vehicle.VehicleAssignCourier.Title"]);
        }));
        __builder.AddAttribute(4, "DialogContent", (RenderFragment)(content =>
        {
            content.OpenComponent<MudGrid>(5);
            content.AddAttribute(6, "Justify", Justify.FlexStart);
            content.AddAttribute(7, "ChildContent", (RenderFragment)(grid =>
            {
                grid.OpenComponent<MudItem>(8);
                grid.AddAttribute(9, "xs", 12);
                grid.AddAttribute(10, "sm", 12);
                grid.AddAttribute(11, "md", 12);
                grid.AddAttribute(12, "Class", "py-0 pt-5");
                grid.AddAttribute(13, "ChildContent", (RenderFragment)(descriptionItem =>
                {
                    descriptionItem.OpenComponent<MudText>(14);
                    descriptionItem.AddAttribute(15, "ChildContent", (RenderFragment)(descriptionText =>
                    {
                        // Vehicle must be non-null by the time this renders. Its Name fills the
                        // first placeholder of the localized description format string.
                        descriptionText.AddContent(16, string.Format(L["DalleRio.Web.Client.Pages.Vehicle.VehicleAssignCourier.Description"], Vehicle.Name));
                    }));
                    descriptionItem.CloseComponent();
                }));
                grid.CloseComponent();

                // The loop reuses sequence numbers 17 to 38 for every courier, which is the usual
                // pattern for loops in a render tree. No key is set, so Blazor matches items by
                // position. An empty Couriers list leaves only the description row in the grid.
                foreach (StoreEmployeeListViewModel item in Couriers)
                {
                    grid.OpenComponent<MudItem>(17);
                    grid.AddAttribute(18, "xs", 12);
                    grid.AddAttribute(19, "sm", 4);
                    grid.AddAttribute(20, "md", 4);
                    grid.AddAttribute(21, "Class", "py-0 pt-2");
                    grid.AddAttribute(22, "ChildContent", (RenderFragment)(courierItem =>
                    {
                        courierItem.OpenComponent<MudTooltip>(23);
                        courierItem.AddAttribute(24, "Text", item.FullName());
                        courierItem.AddAttribute(25, "ChildContent", (RenderFragment)(tooltip =>
                        {
                            tooltip.OpenComponent<MudIconButton>(26);
                            // The foreach variable is fresh on each iteration, so each lambda
                            // captures its own item and a click passes that courier's Id rather
                            // than the last one's.
                            tooltip.AddAttribute(27, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, _ => OnClick(item.Id)));
                            tooltip.AddAttribute(28, "Class", "printer-button");
                            tooltip.AddAttribute(29, "Style", "font-size:3rem; width:82px; height:82px;");
                            tooltip.AddAttribute(30, "Icon", Icon.Bicycle.Solid);
                            tooltip.AddAttribute(31, "Variant", Variant.Outlined);
                            // Example: if SelectedCourierId equals the second courier's Id, only
                            // the second button is drawn Primary and every other button is
                            // Default.
                            tooltip.AddAttribute(32, "Color", SelectedCourierId == item.Id ? Color.Primary : Color.Default);
                            tooltip.CloseComponent();
                            tooltip.AddMarkupContent(33, "\n                        ");
                            tooltip.OpenComponent<MudText>(34);
                            tooltip.AddAttribute(35, "Typo", Typo.body2);
                            tooltip.AddAttribute(36, "Class", "pt-1");
                            tooltip.AddAttribute(37, "ChildContent", (RenderFragment)(nameText =>
                            {
                                nameText.AddContent(38, item.FullName());
                            }));
                            tooltip.CloseComponent();
                        }));
                        courierItem.CloseComponent();
                    }));
                    grid.CloseComponent();
                }
            }));
            content.CloseComponent();
            content.AddMarkupContent(39, "\n        ");
            content.OpenComponent<MudItem>(40);
            content.AddAttribute(41, "xs", 12);
            content.AddAttribute(42, "sm", 12);
            content.AddAttribute(43, "md", 12);
            content.AddAttribute(44, "Class", "py-0 mt-5");
            content.AddAttribute(45, "ChildContent", (RenderFragment)(buttonsItem =>
            {
                buttonsItem.OpenComponent<MudStack>(46);
                buttonsItem.AddAttribute(47, "Justify", (Justify?)Justify.FlexEnd);
                buttonsItem.AddAttribute(48, "Row", true);
                buttonsItem.AddAttribute(49, "ChildContent", (RenderFragment)(stack =>
                {
                    stack.OpenComponent<MudButton>(50);
                    stack.AddAttribute(51, "StartIcon", "<rect fill=\"none\" height=\"24\" width=\"24\"/><g><polygon points=\"17.77,3.77 16,2 6,12 16,22 17.77,20.23 9.54,12\"/></g>");
                    stack.AddAttribute(52, "Color", Color.Error);
                    stack.AddAttribute(53, "Variant", Variant.Outlined);
                    // Both footer buttons call inherited handlers without arguments. Any courier
                    // they act on must therefore come from component state such as
                    // SelectedCourierId.
                    stack.AddAttribute(54, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, _ => CancelBtnClick()));
                    stack.AddAttribute(55, "ChildContent", (RenderFragment)(cancelButton =>
                    {
                        cancelButton.OpenComponent<MudText>(56);
                        cancelButton.AddAttribute(57, "ChildContent", (RenderFragment)(cancelText =>
                        {
                            cancelText.AddContent(58, (string)L["Cancel"]);
                        }));
                        cancelButton.CloseComponent();
                    }));
                    stack.CloseComponent();
                    stack.AddMarkupContent(59, "\n                ");
                    stack.OpenComponent<MudButton>(60);
                    stack.AddAttribute(61, "StartIcon", Icon.Check.Solid);
                    stack.AddAttribute(62, "Color", Color.Primary);
                    stack.AddAttribute(63, "Variant", Variant.Filled);
                    stack.AddAttribute(64, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, _ => ContinueBtnClick()));
                    // Guid.Empty means no courier is selected. Confirm stays disabled until
                    // SelectedCourierId holds a non-empty Id, which prevents ContinueBtnClick from
                    // running with nothing chosen.
                    stack.AddAttribute(65, "Disabled", SelectedCourierId == Guid.Empty);
                    stack.AddAttribute(66, "ChildContent", (RenderFragment)(confirmButton =>
                    {
                        confirmButton.OpenComponent<MudText>(67);
                        confirmButton.AddAttribute(68, "ChildContent", (RenderFragment)(confirmText =>
                        {
                            confirmText.AddContent(69, (string)L["Confirm"]);
                        }));
                        confirmButton.CloseComponent();
                    }));
                    stack.CloseComponent();
                }));
                buttonsItem.CloseComponent();
            }));
            content.CloseComponent();
        }));
        __builder.CloseComponent();
    }
}
