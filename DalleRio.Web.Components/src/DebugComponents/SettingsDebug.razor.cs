/*
 * Renders a debug view of the client's active settings scopes and the setting records loaded for
 * each organisation, store and profile. BuildRenderTree wraps everything in a DebugContainer, and
 * RenderPanels adds one expansion panel with the current scope identifiers, then one data-grid
 * panel per entry in each of the three settings collections. RenderSettingsPanel is shared by all
 * three kinds: the caller passes a title, the records, a quick-filter delegate, the current search
 * text with its setter, and a fragment that adds the type-specific columns. A "has changed" column
 * is always appended after those columns. The search text lives in one field per kind, so every
 * panel of that kind reads and writes the same string.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using DalleRio.Application.Client.Components.Mud.Debug;
using DalleRio.Web.Domain.Models;
using DalleRio.Web.Domain.Models.Settings;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using MudBlazor;

namespace DalleRio.Web.Components.DebugComponents
{
    public class SettingsDebug : SettingsDebugBase
    {
        /// <summary>
        /// SVG path markup passed to the search field as its adornment icon.
        /// </summary>
        private const string SearchIcon = "<path d=\"M0 0h24v24H0z\" fill=\"none\"/><path d=\"M15.5 14h-.79l-.28-.27C15.41 12.59 16 11.11 16 9.5 16 5.91 13.09 3 9.5 3S3 5.91 3 9.5 5.91 16 9.5 16c1.61 0 3.09-.59 4.23-1.57l.27.28v.79l5 4.99L20.49 19l-4.99-5zm-6 0C7.01 14 5 11.99 5 9.5S7.01 5 9.5 5 14 7.01 14 9.5 11.99 14 9.5 14z\"/>";

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // The tree is DebugContainer, then a full-width MudItem (xs 12 of a 12-column grid),
            // then MudExpansionPanels, whose children come from RenderPanels.
            builder.OpenComponent<DebugContainer>(0);
            builder.AddAttribute(1, "Title", (string)L["DalleRio.Web.Components.DebugComponents.Settings"]);
            builder.AddAttribute(2, "ChildContent", (RenderFragment)(itemBuilder =>
            {
                itemBuilder.OpenComponent<MudItem>(3);
                itemBuilder.AddAttribute(4, "xs", 12);
                itemBuilder.AddAttribute(5, "ChildContent", (RenderFragment)(panelsBuilder =>
                {
                    panelsBuilder.OpenComponent<MudExpansionPanels>(6);
                    // MultiExpansion lets several panels stay open at once, so the scopes table
                    // and grids can be compared side by side.
                    panelsBuilder.AddAttribute(7, "MultiExpansion", true);
                    panelsBuilder.AddAttribute(8, "ChildContent", (RenderFragment)RenderPanels);
                    panelsBuilder.CloseComponent();
                }));
                itemBuilder.CloseComponent();
            }));
            builder.CloseComponent();
        }

        private void RenderPanels(RenderTreeBuilder builder)
        {
            // The scopes panel comes first and always renders, even when all three settings
            // collections are empty.
            builder.OpenComponent<MudExpansionPanel>(0);
            builder.AddAttribute(1, "Text", "Scopes");
            builder.AddAttribute(2, "ChildContent", (RenderFragment)RenderScopesTable);
            builder.CloseComponent();

            // Every iteration reuses sequence 10 (20 and 30 below), which is the usual Blazor
            // pattern for loops; RenderSettingsPanel opens a region so each panel's inner
            // numbering stays separate.
            foreach (var organisationSettings in OrganisationSettings)
            {
                RenderSettingsPanel(builder, 10,
                    "Organisation: " + GetOrganisationName(organisationSettings.Key),
                    organisationSettings.Value,
                    FilterOrganisationSettings,
                    _organisationSearchString,
                    value => _organisationSearchString = value,
                    RenderOrganisationColumns);
            }

            foreach (var storeSettings in StoreSettings)
            {
                RenderSettingsPanel(builder, 20,
                    "Store: " + GetStoreName(storeSettings.Key),
                    storeSettings.Value,
                    FilterStoreSettings,
                    _storeSearchString,
                    value => _storeSearchString = value,
                    RenderStoreColumns);
            }

            foreach (var profileSettings in ProfileSettings)
            {
                RenderSettingsPanel(builder, 30,
                    $"{L["DalleRio.Web.Components.DebugComponents.Profile"]}: {GetProfileName(profileSettings.Key)}",
                    profileSettings.Value,
                    FilterProfileSettings,
                    _profileSearchString,
                    value => _profileSearchString = value,
                    RenderProfileColumns);
            }
        }

        private void RenderScopesTable(RenderTreeBuilder builder)
        {
            // A plain HTML table styled with MudBlazor CSS classes; the opening order (outer div,
            // container div, table) must match the three CloseElement calls at the end.
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", "mud-table mud-sm-table mud-table-hover mud-elevation-1");
            builder.OpenElement(2, "div");
            builder.AddAttribute(3, "class", "mud-table-container");
            builder.AddAttribute(4, "style", " ");
            builder.OpenElement(5, "table");
            builder.AddAttribute(6, "class", "mud-table-root");

            builder.OpenElement(7, "thead");
            builder.AddAttribute(8, "class", "mud-table-head");
            builder.OpenElement(9, "tr");
            builder.AddAttribute(10, "class", "mud-table-row");
            // Each helper opens its own region, so its internal 0-based sequence numbers cannot
            // collide with the 11 and 12 used here.
            RenderHeaderCell(builder, 11, L["DalleRio.Web.Components.DebugComponents.Scope"]);
            RenderHeaderCell(builder, 12, L["DalleRio.Web.Components.DebugComponents.Identifier"]);
            builder.CloseElement();
            builder.CloseElement();

            builder.OpenElement(13, "tbody");
            builder.AddAttribute(14, "class", "mud-table-body");
            // One row per scope, each showing the resolved name followed by the raw id held by
            // ClientSettingsManager.
            RenderScopeRow(builder, 15,
                L["DalleRio.Web.Components.DebugComponents.Organisation"],
                GetOrganisationName(ClientSettingsManager.OrganisationId),
                ClientSettingsManager.OrganisationId);
            RenderScopeRow(builder, 16,
                L["DalleRio.Web.Components.DebugComponents.Store"],
                GetStoreName(ClientSettingsManager.StoreId),
                ClientSettingsManager.StoreId);
            RenderScopeRow(builder, 17,
                L["DalleRio.Web.Components.DebugComponents.Profile"],
                GetProfileName(ClientSettingsManager.ProfileId),
                ClientSettingsManager.ProfileId);
            builder.CloseElement();

            // These close table, container div and outer div, in that order; removing one leaves
            // the render tree unbalanced.
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
        }

        private static void RenderHeaderCell(RenderTreeBuilder builder, int sequence, string text)
        {
            // The region restarts sequence numbering at 0 inside, so the caller only supplies one
            // outer number per cell.
            builder.OpenRegion(sequence);
            builder.OpenElement(0, "th");
            builder.AddAttribute(1, "scope", "col");
            builder.AddAttribute(2, "class", "mud-table-cell");
            builder.AddContent(3, text);
            builder.CloseElement();
            builder.CloseRegion();
        }

        private static void RenderScopeRow(RenderTreeBuilder builder, int sequence, string scope, string name, object identifier)
        {
            builder.OpenRegion(sequence);
            builder.OpenElement(0, "tr");
            builder.AddAttribute(1, "class", "mud-table-row");
            builder.OpenElement(2, "td");
            builder.AddAttribute(3, "data-label", "Scope");
            builder.AddAttribute(4, "class", "mud-table-cell");
            builder.AddContent(5, scope);
            builder.CloseElement();
            builder.OpenElement(6, "td");
            builder.AddAttribute(7, "data-label", "Identifier");
            builder.AddAttribute(8, "class", "mud-table-cell");
            // The identifier cell reads as name, space, id in parentheses, e.g. name "A" with id 5
            // gives "A (5)".
            builder.AddContent(9, name);
            builder.AddContent(10, " (");
            builder.AddContent(11, identifier);
            builder.AddContent(12, ")");
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseRegion();
        }

        /// <summary>
        /// Builds one expansion panel with a MudDataGrid over the given records; TSetting must
        /// derive from DynamicColumnValuesEntityBase so the appended HasChanged column can call
        /// HasChanged on each row.
        /// </summary>
        private void RenderSettingsPanel<TSetting>(
            RenderTreeBuilder builder,
            int sequence,
            string title,
            List<TSetting> settings,
            Func<TSetting, bool> quickFilter,
            string searchString,
            Action<string> setSearchString,
            RenderFragment columns)
            where TSetting : DynamicColumnValuesEntityBase
        {
            // The region gives this panel its own sequence space, which is what allows the three
            // loops in RenderPanels to call it repeatedly with a fixed sequence.
            builder.OpenRegion(sequence);
            builder.OpenComponent<MudExpansionPanel>(0);
            builder.AddAttribute(1, "Text", title);
            builder.AddAttribute(2, "ChildContent", (RenderFragment)(gridBuilder =>
            {
                gridBuilder.OpenComponent<MudDataGrid<TSetting>>(3);
                gridBuilder.AddAttribute(4, "Items", (IEnumerable<TSetting>)settings);
                gridBuilder.AddAttribute(5, "Filterable", true);
                // The grid applies quickFilter to each record; this method only forwards the
                // delegate and does not use searchString itself.
                gridBuilder.AddAttribute(6, "QuickFilter", quickFilter);
                gridBuilder.AddAttribute(7, "ToolBarContent", (RenderFragment)(toolBarBuilder =>
                    RenderSearchField(toolBarBuilder, searchString, setSearchString)));
                gridBuilder.AddAttribute(8, "Columns", (RenderFragment)(columnsBuilder =>
                {
                    // The caller's columns and the HasChanged column share this builder frame
                    // without a region, so their sequence numbers must not overlap: property
                    // columns use 0 to 23 and HasChanged uses 100 to 102.
                    columns(columnsBuilder);
                    RenderHasChangedColumn<TSetting>(columnsBuilder, 100);
                }));
                gridBuilder.CloseComponent();
            }));
            builder.CloseComponent();
            builder.CloseRegion();
        }

        private void RenderSearchField(RenderTreeBuilder builder, string value, Action<string> setValue)
        {
            builder.OpenComponent<MudTextField<string>>(0);
            builder.AddAttribute(1, "Placeholder", "Search");
            builder.AddAttribute(2, "Adornment", Adornment.Start);
            // Immediate makes the field report every keystroke instead of waiting for the field to
            // lose focus.
            builder.AddAttribute(3, "Immediate", true);
            builder.AddAttribute(4, "AdornmentIcon", SearchIcon);
            builder.AddAttribute(5, "IconSize", Size.Medium);
            builder.AddAttribute(6, "Class", "mt-0");
            builder.AddAttribute(7, "Value", value);
            // The callback is created with this component as receiver, so Blazor dispatches the
            // change through the component after setValue stores the new text.
            builder.AddAttribute(8, "ValueChanged", EventCallback.Factory.Create<string>(this, setValue));
            builder.CloseComponent();
        }

        /// <summary>
        /// Organisation, store and profile columns are the same eight properties bound to different
        /// setting types; sequences step by 3 because each column uses three numbers.
        /// </summary>
        private static void RenderOrganisationColumns(RenderTreeBuilder builder)
        {
            RenderPropertyColumn<OrganisationSetting, Guid>(builder, 0, x => x.Id, "Id");
            RenderPropertyColumn<OrganisationSetting, string>(builder, 3, x => x.Key, "Key");
            RenderPropertyColumn<OrganisationSetting, string>(builder, 6, x => x.String, "String");
            RenderPropertyColumn<OrganisationSetting, Guid?>(builder, 9, x => x.Guid, "Guid");
            RenderPropertyColumn<OrganisationSetting, int?>(builder, 12, x => x.Int, "Int");
            RenderPropertyColumn<OrganisationSetting, decimal?>(builder, 15, x => x.Decimal, "Decimal");
            RenderPropertyColumn<OrganisationSetting, bool?>(builder, 18, x => x.Bool, "Bool");
            RenderPropertyColumn<OrganisationSetting, DateTime?>(builder, 21, x => x.DateTime, "DateTime");
        }

        private static void RenderStoreColumns(RenderTreeBuilder builder)
        {
            RenderPropertyColumn<StoreSetting, Guid>(builder, 0, x => x.Id, "Id");
            RenderPropertyColumn<StoreSetting, string>(builder, 3, x => x.Key, "Key");
            RenderPropertyColumn<StoreSetting, string>(builder, 6, x => x.String, "String");
            RenderPropertyColumn<StoreSetting, Guid?>(builder, 9, x => x.Guid, "Guid");
            RenderPropertyColumn<StoreSetting, int?>(builder, 12, x => x.Int, "Int");
            RenderPropertyColumn<StoreSetting, decimal?>(builder, 15, x => x.Decimal, "Decimal");
            RenderPropertyColumn<StoreSetting, bool?>(builder, 18, x => x.Bool, "Bool");
            RenderPropertyColumn<StoreSetting, DateTime?>(builder, 21, x => x.DateTime, "DateTime");
        }

        private static void RenderProfileColumns(RenderTreeBuilder builder)
        {
            RenderPropertyColumn<ProfileSetting, Guid>(builder, 0, x => x.Id, "Id");
            RenderPropertyColumn<ProfileSetting, string>(builder, 3, x => x.Key, "Key");
            RenderPropertyColumn<ProfileSetting, string>(builder, 6, x => x.String, "String");
            RenderPropertyColumn<ProfileSetting, Guid?>(builder, 9, x => x.Guid, "Guid");
            RenderPropertyColumn<ProfileSetting, int?>(builder, 12, x => x.Int, "Int");
            RenderPropertyColumn<ProfileSetting, decimal?>(builder, 15, x => x.Decimal, "Decimal");
            RenderPropertyColumn<ProfileSetting, bool?>(builder, 18, x => x.Bool, "Bool");
            RenderPropertyColumn<ProfileSetting, DateTime?>(builder, 21, x => x.DateTime, "DateTime");
        }

        /// <summary>
        /// Uses sequence, sequence+1 and sequence+2, e.g. sequence 9 puts the component at 9,
        /// Property at 10 and Title at 11; callers must leave a gap of at least 3 between columns.
        /// </summary>
        private static void RenderPropertyColumn<TSetting, TProperty>(
            RenderTreeBuilder builder,
            int sequence,
            Expression<Func<TSetting, TProperty>> property,
            string title)
        {
            builder.OpenComponent<PropertyColumn<TSetting, TProperty>>(sequence);
            // Property is an expression rather than a compiled delegate, so the grid can read the
            // member it points to as well as its value.
            builder.AddAttribute(sequence + 1, "Property", property);
            builder.AddAttribute(sequence + 2, "Title", title);
            builder.CloseComponent();
        }

        /// <summary>
        /// Adds a non-property column whose cells are computed per row, occupying sequence,
        /// sequence+1 and sequence+2.
        /// </summary>
        private void RenderHasChangedColumn<TSetting>(RenderTreeBuilder builder, int sequence)
            where TSetting : DynamicColumnValuesEntityBase
        {
            builder.OpenComponent<TemplateColumn<TSetting>>(sequence);
            builder.AddAttribute(sequence + 1, "HeaderTemplate", (RenderFragment<HeaderContext<TSetting>>)(context => headerBuilder =>
                headerBuilder.AddContent(0, (string)L["DalleRio.Web.Components.DebugComponents.HasChanged"])));
            builder.AddAttribute(sequence + 2, "CellTemplate", (RenderFragment<CellContext<TSetting>>)(context => cellBuilder =>
                cellBuilder.AddContent(0, context.Item.HasChanged())));
            builder.CloseComponent();
        }
    }
}
