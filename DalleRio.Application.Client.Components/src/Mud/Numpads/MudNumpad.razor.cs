/*
 * Renders an on-screen keypad for entering an amount, building the Blazor render tree by hand
 * instead of from Razor markup. A fixed-width MudPaper holds a MudGrid whose cells are an optional
 * subtitle line, a full-width MudAmountInput bound to the inherited Value, Culture and Percentage,
 * a clear/backspace row, and a three-column block of character keys. Each button's click goes to
 * an inherited handler (OnButtonInputAsync, OnClearAsync, OnBackspaceAsync,
 * OnTogglePercentageAsync), while edits typed into the input come back through AmountValueChanged.
 * AddKeyItem emits one key, so the eleven character keys share one layout.
 */
using DalleRio.Application.Client.Components.Mud.Inputs;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.Options;
using MudBlazor;

namespace DalleRio.Application.Client.Components.Mud.Numpads
{
    public class MudNumpad : MudNumpadBase
    {
        /// <summary>
        /// Every frame has a literal sequence number tied to its place in the code, which Blazor's
        /// diff uses to match frames between renders. Inserting a frame means picking numbers that
        /// no other frame in the same builder uses, or existing elements can be matched to the
        /// wrong frames.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<MudPaper>(0);
            builder.AddAttribute(1, "Elevation", 0);
            // The 265px width and the xs=4 items below divide each key row into three equal
            // buttons.
            builder.AddAttribute(2, "MinHeight", "265px");
            builder.AddAttribute(3, "Width", "265px");
            builder.AddAttribute(4, "MaxWidth", "265px");
            builder.AddAttribute(5, "ChildContent", (RenderFragment)(paper =>
            {
                paper.OpenComponent<MudGrid>(6);
                paper.AddAttribute(7, "ChildContent", (RenderFragment)(grid =>
                {
                    // When SubTitle is null, empty or whitespace, sequences 8 to 14 are skipped.
                    // Because the numbers are fixed, the frames after it still line up with the
                    // previous render.
                    if (!string.IsNullOrWhiteSpace(SubTitle))
                    {
                        grid.OpenComponent<MudItem>(8);
                        grid.AddAttribute(9, "xs", 12);
                        grid.AddAttribute(10, "ChildContent", (RenderFragment)(item =>
                        {
                            item.OpenComponent<MudText>(11);
                            item.AddAttribute(12, "Typo", Typo.subtitle2);
                            item.AddAttribute(13, "ChildContent", (RenderFragment)(text => text.AddContent(14, SubTitle)));
                            item.CloseComponent();
                        }));
                        grid.CloseComponent();
                    }

                    grid.OpenComponent<MudItem>(15);
                    grid.AddAttribute(16, "xs", 12);
                    grid.AddAttribute(17, "ChildContent", (RenderFragment)(item =>
                    {
                        item.OpenComponent<MudAmountInput>(18);
                        item.AddAttribute(19, "Value", Value);
                        item.AddAttribute(20, "Culture", Culture);
                        item.AddAttribute(21, "Percentage", Percentage);
                        item.AddAttribute(22, "AdornmentText", It.Is(Percentage).Then("%").Else(Culture.NumberFormat.CurrencySymbol).ToString());
                        // Typed edits reach the component through AmountValueChanged, which is a
                        // separate path from key presses, which go through OnButtonInputAsync.
                        item.AddAttribute(23, "ValueChanged", EventCallback.Factory.Create<decimal>(this, AmountValueChanged));
                        // MudAmountInputRef is only assigned once this subtree has rendered, so it
                        // is null during the first render, and any use of it has to come after
                        // that.
                        item.AddComponentReferenceCapture(24, value => MudAmountInputRef = (MudAmountInput)value);
                        item.CloseComponent();
                    }));
                    grid.CloseComponent();

                    // These whitespace frames only add text nodes between grid items. Each one
                    // still takes a sequence number of its own.
                    grid.AddMarkupContent(25, "\n        ");
                    grid.OpenComponent<MudItem>(26);
                    grid.AddAttribute(27, "xs", 4);
                    grid.AddAttribute(28, "ChildContent", (RenderFragment)(item =>
                    {
                        item.OpenComponent<MudButton>(29);
                        item.AddAttribute(30, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, OnClearAsync));
                        item.AddAttribute(31, "Variant", Variant.Outlined);
                        item.AddAttribute(32, "Color", Color.Warning);
                        item.AddAttribute(33, "FullWidth", true);
                        item.AddAttribute(34, "ChildContent", (RenderFragment)(button => button.AddContent(35, "C")));
                        item.CloseComponent();
                    }));
                    grid.CloseComponent();

                    grid.AddMarkupContent(36, "\n        ");
                    // This empty item fills the middle cell of the top row, which keeps backspace
                    // in the right column.
                    grid.OpenComponent<MudItem>(37);
                    grid.AddAttribute(38, "xs", 4);
                    grid.CloseComponent();

                    grid.AddMarkupContent(39, "\n        ");
                    grid.OpenComponent<MudItem>(40);
                    grid.AddAttribute(41, "xs", 4);
                    grid.AddAttribute(42, "ChildContent", (RenderFragment)(item =>
                    {
                        item.OpenComponent<MudButton>(43);
                        item.AddAttribute(44, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, OnBackspaceAsync));
                        item.AddAttribute(45, "Variant", Variant.Outlined);
                        item.AddAttribute(46, "Color", Color.Error);
                        item.AddAttribute(47, "FullWidth", true);
                        item.AddAttribute(48, "ChildContent", (RenderFragment)(button =>
                        {
                            button.OpenComponent<MudIcon>(49);
                            button.AddAttribute(50, "Icon", Icon.DeleteLeft.Solid);
                            button.AddAttribute(51, "Size", Size.Small);
                            button.CloseComponent();
                        }));
                        item.CloseComponent();
                    }));
                    grid.CloseComponent();

                    grid.AddMarkupContent(52, "\n        ");
                    // Each AddKeyItem call uses nine sequence numbers (start to start+8), and the
                    // markup frame after it takes the tenth. That is why the starts are spaced by
                    // ten: 53 uses 53 to 61, and the whitespace takes 62. Changing how many frames
                    // AddKeyItem emits means respacing these starts. The keys end up in rows of 1
                    // 2 3, 4 5 6, 7 8 9.
                    AddKeyItem(grid, 53, "1");
                    grid.AddMarkupContent(62, "\n        ");
                    AddKeyItem(grid, 63, "2");
                    grid.AddMarkupContent(72, "\n        ");
                    AddKeyItem(grid, 73, "3");
                    grid.AddMarkupContent(82, "\n        ");
                    AddKeyItem(grid, 83, "4");
                    grid.AddMarkupContent(92, "\n        ");
                    AddKeyItem(grid, 93, "5");
                    grid.AddMarkupContent(102, "\n        ");
                    AddKeyItem(grid, 103, "6");
                    grid.AddMarkupContent(112, "\n        ");
                    AddKeyItem(grid, 113, "7");
                    grid.AddMarkupContent(122, "\n        ");
                    AddKeyItem(grid, 123, "8");
                    grid.AddMarkupContent(132, "\n        ");
                    AddKeyItem(grid, 133, "9");
                    grid.AddMarkupContent(142, "\n        ");
                    // The decimal key follows the culture, for example "." for en-US and "," for
                    // de-DE. That same string is both the button's caption and what
                    // OnButtonInputAsync receives.
                    AddKeyItem(grid, 143, Culture.NumberFormat.CurrencyDecimalSeparator);
                    grid.AddMarkupContent(152, "\n        ");
                    AddKeyItem(grid, 153, "0");

                    // The key started at 153 uses numbers up to 161, so the toggle starts at 162.
                    // When CanUsePercentage is false, an empty item at 171 fills the bottom-right
                    // cell, which keeps the separator and 0 in the left and middle columns.
                    if (CanUsePercentage)
                    {
                        grid.OpenComponent<MudItem>(162);
                        grid.AddAttribute(163, "xs", 4);
                        grid.AddAttribute(164, "ChildContent", (RenderFragment)(item =>
                        {
                            item.OpenComponent<MudButton>(165);
                            item.AddAttribute(166, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, OnTogglePercentageAsync));
                            item.AddAttribute(167, "Variant", Variant.Outlined);
                            item.AddAttribute(168, "FullWidth", true);
                            item.AddAttribute(169, "ChildContent", (RenderFragment)(button =>
                                button.AddContent(170, It.Is(Percentage).Then(Culture.NumberFormat.CurrencySymbol).Else("%").ToString())));
                            item.CloseComponent();
                        }));
                        grid.CloseComponent();
                    }
                    else
                    {
                        grid.OpenComponent<MudItem>(171);
                        grid.AddAttribute(172, "xs", 4);
                        grid.CloseComponent();
                    }
                }));
                paper.CloseComponent();
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// Emits one xs=4 grid cell holding an outlined, full-width button whose caption and click
        /// argument are both input, using numbers from sequence to sequence+8. Since input is a
        /// parameter of this call, each click lambda captures its own value, so every button
        /// reports its own character.
        /// </summary>
        private void AddKeyItem(RenderTreeBuilder grid, int sequence, string input)
        {
            grid.OpenComponent<MudItem>(sequence);
            grid.AddAttribute(sequence + 1, "xs", 4);
            grid.AddAttribute(sequence + 2, "ChildContent", (RenderFragment)(item =>
            {
                item.OpenComponent<MudButton>(sequence + 3);
                item.AddAttribute(sequence + 4, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, async () => await OnButtonInputAsync(input)));
                item.AddAttribute(sequence + 5, "Variant", Variant.Outlined);
                item.AddAttribute(sequence + 6, "FullWidth", true);
                item.AddAttribute(sequence + 7, "ChildContent", (RenderFragment)(button => button.AddContent(sequence + 8, input)));
                item.CloseComponent();
            }));
            grid.CloseComponent();
        }
    }
}
