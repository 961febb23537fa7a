/*
 * Renders a floating filter panel for the order list as a hand-written Blazor render tree, using
 * state and handlers inherited from FilterModalBase. It has two views: while no filter is selected
 * it lists FilterDatas, and clicking an item calls OnSelectedFilterData. Once SelectedFilter and
 * SelectedFilterMetaData are set, it shows an input chosen from the PropertyType of the first meta
 * data entry, plus a checkbox list of FilterMetaData. A bottom action row offers Back whenever a
 * filter is selected, and Add once something has been chosen.
 */
using DalleRio.Web.Domain.Models.Resources.StoreFilters;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using MudBlazor;
using DalleRio.Web.Domain;

namespace DalleRio.Web.Client.Pages.Order.OrderList.FilterModal
{
    public class FilterModal : FilterModalBase
    {
        /// <summary>
        /// Injected as raw markup ahead of the panel. It strips the background, border and shadow
        /// from the blazored-modal container, so only the MudPaper below is visible.
        /// </summary>
        private const string ModalStyle =
            "<style>\n    .blazored-modal {\n        background-color: transparent !important;\n        border: none !important;\n        box-shadow: none !important;\n    }\n\n    .fw-bold {\n        font-weight: bold;\n    }\n</style>\n\n";

        /// <summary>
        /// Shared by the filter names in both list views, so the two views look the same.
        /// </summary>
        private const string ItemTextStyle = "font-size:11px;color:black;font-family: 'Montserrat'";

        /// <summary>
        /// Sequence numbers only need to be fixed per source position for Blazor's diffing. That is
        /// why the loops can reuse the same numbers for every item.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.AddMarkupContent(0, ModalStyle);
            builder.OpenComponent<MudPaper>(1);
            builder.AddAttribute(2, "Class", "z-100 pt-1 absolute");
            builder.AddAttribute(3, "Style", "margin:10px");
            builder.AddAttribute(4, "ChildContent", (RenderFragment)(content =>
            {
                content.OpenComponent<MudPaper>(5);
                content.AddAttribute(6, "Elevation", 0);
                // A fixed height with vertical scrolling keeps the action row in the same place
                // however long the list is.
                content.AddAttribute(7, "Style", "height:260px;min-width:200px;");
                content.AddAttribute(8, "Class", "pb-0 overflow-y-auto overflow-x-hidden");
                content.AddAttribute(9, "ChildContent", (RenderFragment)BuildFilterContent);
                content.CloseComponent();
                content.AddMarkupContent(89, "\n    ");
                content.OpenComponent<MudStack>(90);
                content.AddAttribute(91, "Class", "mt-2");
                content.AddAttribute(92, "Row", true);
                content.AddAttribute(93, "ChildContent", (RenderFragment)BuildActions);
                content.CloseComponent();
            }));
            builder.CloseComponent();
        }

        private void BuildFilterContent(RenderTreeBuilder builder)
        {
            // Both values must be set for the detail view. Otherwise the panel falls back to the
            // plain list of filters to choose from.
            if (SelectedFilter.IsNotNull() && SelectedFilterMetaData.IsNotNull())
            {
                // The input type comes only from the first meta data entry. For a Date filter the
                // picker is drawn, and the code then continues, so the meta data list is still
                // rendered below it.
                if (SelectedFilterMetaData.FirstOrDefault().PropertyType == StoreFilterPropertyType.Date)
                {
                    BuildDatePicker(builder);
                }

                if (SelectedFilterMetaData.FirstOrDefault().PropertyType == StoreFilterPropertyType.DeliveryTime)
                {
                    // A DeliveryTime filter returns right after this field, so it shows only the
                    // number input and no checkbox list. Min of 0 keeps the spinner from going
                    // negative.
                    builder.OpenComponent<MudNumericField<int?>>(36);
                    builder.AddAttribute(37, "Label", (string)L["DalleRio.Web.Client.Filter.FilterModal.Int.Input.Label"]);
                    builder.AddAttribute(38, "Margin", Margin.Dense);
                    builder.AddAttribute(39, "Variant", Variant.Outlined);
                    builder.AddAttribute(40, "Min", (int?)0);
                    builder.AddAttribute(41, "Value", FilterNumber);
                    // Writing FilterNumber here is what makes the Add button appear on the next
                    // render, as long as the value is not null.
                    builder.AddAttribute(42, "ValueChanged", EventCallback.Factory.Create<int?>(this, value => FilterNumber = value));
                    builder.CloseComponent();
                    return;
                }

                // Besides keeping SearchTerm in sync, each keystroke calls FilterChangedAsync,
                // because Immediate is true. The meta data list is then rendered underneath the
                // search field.
                if (SelectedFilterMetaData.FirstOrDefault().PropertyType == StoreFilterPropertyType.SearchTerm
                    || SelectedFilterMetaData.FirstOrDefault().PropertyType == StoreFilterPropertyType.SearchTerm)
                {
                    builder.OpenComponent<MudTextField<string>>(43);
                    builder.AddAttribute(44, "Placeholder", (string)L["DalleRio.Web.Client.Filter.FilterModal.Search"]);
                    builder.AddAttribute(45, "Adornment", Adornment.Start);
                    builder.AddAttribute(46, "AdornmentIcon", Icons.Material.Filled.Search);
                    builder.AddAttribute(47, "IconSize", Size.Small);
                    builder.AddAttribute(48, "Variant", Variant.Outlined);
                    builder.AddAttribute(49, "Immediate", true);
                    builder.AddAttribute(50, "TextChanged", EventCallback.Factory.Create<string>(this, FilterChangedAsync));
                    builder.AddAttribute(51, "Clearable", true);
                    builder.AddAttribute(52, "Margin", Margin.Dense);
                    builder.AddAttribute(53, "Value", SearchTerm);
                    builder.AddAttribute(54, "ValueChanged", EventCallback.Factory.Create<string>(this, value => SearchTerm = value));
                    builder.CloseComponent();
                }

                // Reached for Date and SearchTerm types and any other type except DeliveryTime.
                builder.OpenComponent<MudList<object>>(55);
                builder.AddAttribute(57, "Class", "pt-0 pb-0");
                builder.AddAttribute(58, "ChildContent", (RenderFragment)BuildMetaDataList);
                builder.CloseComponent();
                return;
            }

            // Shown while no filter is selected. Each row leads into the detail view through
            // OnSelectedFilterData.
            builder.OpenComponent<MudList<object>>(76);
            builder.AddAttribute(78, "Class", "pt-0 pb-0");
            builder.AddAttribute(79, "ChildContent", (RenderFragment)BuildFilterList);
            builder.CloseComponent();
        }

        private void BuildDatePicker(RenderTreeBuilder builder)
        {
            builder.OpenComponent<MudDatePicker>(10);
            builder.AddAttribute(11, "Placeholder", (string)L["DalleRio.Web.Client.Pages.OrderList.WatermarkFilterOrderListDateLabel"]);
            builder.AddAttribute(12, "AutoClose", true);
            builder.AddAttribute(13, "Margin", Margin.Dense);
            builder.AddAttribute(14, "Variant", Variant.Outlined);
            // StoreCultureInfo controls how the picked date is formatted and how the calendar is
            // laid out.
            builder.AddAttribute(15, "Culture", StoreCultureInfo);
            builder.AddAttribute(16, "Date", FilterDate);
            // A non-null FilterDate is one of the conditions that shows the Add button.
            builder.AddAttribute(17, "DateChanged", EventCallback.Factory.Create<DateTime?>(this, value => FilterDate = value));
            // The picker argument is ignored. The action buttons act on the picker through
            // mudDatePicker, which the capture below assigns after the picker has rendered.
            builder.AddAttribute(18, "PickerActions", (RenderFragment<MudPicker<DateTime?>>)(picker => new RenderFragment(BuildPickerActions)));
            builder.AddComponentReferenceCapture(35, value => mudDatePicker = (MudDatePicker)value);
            builder.CloseComponent();
        }

        private void BuildPickerActions(RenderTreeBuilder builder)
        {
            builder.OpenComponent<MudButton>(19);
            builder.AddAttribute(20, "Class", "mr-auto align-self-start");
            // Clears the selected date and closes the picker. Through DateChanged, FilterDate
            // becomes null again.
            builder.AddAttribute(21, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, _ => { mudDatePicker.Clear(true); }));
            builder.AddAttribute(22, "ChildContent", (RenderFragment)(text => text.AddContent(23, "Clear")));
            builder.CloseComponent();
            builder.AddMarkupContent(24, "\n                        ");
            builder.OpenComponent<MudButton>(25);
            // Close(false) closes the picker without submitting the date the user is looking at.
            builder.AddAttribute(26, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, _ => { mudDatePicker.Close(false); }));
            builder.AddAttribute(27, "ChildContent", (RenderFragment)(text => text.AddContent(28, "Close")));
            builder.CloseComponent();
            builder.AddMarkupContent(29, "\n                        ");
            builder.OpenComponent<MudButton>(30);
            builder.AddAttribute(31, "Color", Color.Primary);
            // Close(true) submits the highlighted date, which then reaches FilterDate through
            // DateChanged.
            builder.AddAttribute(32, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, _ => { mudDatePicker.Close(true); }));
            builder.AddAttribute(33, "ChildContent", (RenderFragment)(text => text.AddContent(34, "Ok")));
            builder.CloseComponent();
        }

        private void BuildMetaDataList(RenderTreeBuilder builder)
        {
            // Iterates FilterMetaData rather than SelectedFilterMetaData. Each checkbox starts
            // from item.IsSelected.
            foreach (var item in FilterMetaData)
            {
                builder.OpenComponent<MudListItem<object>>(59);
                builder.AddAttribute(60, "Class", "pl-1 pt-0 pb-2");
                builder.AddAttribute(61, "Style", "height:35px");
                builder.AddAttribute(62, "ChildContent", (RenderFragment)(row =>
                {
                    row.OpenComponent<MudStack>(63);
                    row.AddAttribute(64, "Class", "mt-2");
                    row.AddAttribute(65, "Row", true);
                    row.AddAttribute(66, "ChildContent", (RenderFragment)(stack =>
                    {
                        stack.OpenComponent<MudCheckBox<bool>>(67);
                        stack.AddAttribute(68, "Value", item.IsSelected);
                        stack.AddAttribute(69, "Class", "pl-2");
                        // Passes the row's item and the new checked state to
                        // ToggleFilterSelection. Any selected entry in SelectedFilterMetaData
                        // enables the Add button.
                        stack.AddAttribute(70, "ValueChanged", EventCallback.Factory.Create<bool>(this, c => ToggleFilterSelection(item, c)));
                        stack.AddAttribute(71, "ChildContent", (RenderFragment)(label =>
                        {
                            label.OpenComponent<MudText>(72);
                            label.AddAttribute(73, "Style", ItemTextStyle);
                            label.AddAttribute(74, "ChildContent", (RenderFragment)(text => text.AddContent(75, item.Name)));
                            label.CloseComponent();
                        }));
                        stack.CloseComponent();
                    }));
                    row.CloseComponent();
                }));
                builder.CloseComponent();
            }
        }

        private void BuildFilterList(RenderTreeBuilder builder)
        {
            // Every filter row is clickable as a whole. There is no checkbox here, because picking
            // a filter switches the view rather than selecting a value.
            foreach (var item in FilterDatas)
            {
                builder.OpenComponent<MudListItem<object>>(80);
                builder.AddAttribute(81, "Class", "pl-1 pt-0 pb-2");
                // Each handler captures its own loop item. A click opens the detail view for that
                // filter.
                builder.AddAttribute(82, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, () => OnSelectedFilterData(item)));
                builder.AddAttribute(83, "Style", "height:35px");
                builder.AddAttribute(84, "ChildContent", (RenderFragment)(row =>
                {
                    row.OpenComponent<MudText>(85);
                    row.AddAttribute(86, "Style", ItemTextStyle);
                    row.AddAttribute(87, "ChildContent", (RenderFragment)(text => text.AddContent(88, item.Name)));
                    row.CloseComponent();
                }));
                builder.CloseComponent();
            }
        }

        private void BuildActions(RenderTreeBuilder builder)
        {
            // The spacer pushes the Back and Add buttons to the right edge of the row.
            builder.OpenComponent<MudSpacer>(94);
            builder.CloseComponent();

            // Back only appears in the detail view. OnBack is expected to return to the filter
            // list.
            if (SelectedFilter.IsNotNull())
            {
                builder.OpenComponent<MudButton>(95);
                builder.AddAttribute(96, "Size", Size.Small);
                builder.AddAttribute(97, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, OnBack));
                builder.AddAttribute(98, "Style", "pb-0 pt-0");
                builder.AddAttribute(99, "ChildContent", (RenderFragment)(content =>
                {
                    content.OpenComponent<MudText>(100);
                    content.AddAttribute(101, "Typo", Typo.body2);
                    content.AddAttribute(102, "Color", Color.Default);
                    content.AddAttribute(103, "Style", "font-family: inherit");
                    content.AddAttribute(104, "ChildContent", (RenderFragment)(text => text.AddContent(105, "Back")));
                    content.CloseComponent();
                }));
                builder.CloseComponent();
            }

            if (SelectedFilter.IsNotNull())
            {
                // Add shows only after a checkbox is ticked, a date is picked or a number is
                // entered. For example, typing into the search field alone does not show it,
                // because SearchTerm is not checked here.
                if (SelectedFilterMetaData.Any(x => x.IsSelected) || FilterDate.IsNotNull() || FilterNumber.IsNotNull())
                {
                    builder.OpenComponent<MudButton>(106);
                    builder.AddAttribute(107, "Size", Size.Small);
                    builder.AddAttribute(108, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, AddFilter));
                    builder.AddAttribute(109, "Style", "pb-0 pt-0");
                    builder.AddAttribute(110, "ChildContent", (RenderFragment)(content =>
                    {
                        content.OpenComponent<MudText>(111);
                        content.AddAttribute(112, "Typo", Typo.body2);
                        content.AddAttribute(113, "Color", Color.Default);
                        content.AddAttribute(114, "Style", "font-family: inherit");
                        content.AddAttribute(115, "ChildContent", (RenderFragment)(text => text.AddContent(116, "Add")));
                        content.CloseComponent();
                    }));
                    builder.CloseComponent();
                }
            }
        }
    }
}
