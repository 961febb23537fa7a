/*
 * Renders the order-list filter panel as a hand-built Blazor render tree of MudBlazor components,
 * in one of two modes chosen by ShowFilterEditor. The bar mode shows a default-filter button and
 * one button group per saved store filter, with rename and delete entries on filters that can be
 * deleted, plus buttons that open the editor or restore column state. The editor mode shows a
 * debounced search box, cancel and save buttons, one button per property-type group of the new
 * filter's metadata, and an add-filter modal. State and handlers such as SearchTerm,
 * NewStoreFilter, ActiveFilter and SaveFilter are inherited; this class only reads them and wires
 * events to them.
 */
using DalleRio.Web.Domain.Models.Resources.StoreFilters;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.Localization;
using MudBlazor;
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;

namespace DalleRio.Web.Client.Pages.Order.OrderList.FilterModal;

public class FilterPanel : FilterPanelBase
{
    /// <summary>
    /// Inline highlight for the filter currently in effect. The bar applies it to the default
    /// button when ActiveFilter is null, or to the saved filter whose instance is ActiveFilter.
    /// </summary>
    private const string SelectedStyle = "background-color:#e6e6e6ff";

    /// <summary>
    /// SVG path markup strings passed as the Icon, AdornmentIcon and EndIcon values of MudBlazor
    /// components; each is referred to by its constant name below.
    /// </summary>
    private const string SearchIcon = "<path d=\"M0 0h24v24H0z\" fill=\"none\"/><path d=\"M15.5 14h-.79l-.28-.27C15.41 12.59 16 11.11 16 9.5 16 5.91 13.09 3 9.5 3S3 5.91 3 9.5 5.91 16 9.5 16c1.61 0 3.09-.59 4.23-1.57l.27.28v.79l5 4.99L20.49 19l-4.99-5zm-6 0C7.01 14 5 11.99 5 9.5S7.01 5 9.5 5 14 7.01 14 9.5 11.99 14 9.5 14z\"/>";
    private const string RestoreIcon = "<path d=\"M0 0h24v24H0z\" fill=\"none\"/><path d=\"M7.11 8.53L5.7 7.11C4.8 8.27 4.24 9.61 4.07 11h2.02c.14-.87.49-1.72 1.02-2.47zM6.09 13H4.07c.17 1.39.72 2.73 1.62 3.89l1.41-1.42c-.52-.75-.87-1.59-1.01-2.47zm1.01 5.32c1.16.9 2.51 1.44 3.9 1.61V17.9c-.87-.15-1.71-.49-2.46-1.03L7.1 18.32zM13 4.07V1L8.45 5.55 13 10V6.09c2.84.48 5 2.94 5 5.91s-2.16 5.43-5 5.91v2.02c3.95-.49 7-3.85 7-7.93s-3.05-7.44-7-7.93z\"/>";
    private const string AddIcon = "<path d=\"M0 0h24v24H0z\" fill=\"none\"/><path d=\"M19 13h-6v6h-2v-6H5v-2h6V5h2v6h6v2z\"/>";
    private const string DropDownIcon = "<path d=\"M0 0h24v24H0z\" fill=\"none\"/><path d=\"M7 10l5 5 5-5z\"/>";
    private const string RenameIcon = "<path d=\"M0 0h24v24H0z\" fill=\"none\"/><path d=\"M12 2C6.48 2 2 6.48 2 12s4.48 10 10 10 10-4.48 10-10S17.52 2 12 2zm1 15h-2v-6h2v6zm0-8h-2V7h2v2z\"/>";
    private const string DeleteIcon = "<path d=\"M0 0h24v24H0V0z\" fill=\"none\"/><path d=\"M6 19c0 1.1.9 2 2 2h8c1.1 0 2-.9 2-2V7H6v12zM8 9h8v10H8V9zm7.5-5l-1-1h-5l-1 1H5v2h14V4z\"/>";
    private const string FilterIcon = "<path d=\"M0 0h24v24H0z\" fill=\"none\"/><path d=\"M10 18h4v-2h-4v2zM3 6v2h18V6H3zm3 7h12v-2H6v2z\"/>";

    /// <summary>
    /// The style block is always emitted first and defines the defaultHeight class used by the
    /// bar's buttons. The editor branch returns early, so the bar and the editor never render
    /// together. Each call site keeps its own fixed sequence number range (0–1, 100s, 200s, 300s,
    /// 400s, 500s), which Blazor's diff uses to match frames between renders.
    /// </summary>
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.AddMarkupContent(0, "<style>\n    .defaultHeight {\n        height: 30px;\n    }\n</style>");
        if (ShowFilterEditor)
        {
            BuildEditorToolbar(builder);
            // Full-width divider between the editor toolbar and the criteria row.
            builder.AddMarkupContent(1, "<div style=\"border-bottom:1px solid darkgray;width:100%;margin-left: 10px;\"></div>");
            BuildEditorCriteria(builder);
            return;
        }

        BuildFilterBar(builder);
    }

    /// <summary>
    /// Builds the editor's top row: the search field, then Cancel, Save and the shared restore
    /// button. SpaceBetween spreads these items across the row.
    /// </summary>
    private void BuildEditorToolbar(RenderTreeBuilder builder)
    {
        builder.OpenComponent<MudItem>(100);
        builder.AddAttribute(101, "xs", 12);
        builder.AddAttribute(102, "md", 12);
        builder.AddAttribute(103, "lg", 12);
        builder.AddAttribute(104, "ChildContent", (RenderFragment)(itemBuilder =>
        {
            itemBuilder.OpenComponent<MudStack>(105);
            itemBuilder.AddAttribute(106, "Row", true);
            itemBuilder.AddAttribute(107, "Justify", (Justify?)Justify.SpaceBetween);
            itemBuilder.AddAttribute(108, "ChildContent", (RenderFragment)(stackBuilder =>
            {
                stackBuilder.OpenComponent<MudTextField<string>>(110);
                stackBuilder.AddAttribute(111, "Value", SearchTerm);
                // With a 500 ms debounce and Immediate set, SearchTermChanged fires once typing
                // pauses for half a second, not on every keystroke and not only on blur.
                stackBuilder.AddAttribute(112, "DebounceInterval", 500d);
                stackBuilder.AddAttribute(113, "ValueChanged", EventCallback.Factory.Create<string>(this, SearchTermChanged));
                stackBuilder.AddAttribute(114, "Class", "mt-0");
                stackBuilder.AddAttribute(115, "Variant", Variant.Outlined);
                stackBuilder.AddAttribute(116, "Clearable", true);
                stackBuilder.AddAttribute(117, "Placeholder", Localize("DalleRio.Web.Client.Pages.OrderList.WatermarkFilterOrderListLabel"));
                stackBuilder.AddAttribute(118, "Immediate", true);
                stackBuilder.AddAttribute(119, "Adornment", Adornment.End);
                stackBuilder.AddAttribute(120, "AdornmentIcon", SearchIcon);
                stackBuilder.AddAttribute(121, "IconSize", Size.Small);
                stackBuilder.CloseComponent();

                stackBuilder.OpenComponent<MudButton>(122);
                stackBuilder.AddAttribute(123, "Variant", Variant.Text);
                stackBuilder.AddAttribute(124, "Size", Size.Small);
                // Cancel reuses ToggleFilterEditor, the same handler the bar uses to open the
                // editor, so clicking it flips back to the bar.
                stackBuilder.AddAttribute(125, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, ToggleFilterEditor));
                stackBuilder.AddAttribute(126, "ChildContent", Text(Localize("Cancel")));
                stackBuilder.CloseComponent();

                stackBuilder.OpenComponent<MudButton>(127);
                stackBuilder.AddAttribute(128, "Variant", Variant.Text);
                stackBuilder.AddAttribute(129, "Size", Size.Small);
                // Save is disabled only when the new filter has no metadata and the search term is
                // empty. For example, a null NewStoreFilter with SearchTerm "abc" leaves Save
                // enabled, and so does a filter with metadata and an empty search term.
                stackBuilder.AddAttribute(130, "Disabled", (NewStoreFilter is null || NewStoreFilter.MetaData is null) && string.IsNullOrEmpty(SearchTerm));
                stackBuilder.AddAttribute(131, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, SaveFilter));
                stackBuilder.AddAttribute(132, "ChildContent", Text(Localize("DalleRio.Web.Client.Filter.FilterPanel.Save.Button.Text")));
                stackBuilder.CloseComponent();

                // Same tooltip-wrapped restore button as the bar's, so column state can be reset
                // from either mode.
                BuildRestoreButton(stackBuilder);
            }));
            itemBuilder.CloseComponent();
        }));
        builder.CloseComponent();
    }

    /// <summary>
    /// Builds the criteria row from NewStoreFilter's metadata. It ends with an add-filter button
    /// that toggles the modal and a clear-all button, and it renders the modal itself while it is
    /// visible.
    /// </summary>
    private void BuildEditorCriteria(RenderTreeBuilder builder)
    {
        builder.OpenComponent<MudItem>(200);
        builder.AddAttribute(201, "xs", 12);
        builder.AddAttribute(202, "md", 12);
        builder.AddAttribute(203, "lg", 12);
        builder.AddAttribute(204, "ChildContent", (RenderFragment)(itemBuilder =>
        {
            itemBuilder.OpenComponent<MudStack>(205);
            itemBuilder.AddAttribute(206, "Row", true);
            itemBuilder.AddAttribute(207, "Justify", (Justify?)Justify.FlexStart);
            itemBuilder.AddAttribute(208, "ChildContent", (RenderFragment)(stackBuilder =>
            {
                // When NewStoreFilter or its MetaData is null, only the add and clear-all buttons
                // appear.
                if (NewStoreFilter is not null && NewStoreFilter.MetaData is not null)
                {
                    // Metadata entries are grouped by PropertyType, giving one button per distinct
                    // type. For example, entries with types A, A and B yield two buttons, each
                    // labelled by GetButtonName for its group. Every iteration reuses sequences
                    // 210–214, the usual pattern for frames emitted in a loop.
                    foreach (var group in NewStoreFilter.MetaData.GroupBy(x => x.PropertyType).ToList())
                    {
                        stackBuilder.OpenComponent<MudButton>(210);
                        stackBuilder.AddAttribute(211, "Variant", Variant.Text);
                        stackBuilder.AddAttribute(212, "Size", Size.Small);
                        stackBuilder.AddAttribute(213, "Style", "color:#00000042; max-width:200px");
                        // These buttons have no click handler. The max-width on the button and the
                        // nowrap/ellipsis style on the text cut long group names to a single
                        // truncated line.
                        stackBuilder.AddAttribute(214, "ChildContent", Text(GetButtonName(group), "white-space: nowrap; overflow: hidden; text-overflow: ellipsis;"));
                        stackBuilder.CloseComponent();
                    }
                }

                stackBuilder.OpenComponent<MudButton>(220);
                stackBuilder.AddAttribute(221, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, ToggleNewFilterModalVisibility));
                stackBuilder.AddAttribute(222, "Size", Size.Small);
                stackBuilder.AddAttribute(223, "Variant", Variant.Outlined);
                stackBuilder.AddAttribute(224, "Style", "border: dashed 1px;");
                stackBuilder.AddAttribute(225, "EndIcon", AddIcon);
                stackBuilder.AddAttribute(226, "ChildContent", Text(Localize("DalleRio.Web.Client.Filter.FilterPanel.AddFilter.Button.Text")));
                stackBuilder.CloseComponent();

                stackBuilder.OpenComponent<MudButton>(227);
                stackBuilder.AddAttribute(228, "Variant", Variant.Text);
                stackBuilder.AddAttribute(229, "Size", Size.Small);
                stackBuilder.AddAttribute(230, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, () => { ClearAll(); }));
                stackBuilder.AddAttribute(231, "ChildContent", Text(Localize("DalleRio.Web.Client.Filter.FilterPanel.ClearAll.Button.Text")));
                stackBuilder.CloseComponent();
            }));
            itemBuilder.CloseComponent();

            // The modal exists in the tree only while NewFilterModalVisibility is true, so each
            // opening renders a new FilterModal instance. It receives FilterDatas and reports the
            // chosen metadata back through OnAddFilter as a List<StoreFilterMetaData>.
            if (NewFilterModalVisibility)
            {
                itemBuilder.OpenComponent<FilterModal>(240);
                itemBuilder.AddAttribute(241, "FilterDatas", FilterDatas);
                itemBuilder.AddAttribute(242, "OnAddFilter", EventCallback.Factory.Create<System.Collections.Generic.List<StoreFilterMetaData>>(this, OnAddFilter));
                itemBuilder.CloseComponent();
            }
        }));
        builder.CloseComponent();
    }

    /// <summary>
    /// Builds the bar from left to right: the default filter, every saved filter, an add icon, a
    /// spacer that pushes the rest to the right edge, the filter-and-search button and the restore
    /// button.
    /// </summary>
    private void BuildFilterBar(RenderTreeBuilder builder)
    {
        builder.OpenComponent<MudItem>(300);
        builder.AddAttribute(301, "xs", 12);
        builder.AddAttribute(302, "md", 12);
        builder.AddAttribute(303, "lg", 12);
        builder.AddAttribute(304, "ChildContent", (RenderFragment)(itemBuilder =>
        {
            itemBuilder.OpenComponent<MudStack>(305);
            itemBuilder.AddAttribute(306, "Row", true);
            itemBuilder.AddAttribute(307, "Justify", (Justify?)Justify.SpaceBetween);
            itemBuilder.AddAttribute(308, "ChildContent", (RenderFragment)(stackBuilder =>
            {
                stackBuilder.OpenComponent<MudButton>(310);
                // The discard parameter adapts ApplyDefaultFilter, which takes no arguments, to
                // the MouseEventArgs callback signature.
                stackBuilder.AddAttribute(311, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, (MouseEventArgs _) => ApplyDefaultFilter()));
                stackBuilder.AddAttribute(312, "Variant", Variant.Text);
                stackBuilder.AddAttribute(313, "Size", Size.Small);
                stackBuilder.AddAttribute(314, "Class", "defaultHeight");
                stackBuilder.AddAttribute(315, "Style", ActiveFilter is null ? SelectedStyle : "");
                stackBuilder.AddAttribute(316, "ChildContent", Text(Localize("DalleRio.Web.Client.Filter.FilterPanel.Default.Filter.Button.Text")));
                stackBuilder.CloseComponent();

                // Saved filters appear in the order StoreFilters yields them, between the default
                // button and the add icon.
                foreach (var filter in StoreFilters)
                {
                    BuildFilterButton(stackBuilder, filter);
                }

                // The add icon and the filter-and-search button both call ToggleFilterEditor, so
                // either one switches the panel into editor mode.
                stackBuilder.OpenComponent<MudIconButton>(320);
                stackBuilder.AddAttribute(321, "Icon", AddIcon);
                stackBuilder.AddAttribute(322, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, ToggleFilterEditor));
                stackBuilder.AddAttribute(323, "Class", "defaultHeight");
                stackBuilder.AddAttribute(324, "Style", "width:30px");
                stackBuilder.CloseComponent();

                stackBuilder.OpenComponent<MudSpacer>(325);
                stackBuilder.CloseComponent();

                stackBuilder.OpenComponent<MudButton>(326);
                stackBuilder.AddAttribute(327, "Variant", Variant.Outlined);
                stackBuilder.AddAttribute(328, "Size", Size.Small);
                stackBuilder.AddAttribute(329, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, ToggleFilterEditor));
                stackBuilder.AddAttribute(330, "Class", "defaultHeight");
                stackBuilder.AddAttribute(331, "ChildContent", (RenderFragment)(buttonBuilder =>
                {
                    buttonBuilder.OpenComponent<MudIcon>(332);
                    buttonBuilder.AddAttribute(333, "Icon", SearchIcon);
                    buttonBuilder.AddAttribute(334, "Class", "mr-1");
                    buttonBuilder.CloseComponent();

                    buttonBuilder.OpenComponent<MudIcon>(335);
                    buttonBuilder.AddAttribute(336, "Icon", FilterIcon);
                    buttonBuilder.AddAttribute(337, "Class", "mr-1");
                    buttonBuilder.CloseComponent();

                    // The localized label is added as a RenderFragment after the two icons, so it
                    // renders to their right inside the same button.
                    buttonBuilder.AddContent(338, Text(Localize("DalleRio.Web.Client.Filter.FilterPanel.Filter.FilterAndSearch.Button.Text")));
                }));
                stackBuilder.CloseComponent();

                BuildRestoreButton(stackBuilder);
            }));
            itemBuilder.CloseComponent();
        }));
        builder.CloseComponent();
    }

    /// <summary>
    /// Renders one saved filter as a button group: a button that applies the filter, plus a
    /// dropdown menu for filters that can be deleted.
    /// </summary>
    private void BuildFilterButton(RenderTreeBuilder builder, StoreFilter filter)
    {
        builder.OpenComponent<MudButtonGroup>(400);
        builder.AddAttribute(401, "Color", Color.Default);
        builder.AddAttribute(402, "Variant", Variant.Text);
        builder.AddAttribute(403, "Size", Size.Small);
        builder.AddAttribute(404, "Class", "defaultHeight");
        // The highlight uses reference identity, so a different StoreFilter instance with the same
        // Id or Name as ActiveFilter is not highlighted.
        builder.AddAttribute(405, "Style", ReferenceEquals(ActiveFilter, filter) ? SelectedStyle : "");
        builder.AddAttribute(406, "ChildContent", (RenderFragment)(groupBuilder =>
        {
            groupBuilder.OpenComponent<MudButton>(407);
            groupBuilder.AddAttribute(408, "Variant", Variant.Text);
            groupBuilder.AddAttribute(409, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, (MouseEventArgs _) => ApplyFilter(filter)));
            // The filter's Name is used as a localization key; a null Name is replaced by an empty
            // string before the lookup.
            groupBuilder.AddAttribute(410, "ChildContent", Text(Localize(filter.Name ?? "")));
            groupBuilder.CloseComponent();

            // Filters flagged NotDeletable get no menu at all, which removes both rename and
            // delete for them.
            if (!filter.NotDeletable)
            {
                groupBuilder.OpenComponent<MudMenu>(411);
                groupBuilder.AddAttribute(412, "Icon", DropDownIcon);
                groupBuilder.AddAttribute(413, "Style", "align-self: auto;");
                // ActivatorContent replaces the menu's default activator with a borderless,
                // unpadded icon button so it sits flush inside the group.
                groupBuilder.AddAttribute(414, "ActivatorContent", (RenderFragment)(activatorBuilder =>
                {
                    activatorBuilder.OpenComponent<MudIconButton>(415);
                    activatorBuilder.AddAttribute(416, "Class", "pa-0");
                    activatorBuilder.AddAttribute(417, "Icon", DropDownIcon);
                    activatorBuilder.AddAttribute(418, "Style", "border:none");
                    activatorBuilder.AddAttribute(419, "Variant", Variant.Text);
                    activatorBuilder.CloseComponent();
                }));
                groupBuilder.AddAttribute(420, "ChildContent", (RenderFragment)(menuBuilder =>
                {
                    menuBuilder.OpenComponent<MudMenuItem>(421);
                    menuBuilder.AddAttribute(422, "Icon", RenameIcon);
                    // Each lambda captures this call's filter parameter, so every menu item acts
                    // on its own filter even though the method runs once per filter in the bar
                    // loop.
                    menuBuilder.AddAttribute(423, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, (MouseEventArgs _) => RenameFilter(filter)));
                    menuBuilder.AddAttribute(424, "ChildContent", (RenderFragment)(textBuilder =>
                        textBuilder.AddContent(425, Localize("DalleRio.Web.Client.Filter.FilterPanel.Filter.Rename.Button.Text"))));
                    menuBuilder.CloseComponent();

                    menuBuilder.OpenComponent<MudMenuItem>(426);
                    menuBuilder.AddAttribute(427, "Icon", DeleteIcon);
                    menuBuilder.AddAttribute(428, "Style", "color:#9F1212;");
                    menuBuilder.AddAttribute(429, "IconColor", Color.Error);
                    // Delete passes only the filter's Id, whereas Rename and Apply receive the
                    // whole StoreFilter instance.
                    menuBuilder.AddAttribute(430, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, (MouseEventArgs _) => DeleteFilter(filter.Id)));
                    menuBuilder.AddAttribute(431, "ChildContent", (RenderFragment)(textBuilder =>
                        textBuilder.AddContent(432, Localize("DalleRio.Web.Client.Filter.FilterPanel.Filter.Delete.Button.Text"))));
                    menuBuilder.CloseComponent();
                }));
                groupBuilder.CloseComponent();
            }
        }));
        builder.CloseComponent();
    }

    /// <summary>
    /// Wraps the restore icon button in a localized tooltip. Clicking it calls ClearColumnState,
    /// and both the toolbar and the bar place this button last in their row.
    /// </summary>
    private void BuildRestoreButton(RenderTreeBuilder builder)
    {
        builder.OpenComponent<MudTooltip>(500);
        builder.AddAttribute(501, "Text", Localize("DalleRio.Web.Client.Filter.FilterPanel.Restore.Button.Text"));
        builder.AddAttribute(502, "ChildContent", (RenderFragment)(tooltipBuilder =>
        {
            tooltipBuilder.OpenComponent<MudIconButton>(503);
            tooltipBuilder.AddAttribute(504, "Icon", RestoreIcon);
            tooltipBuilder.AddAttribute(505, "Size", Size.Small);
            tooltipBuilder.AddAttribute(506, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, ClearColumnState));
            tooltipBuilder.CloseComponent();
        }));
        builder.CloseComponent();
    }

    /// <summary>
    /// Returns a fragment that renders the text as a subtitle2 MudText. Sequences 0–4 are local to
    /// this fragment, so they cannot collide with the caller's numbers. When style is null,
    /// sequence 2 is simply skipped; sequence numbers only need to increase, not to be contiguous.
    /// The text and style are captured by the closure at the time of the call.
    /// </summary>
    private static RenderFragment Text(string text, string style = null) => builder =>
    {
        builder.OpenComponent<MudText>(0);
        builder.AddAttribute(1, "Typo", Typo.subtitle2);
        if (style is not null)
        {
            builder.AddAttribute(2, "Style", style);
        }
        builder.AddAttribute(3, "ChildContent", (RenderFragment)(contentBuilder => contentBuilder.AddContent(4, text)));
        builder.CloseComponent();
    };

    /// <summary>
    /// Indexes the string localizer by key; the returned LocalizedString converts implicitly to its
    /// string value. Every visible label and placeholder in this panel goes through this helper.
    /// </summary>
    private string Localize(string key) => ((IStringLocalizer)L)[key];
}
