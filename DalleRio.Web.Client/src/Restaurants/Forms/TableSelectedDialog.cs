/*
 * Renders a dialog with seven large tiles in a responsive grid. Six tiles each pass one
 * RestaurantTableStatusTypes value to ChangeTableStatus, and the seventh calls MudDialog.Close()
 * without passing a status. ChangeTableStatus, MudDialog and L all come from
 * TableSelectedDialogBase, so what a status tile actually changes, and whether the dialog closes
 * afterwards, is decided there. Each tile stacks the same shared icon above a caption that is
 * looked up through base.L by a dotted key. Every tile differs from the others only in its inline
 * colours, its click handler and its caption key.
 */
using DalleRio.Application.Authorization;
using DalleRio.Application.Client;
using DalleRio.Web.Components;
using DalleRio.Web.Domain;
using DalleRio.Web.Domain.Enums;
using Microsoft.AspNetCore.Authorization;
using Microsoft.Extensions.Localization;
using MudBlazor;

namespace DalleRio.Web.Client.Pages.Restaurants.Forms;

/// <summary>
/// The class adds no fields and no handlers of its own; it only describes the markup. Any state a
/// tile click depends on lives in TableSelectedDialogBase, so a new status tile needs a matching
/// enum member there and a caption key readable through base.L.
/// </summary>
public class TableSelectedDialog : TableSelectedDialogBase
{
	/// <summary>
	/// Blazor calls this on each render and diffs the frames it records against the previous
	/// render. The integer passed first to every Open, Add and Markup call is the frame's sequence
	/// number. Blazor matches frames across renders by these numbers, so they must stay fixed
	/// literals that increase in source order and never repeat within this method. When a tile is
	/// added or removed, give the new calls fresh numbers rather than reusing or computing them.
	/// </summary>
	protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
	{
		// A style element placed in the markup applies to the whole document while the dialog is
		// shown, not just to this dialog. It therefore sizes every element with the mud-button
		// class to 132 by 120 pixels with white text. The inline Style on each tile wins over this
		// class rule for colour, because inline declarations beat a class selector that is not
		// marked important.
		__builder.AddMarkupContent(0, "<style>\n    .mud-button {\n        color: white;\n        width: 132px;\n        height: 120px;\n    }\n</style>\n\n");
		// Everything visible is nested inside the DialogContent fragment of this single MudDialog.
		// The full-width Style lets the tile grid use the whole dialog width instead of shrinking
		// to its content.
		__builder.OpenComponent<global::MudBlazor.MudDialog>(1);
		__builder.AddAttribute(2, "Style", (object?)"width: 100%;");
		// Each RenderFragment lambda receives its own builder, named __builder2 through __builder7
		// by depth. Frames must be written with the builder of the current depth; writing with an
		// outer builder from inside a lambda would place them in the wrong part of the tree.
		__builder.AddAttribute(3, "DialogContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder2) => {
			// Spacing 1 keeps only a small gap between the tiles. The grid holds exactly seven
			// MudItem children, one per tile, in the order the tiles appear on screen.
			__builder2.OpenComponent<global::MudBlazor.MudGrid>(4);
			// RuntimeHelpers.TypeCheck only returns its argument, but it fixes the argument's
			// static type. A value of the wrong type for a parameter is therefore rejected at
			// build time rather than at render time.
			__builder2.AddAttribute(5, "Spacing", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(1));
			__builder2.AddAttribute(6, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder3) => {
				// On MudBlazor's 12-column grid, xs 12, sm 6 and md 3 give one tile per row on
				// extra-small screens, two per row (12 / 6) on small screens and four per row (12
				// / 3) from medium up. With seven tiles, a medium screen shows a row of four and
				// then a row of three. Every tile uses the same three values, so the rows stay
				// even.
				__builder3.OpenComponent<global::MudBlazor.MudItem>(7);
				__builder3.AddAttribute(8, "xs", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(12));
				__builder3.AddAttribute(9, "sm", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(6));
				__builder3.AddAttribute(10, "md", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(3));
				__builder3.AddAttribute(11, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder4) => {
					// Variant.Filled gives the tile a solid background, and that background is
					// then recoloured by the inline Style below. The size and text colour also
					// come from the page-level style block.
					__builder4.OpenComponent<global::MudBlazor.MudButton>(12);
					__builder4.AddAttribute(13, "Variant", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Variant>(global::MudBlazor.Variant.Filled));
					// This tile is the one for the None status and gets its own grey background
					// and text colour pair. Each status tile below has a different pair so that
					// the statuses can be told apart at a glance.
					__builder4.AddAttribute(14, "Style", (object?)"background-color:#F5F5F5; color:#696969");
					// The lambda captures a constant enum value, so each click passes
					// RestaurantTableStatusTypes.None to ChangeTableStatus. Because this component
					// is given as the receiver, Blazor treats it as the event target, and for a
					// ComponentBase-derived receiver that means a re-render after the handler
					// finishes.
					__builder4.AddAttribute(15, "OnClick", global::Microsoft.AspNetCore.Components.EventCallback.Factory.Create<global::Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, () => ChangeTableStatus(global::DalleRio.Web.Domain.Enums.RestaurantTableStatusTypes.None)));
					__builder4.AddAttribute(16, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder5) => {
						// The MudStack lays the icon and caption out vertically with Spacing 1
						// between them, centred in both directions inside the fixed-size button.
						__builder5.OpenComponent<global::MudBlazor.MudStack>(17);
						__builder5.AddAttribute(18, "Spacing", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(1));
						// MudStack declares Justify and AlignItems as nullable parameters, so the
						// enum value is wrapped in Nullable to match the parameter type that
						// TypeCheck expects.
						__builder5.AddAttribute(19, "Justify", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::System.Nullable<global::MudBlazor.Justify>>(new global::System.Nullable<global::MudBlazor.Justify>(global::MudBlazor.Justify.Center)));
						__builder5.AddAttribute(20, "AlignItems", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::System.Nullable<global::MudBlazor.AlignItems>>(new global::System.Nullable<global::MudBlazor.AlignItems>(global::MudBlazor.AlignItems.Center)));
						__builder5.AddAttribute(21, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder6) => {
							__builder6.OpenComponent<global::MudBlazor.MudIcon>(22);
							// All six status tiles use the same Icon.Utensils.Solid constant from
							// DalleRio.Application.Client. Only the background colour and the
							// caption distinguish them visually.
							__builder6.AddAttribute(23, "Icon", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<string>(global::DalleRio.Application.Client.Icon.Utensils.Solid));
							__builder6.AddAttribute(24, "Size", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Size>(global::MudBlazor.Size.Large));
							// The d-block class makes the icon a block element so that it sits on
							// its own line above the caption inside the stack.
							__builder6.AddAttribute(25, "Class", (object?)"d-block");
							__builder6.CloseComponent();
							// Only whitespace text between the icon and the caption. It keeps the
							// sequence numbering in step with the markup layout but has no visible
							// effect inside the flex stack.
							__builder6.AddMarkupContent(26, "\n                        ");
							__builder6.OpenComponent<global::MudBlazor.MudText>(27);
							__builder6.AddAttribute(28, "Typo", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Typo>(global::MudBlazor.Typo.subtitle2));
							__builder6.AddAttribute(29, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder7) => {
								// The caption is whatever base.L returns for this key. The key
								// ends in the status name, so the key suffixes and the enum
								// members should be kept in step when a status is renamed.
								__builder7.AddContent(30, base.L["DalleRio.Web.Components.Restaurant.SelectDialog.None"]);
							}
							));
							__builder6.CloseComponent();
						}
						));
						__builder5.CloseComponent();
					}
					));
					// Components must be closed in the reverse order of opening: MudText, then
					// MudIcon within the stack, then MudStack, then MudButton, then MudItem. A
					// missing or misplaced CloseComponent shifts every later frame to the wrong
					// parent.
					__builder4.CloseComponent();
				}
				));
				__builder3.CloseComponent();
				// Whitespace text between grid items. It renders as a text node inside the grid
				// and does not affect the column layout.
				__builder3.AddMarkupContent(31, "\n            ");
				// Second tile, for the Reserved status. Its structure is identical to the first
				// tile except for the colours, the enum value and the caption key.
				__builder3.OpenComponent<global::MudBlazor.MudItem>(32);
				__builder3.AddAttribute(33, "xs", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(12));
				__builder3.AddAttribute(34, "sm", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(6));
				__builder3.AddAttribute(35, "md", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(3));
				__builder3.AddAttribute(36, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder4) => {
					__builder4.OpenComponent<global::MudBlazor.MudButton>(37);
					__builder4.AddAttribute(38, "Variant", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Variant>(global::MudBlazor.Variant.Filled));
					__builder4.AddAttribute(39, "Style", (object?)"background-color:#81D4FA; color:#0277BD");
					// Clicking passes RestaurantTableStatusTypes.Reserved. Each click creates no
					// new state here; any change of table state is made by ChangeTableStatus in
					// the base class.
					__builder4.AddAttribute(40, "OnClick", global::Microsoft.AspNetCore.Components.EventCallback.Factory.Create<global::Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, () => ChangeTableStatus(global::DalleRio.Web.Domain.Enums.RestaurantTableStatusTypes.Reserved)));
					__builder4.AddAttribute(41, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder5) => {
						__builder5.OpenComponent<global::MudBlazor.MudStack>(42);
						__builder5.AddAttribute(43, "Spacing", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(1));
						__builder5.AddAttribute(44, "Justify", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::System.Nullable<global::MudBlazor.Justify>>(new global::System.Nullable<global::MudBlazor.Justify>(global::MudBlazor.Justify.Center)));
						__builder5.AddAttribute(45, "AlignItems", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::System.Nullable<global::MudBlazor.AlignItems>>(new global::System.Nullable<global::MudBlazor.AlignItems>(global::MudBlazor.AlignItems.Center)));
						__builder5.AddAttribute(46, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder6) => {
							__builder6.OpenComponent<global::MudBlazor.MudIcon>(47);
							__builder6.AddAttribute(48, "Icon", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<string>(global::DalleRio.Application.Client.Icon.Utensils.Solid));
							__builder6.AddAttribute(49, "Size", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Size>(global::MudBlazor.Size.Large));
							__builder6.AddAttribute(50, "Class", (object?)"d-block");
							__builder6.CloseComponent();
							__builder6.AddMarkupContent(51, "\n                        ");
							__builder6.OpenComponent<global::MudBlazor.MudText>(52);
							__builder6.AddAttribute(53, "Typo", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Typo>(global::MudBlazor.Typo.subtitle2));
							__builder6.AddAttribute(54, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder7) => {
								// The key suffix Reserved matches the enum member passed by this
								// tile's OnClick.
								__builder7.AddContent(55, base.L["DalleRio.Web.Components.Restaurant.SelectDialog.Reserved"]);
							}
							));
							__builder6.CloseComponent();
						}
						));
						__builder5.CloseComponent();
					}
					));
					__builder4.CloseComponent();
				}
				));
				__builder3.CloseComponent();
				__builder3.AddMarkupContent(56, "\n            ");
				// Third tile, for the Occupied status, laid out at the same breakpoints as the
				// others.
				__builder3.OpenComponent<global::MudBlazor.MudItem>(57);
				__builder3.AddAttribute(58, "xs", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(12));
				__builder3.AddAttribute(59, "sm", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(6));
				__builder3.AddAttribute(60, "md", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(3));
				__builder3.AddAttribute(61, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder4) => {
					__builder4.OpenComponent<global::MudBlazor.MudButton>(62);
					__builder4.AddAttribute(63, "Variant", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Variant>(global::MudBlazor.Variant.Filled));
					__builder4.AddAttribute(64, "Style", (object?)"background-color:#A5D6A7; color:#2E7D32");
					// Passes RestaurantTableStatusTypes.Occupied on click.
					__builder4.AddAttribute(65, "OnClick", global::Microsoft.AspNetCore.Components.EventCallback.Factory.Create<global::Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, () => ChangeTableStatus(global::DalleRio.Web.Domain.Enums.RestaurantTableStatusTypes.Occupied)));
					__builder4.AddAttribute(66, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder5) => {
						__builder5.OpenComponent<global::MudBlazor.MudStack>(67);
						__builder5.AddAttribute(68, "Spacing", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(1));
						__builder5.AddAttribute(69, "Justify", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::System.Nullable<global::MudBlazor.Justify>>(new global::System.Nullable<global::MudBlazor.Justify>(global::MudBlazor.Justify.Center)));
						__builder5.AddAttribute(70, "AlignItems", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::System.Nullable<global::MudBlazor.AlignItems>>(new global::System.Nullable<global::MudBlazor.AlignItems>(global::MudBlazor.AlignItems.Center)));
						__builder5.AddAttribute(71, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder6) => {
							__builder6.OpenComponent<global::MudBlazor.MudIcon>(72);
							__builder6.AddAttribute(73, "Icon", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<string>(global::DalleRio.Application.Client.Icon.Utensils.Solid));
							__builder6.AddAttribute(74, "Size", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Size>(global::MudBlazor.Size.Large));
							__builder6.AddAttribute(75, "Class", (object?)"d-block");
							__builder6.CloseComponent();
							__builder6.AddMarkupContent(76, "\n                        ");
							__builder6.OpenComponent<global::MudBlazor.MudText>(77);
							__builder6.AddAttribute(78, "Typo", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Typo>(global::MudBlazor.Typo.subtitle2));
							__builder6.AddAttribute(79, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder7) => {
								// The caption key suffix matches the Occupied enum member.
								__builder7.AddContent(80, base.L["DalleRio.Web.Components.Restaurant.SelectDialog.Occupied"]);
							}
							));
							__builder6.CloseComponent();
						}
						));
						__builder5.CloseComponent();
					}
					));
					__builder4.CloseComponent();
				}
				));
				__builder3.CloseComponent();
				__builder3.AddMarkupContent(81, "\n            ");
				// Fourth tile, for NeedsAttention. On medium screens and up it is the last tile in
				// the first row of four.
				__builder3.OpenComponent<global::MudBlazor.MudItem>(82);
				__builder3.AddAttribute(83, "xs", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(12));
				__builder3.AddAttribute(84, "sm", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(6));
				__builder3.AddAttribute(85, "md", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(3));
				__builder3.AddAttribute(86, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder4) => {
					__builder4.OpenComponent<global::MudBlazor.MudButton>(87);
					__builder4.AddAttribute(88, "Variant", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Variant>(global::MudBlazor.Variant.Filled));
					__builder4.AddAttribute(89, "Style", (object?)"background-color:#FFCC80; color:#E65100");
					// Passes RestaurantTableStatusTypes.NeedsAttention on click.
					__builder4.AddAttribute(90, "OnClick", global::Microsoft.AspNetCore.Components.EventCallback.Factory.Create<global::Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, () => ChangeTableStatus(global::DalleRio.Web.Domain.Enums.RestaurantTableStatusTypes.NeedsAttention)));
					__builder4.AddAttribute(91, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder5) => {
						__builder5.OpenComponent<global::MudBlazor.MudStack>(92);
						__builder5.AddAttribute(93, "Spacing", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(1));
						__builder5.AddAttribute(94, "Justify", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::System.Nullable<global::MudBlazor.Justify>>(new global::System.Nullable<global::MudBlazor.Justify>(global::MudBlazor.Justify.Center)));
						__builder5.AddAttribute(95, "AlignItems", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::System.Nullable<global::MudBlazor.AlignItems>>(new global::System.Nullable<global::MudBlazor.AlignItems>(global::MudBlazor.AlignItems.Center)));
						__builder5.AddAttribute(96, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder6) => {
							__builder6.OpenComponent<global::MudBlazor.MudIcon>(97);
							__builder6.AddAttribute(98, "Icon", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<string>(global::DalleRio.Application.Client.Icon.Utensils.Solid));
							__builder6.AddAttribute(99, "Size", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Size>(global::MudBlazor.Size.Large));
							__builder6.AddAttribute(100, "Class", (object?)"d-block");
							__builder6.CloseComponent();
							__builder6.AddMarkupContent(101, "\n                        ");
							__builder6.OpenComponent<global::MudBlazor.MudText>(102);
							__builder6.AddAttribute(103, "Typo", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Typo>(global::MudBlazor.Typo.subtitle2));
							__builder6.AddAttribute(104, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder7) => {
								// The caption key suffix matches the NeedsAttention enum member.
								__builder7.AddContent(105, base.L["DalleRio.Web.Components.Restaurant.SelectDialog.NeedsAttention"]);
							}
							));
							__builder6.CloseComponent();
						}
						));
						__builder5.CloseComponent();
					}
					));
					__builder4.CloseComponent();
				}
				));
				__builder3.CloseComponent();
				__builder3.AddMarkupContent(106, "\n            ");
				// Fifth tile, for CheckAsked. On medium screens it starts the second row.
				__builder3.OpenComponent<global::MudBlazor.MudItem>(107);
				__builder3.AddAttribute(108, "xs", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(12));
				__builder3.AddAttribute(109, "sm", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(6));
				__builder3.AddAttribute(110, "md", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(3));
				__builder3.AddAttribute(111, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder4) => {
					__builder4.OpenComponent<global::MudBlazor.MudButton>(112);
					__builder4.AddAttribute(113, "Variant", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Variant>(global::MudBlazor.Variant.Filled));
					__builder4.AddAttribute(114, "Style", (object?)"background-color:#FFF59D; color:#FBC02D");
					// Passes RestaurantTableStatusTypes.CheckAsked on click.
					__builder4.AddAttribute(115, "OnClick", global::Microsoft.AspNetCore.Components.EventCallback.Factory.Create<global::Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, () => ChangeTableStatus(global::DalleRio.Web.Domain.Enums.RestaurantTableStatusTypes.CheckAsked)));
					__builder4.AddAttribute(116, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder5) => {
						__builder5.OpenComponent<global::MudBlazor.MudStack>(117);
						__builder5.AddAttribute(118, "Spacing", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(1));
						__builder5.AddAttribute(119, "Justify", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::System.Nullable<global::MudBlazor.Justify>>(new global::System.Nullable<global::MudBlazor.Justify>(global::MudBlazor.Justify.Center)));
						__builder5.AddAttribute(120, "AlignItems", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::System.Nullable<global::MudBlazor.AlignItems>>(new global::System.Nullable<global::MudBlazor.AlignItems>(global::MudBlazor.AlignItems.Center)));
						__builder5.AddAttribute(121, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder6) => {
							__builder6.OpenComponent<global::MudBlazor.MudIcon>(122);
							__builder6.AddAttribute(123, "Icon", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<string>(global::DalleRio.Application.Client.Icon.Utensils.Solid));
							__builder6.AddAttribute(124, "Size", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Size>(global::MudBlazor.Size.Large));
							__builder6.AddAttribute(125, "Class", (object?)"d-block");
							__builder6.CloseComponent();
							__builder6.AddMarkupContent(126, "\n                        ");
							__builder6.OpenComponent<global::MudBlazor.MudText>(127);
							__builder6.AddAttribute(128, "Typo", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Typo>(global::MudBlazor.Typo.subtitle2));
							__builder6.AddAttribute(129, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder7) => {
								// The caption key suffix matches the CheckAsked enum member.
								__builder7.AddContent(130, base.L["DalleRio.Web.Components.Restaurant.SelectDialog.CheckAsked"]);
							}
							));
							__builder6.CloseComponent();
						}
						));
						__builder5.CloseComponent();
					}
					));
					__builder4.CloseComponent();
				}
				));
				__builder3.CloseComponent();
				__builder3.AddMarkupContent(131, "\n            ");
				// Sixth tile, for Dirty.
				__builder3.OpenComponent<global::MudBlazor.MudItem>(132);
				__builder3.AddAttribute(133, "xs", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(12));
				__builder3.AddAttribute(134, "sm", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(6));
				__builder3.AddAttribute(135, "md", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(3));
				__builder3.AddAttribute(136, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder4) => {
					__builder4.OpenComponent<global::MudBlazor.MudButton>(137);
					__builder4.AddAttribute(138, "Variant", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Variant>(global::MudBlazor.Variant.Filled));
					__builder4.AddAttribute(139, "Style", (object?)"background-color:#FFAB91; color:#C62828");
					// Passes RestaurantTableStatusTypes.Dirty on click.
					__builder4.AddAttribute(140, "OnClick", global::Microsoft.AspNetCore.Components.EventCallback.Factory.Create<global::Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, () => ChangeTableStatus(global::DalleRio.Web.Domain.Enums.RestaurantTableStatusTypes.Dirty)));
					__builder4.AddAttribute(141, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder5) => {
						__builder5.OpenComponent<global::MudBlazor.MudStack>(142);
						__builder5.AddAttribute(143, "Spacing", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(1));
						__builder5.AddAttribute(144, "Justify", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::System.Nullable<global::MudBlazor.Justify>>(new global::System.Nullable<global::MudBlazor.Justify>(global::MudBlazor.Justify.Center)));
						__builder5.AddAttribute(145, "AlignItems", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::System.Nullable<global::MudBlazor.AlignItems>>(new global::System.Nullable<global::MudBlazor.AlignItems>(global::MudBlazor.AlignItems.Center)));
						__builder5.AddAttribute(146, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder6) => {
							__builder6.OpenComponent<global::MudBlazor.MudIcon>(147);
							__builder6.AddAttribute(148, "Icon", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<string>(global::DalleRio.Application.Client.Icon.Utensils.Solid));
							__builder6.AddAttribute(149, "Size", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Size>(global::MudBlazor.Size.Large));
							__builder6.AddAttribute(150, "Class", (object?)"d-block");
							__builder6.CloseComponent();
							__builder6.AddMarkupContent(151, "\n                        ");
							__builder6.OpenComponent<global::MudBlazor.MudText>(152);
							__builder6.AddAttribute(153, "Typo", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Typo>(global::MudBlazor.Typo.subtitle2));
							__builder6.AddAttribute(154, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder7) => {
								// The caption key suffix matches the Dirty enum member.
								__builder7.AddContent(155, base.L["DalleRio.Web.Components.Restaurant.SelectDialog.Dirty"]);
							}
							));
							__builder6.CloseComponent();
						}
						));
						__builder5.CloseComponent();
					}
					));
					__builder4.CloseComponent();
				}
				));
				__builder3.CloseComponent();
				__builder3.AddMarkupContent(156, "\n            ");
				// Seventh status tile in source order, although it is the sixth status tile on
				// screen. It covers the unusable-table status and has its own grey colour pair.
				__builder3.OpenComponent<global::MudBlazor.MudItem>(157);
				__builder3.AddAttribute(158, "xs", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(12));
				__builder3.AddAttribute(159, "sm", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(6));
				__builder3.AddAttribute(160, "md", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(3));
				__builder3.AddAttribute(161, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder4) => {
					__builder4.OpenComponent<global::MudBlazor.MudButton>(162);
					__builder4.AddAttribute(163, "Variant", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Variant>(global::MudBlazor.Variant.Filled));
					// When renaming, the enum member on the next line and the caption key further
					// down must be changed independently, because they are spelled differently.
					__builder4.AddAttribute(164, "Style", (object?)"background-color:#B0BEC5; color:#37474F");
					// The enum member is spelled NotUsable; the resource key keeps NotUseable.
					__builder4.AddAttribute(165, "OnClick", global::Microsoft.AspNetCore.Components.EventCallback.Factory.Create<global::Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, () => ChangeTableStatus(global::DalleRio.Web.Domain.Enums.RestaurantTableStatusTypes.NotUsable)));
					__builder4.AddAttribute(166, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder5) => {
						__builder5.OpenComponent<global::MudBlazor.MudStack>(167);
						__builder5.AddAttribute(168, "Spacing", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(1));
						__builder5.AddAttribute(169, "Justify", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::System.Nullable<global::MudBlazor.Justify>>(new global::System.Nullable<global::MudBlazor.Justify>(global::MudBlazor.Justify.Center)));
						__builder5.AddAttribute(170, "AlignItems", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::System.Nullable<global::MudBlazor.AlignItems>>(new global::System.Nullable<global::MudBlazor.AlignItems>(global::MudBlazor.AlignItems.Center)));
						__builder5.AddAttribute(171, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder6) => {
							__builder6.OpenComponent<global::MudBlazor.MudIcon>(172);
							__builder6.AddAttribute(173, "Icon", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<string>(global::DalleRio.Application.Client.Icon.Utensils.Solid));
							__builder6.AddAttribute(174, "Size", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Size>(global::MudBlazor.Size.Large));
							__builder6.AddAttribute(175, "Class", (object?)"d-block");
							__builder6.CloseComponent();
							__builder6.AddMarkupContent(176, "\n                        ");
							__builder6.OpenComponent<global::MudBlazor.MudText>(177);
							__builder6.AddAttribute(178, "Typo", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Typo>(global::MudBlazor.Typo.subtitle2));
							__builder6.AddAttribute(179, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder7) => {
								__builder7.AddContent(180, base.L["DalleRio.Web.Components.Restaurant.SelectDialog.NotUseable"]);
							}
							));
							__builder6.CloseComponent();
						}
						));
						__builder5.CloseComponent();
					}
					));
					__builder4.CloseComponent();
				}
				));
				__builder3.CloseComponent();
				__builder3.AddMarkupContent(181, "\n            ");
				// The last grid item, which does not set a status. On medium screens it is the
				// third tile of the second row, leaving that row one tile short of four.
				__builder3.OpenComponent<global::MudBlazor.MudItem>(182);
				__builder3.AddAttribute(183, "xs", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(12));
				__builder3.AddAttribute(184, "sm", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(6));
				__builder3.AddAttribute(185, "md", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(3));
				__builder3.AddAttribute(186, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder4) => {
					__builder4.OpenComponent<global::MudBlazor.MudButton>(187);
					__builder4.AddAttribute(188, "Variant", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Variant>(global::MudBlazor.Variant.Filled));
					// The inline red background with white text sets this tile apart from the six
					// status tiles, which all use pastel backgrounds.
					__builder4.AddAttribute(189, "Style", (object?)"background-color:red; color:white");
					// Calls MudDialog.Close() directly with no argument and never reaches
					// ChangeTableStatus. Dismissing through this tile therefore leaves the table
					// status untouched by this dialog.
					__builder4.AddAttribute(190, "OnClick", global::Microsoft.AspNetCore.Components.EventCallback.Factory.Create<global::Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, () => { MudDialog.Close(); }));
					__builder4.AddAttribute(191, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder5) => {
						__builder5.OpenComponent<global::MudBlazor.MudStack>(192);
						__builder5.AddAttribute(193, "Spacing", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(1));
						__builder5.AddAttribute(194, "Justify", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::System.Nullable<global::MudBlazor.Justify>>(new global::System.Nullable<global::MudBlazor.Justify>(global::MudBlazor.Justify.Center)));
						__builder5.AddAttribute(195, "AlignItems", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::System.Nullable<global::MudBlazor.AlignItems>>(new global::System.Nullable<global::MudBlazor.AlignItems>(global::MudBlazor.AlignItems.Center)));
						__builder5.AddAttribute(196, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder6) => {
							__builder6.OpenComponent<global::MudBlazor.MudIcon>(197);
							// Unlike the status tiles, this icon is given as inline path markup
							// rather than the shared Icon.Utensils.Solid constant. MudIcon accepts
							// either form as its Icon string.
							__builder6.AddAttribute(198, "Icon", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<string>("<path d=\"M0 0h24v24H0z\" fill=\"none\"/><path d=\"M19 6.41L17.59 5 12 10.59 6.41 5 5 6.41 10.59 12 5 17.59 6.41 19 12 13.41 17.59 19 19 17.59 13.41 12z\"/>"));
							__builder6.AddAttribute(199, "Size", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Size>(global::MudBlazor.Size.Large));
							__builder6.AddAttribute(200, "Class", (object?)"d-block");
							__builder6.CloseComponent();
							__builder6.AddMarkupContent(201, "\n                        ");
							__builder6.OpenComponent<global::MudBlazor.MudText>(202);
							__builder6.AddAttribute(203, "Typo", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Typo>(global::MudBlazor.Typo.subtitle2));
							__builder6.AddAttribute(204, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder7) => {
								// The caption uses the Close key under the same SelectDialog
								// prefix as the status captions.
								__builder7.AddContent(205, base.L["DalleRio.Web.Components.Restaurant.SelectDialog.Close"]);
							}
							));
							__builder6.CloseComponent();
						}
						));
						__builder5.CloseComponent();
					}
					));
					__builder4.CloseComponent();
				}
				));
				// Closes the seventh MudItem; after this point the grid's child fragment has no
				// further frames.
				__builder3.CloseComponent();
			}
			));
			// Closes the MudGrid, ending the DialogContent fragment.
			__builder2.CloseComponent();
		}
		));
		// Closes the MudDialog opened at the top, which is the final frame of the render. No other
		// top-level content follows the dialog.
		__builder.CloseComponent();
	}
}
