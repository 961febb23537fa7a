/*
 * Builds the kitchen screen setup dialog in code: a MudDialog holding a grid of form items, then a
 * save button row. BuildItem wraps each grid item. BuildSelect fills the row count, column count
 * and optional station filter type items, and BuildSwitch fills the four on/off options. Each
 * control reads its value at render time and passes changes to a setter lambda. The lambdas write
 * into the inherited ScreenSetup and ColmnCount, which hold the edits when the button calls
 * ContinueBtnClick.
 */
using System;
using System.Collections.Generic;
using DalleRio.Application.Client;
using DalleRio.Web.Domain.Enums;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.Localization;
using MudBlazor;

namespace DalleRio.Web.Client.Pages.Kitchen;

public class ScreenSetupDialog : ScreenSetupDialogBase
{
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<MudDialog>(0);
        builder.AddAttribute(1, "Class", "dallerio-dialog");
        builder.AddAttribute(2, "TitleContent", (RenderFragment)(title =>
            title.AddContent(0, (string)L["DalleRio.Web.Client.Kitchen.ScreenSetupDialog.Title"])));
        // Passing the method group as a RenderFragment means the content is built only when
        // MudDialog renders that slot.
        builder.AddAttribute(3, "DialogContent", (RenderFragment)BuildDialogContent);
        builder.CloseComponent();
    }

    private void BuildDialogContent(RenderTreeBuilder builder)
    {
        builder.OpenComponent<MudGrid>(0);
        builder.AddAttribute(1, "Justify", Justify.FlexStart);
        builder.AddAttribute(2, "ChildContent", (RenderFragment)BuildGridContent);
        builder.CloseComponent();

        // Sequences continue from 3 because the grid and the paper go into the same builder; zero
        // elevation keeps the button row flat.
        builder.OpenComponent<MudPaper>(3);
        builder.AddAttribute(4, "Class", "d-flex justify-space-between mt-5");
        builder.AddAttribute(5, "Elevation", 0);
        builder.AddAttribute(6, "ChildContent", (RenderFragment)BuildButtons);
        builder.CloseComponent();
    }

    private void BuildGridContent(RenderTreeBuilder builder)
    {
        BuildItem(builder, 0, item => BuildSelect(
            item,
            L["DalleRio.Web.Client.Kitchen.ScreenSetupDialog.RowCount"],
            ScreenSetup.RowCount,
            value => ScreenSetup.RowCount = value,
            Rows));

        BuildItem(builder, 1, item => BuildSelect(
            item,
            L["DalleRio.Web.Client.Kitchen.ScreenSetupDialog.ColumnCount"],
            ColmnCount,
            value => ColmnCount = value,
            Colmns));

        // This item is emitted only when ShowFilterType is true. Fixed item sequences let the
        // renderer still match items 3 to 6 to their earlier frames while item 2 is absent.
        if (ShowFilterType)
        {
            // Options are shown through localized keys built from the enum name, so a value V
            // displays the text for the key ending in ".V".
            BuildItem(builder, 2, item => BuildSelect(
                item,
                L["DalleRio.Web.Client.Kitchen.ScreenSetupDialog.KitchenStationFilterType"],
                ScreenSetup.KitchenStationFilterType,
                value => ScreenSetup.KitchenStationFilterType = value,
                KitchenStationFilterTypes,
                e => L[$"DalleRio.Web.Client.Kitchen.ScreenSetupDialog.KitchenStationFilterType.{e}"]));
        }

        BuildItem(builder, 3, item => BuildSwitch(
            item,
            L["DalleRio.Web.Components.Store.Settings.KitchenScreen.AdvancedSettings.MarkProductsAsComplete"],
            ScreenSetup.MarkProductsAsComplete,
            value => ScreenSetup.MarkProductsAsComplete = value));

        BuildItem(builder, 4, item => BuildSwitch(
            item,
            L["DalleRio.Web.Components.Store.Settings.KitchenScreen.AdvancedSettings.TimeTheKitchenOrders"],
            ScreenSetup.TimeTheKitchenOrders,
            value => ScreenSetup.TimeTheKitchenOrders = value));

        BuildItem(builder, 5, item => BuildSwitch(
            item,
            L["DalleRio.Web.Components.Store.Settings.KitchenScreen.AdvancedSettings.PrintCustomerReceipt"],
            ScreenSetup.PrintCustomerReceipt,
            value => ScreenSetup.PrintCustomerReceipt = value));

        BuildItem(builder, 6, item => BuildSwitch(
            item,
            L["DalleRio.Web.Components.Store.Settings.KitchenScreen.AdvancedSettings.KitchenSync"],
            ScreenSetup.KitchenSync,
            value => ScreenSetup.KitchenSync = value));
    }

    /// <summary>
    /// Wraps a control in a full-width MudItem (sm 12). Sequences 100 and 101 keep its attributes
    /// apart from the item sequences 0 to 6 that callers use in the same builder.
    /// </summary>
    private static void BuildItem(RenderTreeBuilder builder, int sequence, RenderFragment content)
    {
        builder.OpenComponent<MudItem>(sequence);
        builder.AddAttribute(100, "sm", 12);
        builder.AddAttribute(101, "ChildContent", content);
        builder.CloseComponent();
    }

    /// <summary>
    /// Emits a required, single-choice MudSelect bound both ways: Value supplies the current value,
    /// and ValueChanged hands each new selection to setValue.
    /// </summary>
    private void BuildSelect<T>(RenderTreeBuilder builder, string label, T value, Action<T> setValue, IEnumerable<T> options, Func<T, string>? toStringFunc = null)
    {
        builder.OpenComponent<MudSelect<T>>(0);
        builder.AddAttribute(1, "Label", label);
        builder.AddAttribute(2, "Required", true);
        builder.AddAttribute(3, "Variant", Variant.Text);
        builder.AddAttribute(4, "Margin", Margin.Dense);
        builder.AddAttribute(5, "MultiSelection", false);
        builder.AddAttribute(6, "Dense", true);
        // With no formatter, MudSelect falls back to its default conversion, which is how the row
        // and column counts appear.
        if (toStringFunc != null)
        {
            builder.AddAttribute(7, "ToStringFunc", toStringFunc);
        }
        builder.AddAttribute(8, "Value", value);
        builder.AddAttribute(9, "ValueChanged", EventCallback.Factory.Create<T>(this, setValue));
        // One MudSelectItem is emitted per option, in enumeration order; an empty options sequence
        // yields a select with no choices.
        builder.AddAttribute(10, "ChildContent", (RenderFragment)(items =>
        {
            foreach (var option in options)
            {
                items.OpenComponent<MudSelectItem<T>>(0);
                items.AddAttribute(1, "Value", option);
                items.CloseComponent();
            }
        }));
        builder.CloseComponent();
    }

    /// <summary>
    /// The thumb shows the value read at render time: true gives a Done icon in Success color,
    /// false a Close icon in Error color. It changes only on the next render after setValue runs.
    /// </summary>
    private void BuildSwitch(RenderTreeBuilder builder, string label, bool value, Action<bool> setValue)
    {
        builder.OpenComponent<MudSwitch<bool>>(0);
        builder.AddAttribute(1, "Label", label);
        builder.AddAttribute(2, "ThumbIcon", value ? Icons.Material.Filled.Done : Icons.Material.Filled.Close);
        builder.AddAttribute(3, "ThumbIconColor", value ? Color.Success : Color.Error);
        builder.AddAttribute(4, "Value", value);
        builder.AddAttribute(5, "ValueChanged", EventCallback.Factory.Create<bool>(this, setValue));
        builder.CloseComponent();
    }

    private void BuildButtons(RenderTreeBuilder builder)
    {
        builder.OpenComponent<MudButton>(0);
        builder.AddAttribute(1, "StartIcon", Icon.Check.Solid);
        builder.AddAttribute(2, "Color", Color.Success);
        builder.AddAttribute(3, "Variant", Variant.Outlined);
        // The mouse arguments are discarded; the click only calls ContinueBtnClick.
        builder.AddAttribute(4, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, new Action<MouseEventArgs>(_ => ContinueBtnClick())));
        builder.AddAttribute(5, "ChildContent", (RenderFragment)(content =>
        {
            content.OpenComponent<MudText>(0);
            content.AddAttribute(1, "ChildContent", (RenderFragment)(text =>
                text.AddContent(0, (string)L["DalleRio.Web.Client.Kitchen.ScreenSetupDialog.SaveButton"])));
            content.CloseComponent();
        }));
        builder.CloseComponent();
    }
}
