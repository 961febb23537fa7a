/*
 * Opens the select items, the text field and the Virtualize list used by Menus, so that each type
 * argument comes from the value or items passed instead of being written out. Every helper takes
 * one sequence number for the component and one for each attribute, so the caller's numbering
 * carries through.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web.Virtualization;
using MudBlazor;

namespace __Blazor.DalleRio.Application.Client.Components.Menus.Menus
{
    /// <summary>
    /// Opens the generic components of Menus with their type taken from the values given.
    /// </summary>
    internal static class TypeInference
    {
        /// <summary>
        /// The Value becomes the item's typed value, and ChildContent is what the item shows.
        /// </summary>
        public static void CreateMudSelectItem_0<T>(RenderTreeBuilder __builder, int seq, int __seq0, T __arg0, int __seq1, RenderFragment __arg1)
        {
            __builder.OpenComponent<MudSelectItem<T>>(seq);
            __builder.AddAttribute(__seq0, "Value", __arg0);
            __builder.AddAttribute(__seq1, "ChildContent", __arg1);
            __builder.CloseComponent();
        }

        /// <summary>
        /// Has the same signature and forwards to CreateMudSelectItem_0, so both call sites render
        /// the same shape.
        /// </summary>
        public static void CreateMudSelectItem_1<T>(RenderTreeBuilder __builder, int seq, int __seq0, T __arg0, int __seq1, RenderFragment __arg1)
            => CreateMudSelectItem_0(__builder, seq, __seq0, __arg0, __seq1, __arg1);

        /// <summary>
        /// Value and ValueChanged share T, so the callback must accept exactly the field's value
        /// type. Immediate and DebounceInterval together set how soon typed text is passed on.
        /// </summary>
        public static void CreateMudTextField_2<T>(RenderTreeBuilder __builder, int seq, int __seq0, string __arg0, int __seq1, bool __arg1, int __seq2, bool __arg2, int __seq3, Adornment __arg3, int __seq4, double __arg4, int __seq5, string __arg5, int __seq6, Size __arg6, int __seq7, T __arg7, int __seq8, EventCallback<T> __arg8)
        {
            __builder.OpenComponent<MudTextField<T>>(seq);
            __builder.AddAttribute(__seq0, "Label", __arg0);
            __builder.AddAttribute(__seq1, "Clearable", __arg1);
            __builder.AddAttribute(__seq2, "Immediate", __arg2);
            __builder.AddAttribute(__seq3, "Adornment", __arg3);
            __builder.AddAttribute(__seq4, "DebounceInterval", __arg4);
            __builder.AddAttribute(__seq5, "AdornmentIcon", __arg5);
            __builder.AddAttribute(__seq6, "IconSize", __arg6);
            __builder.AddAttribute(__seq7, "Value", __arg7);
            __builder.AddAttribute(__seq8, "ValueChanged", __arg8);
            __builder.CloseComponent();
        }

        /// <summary>
        /// Items must be an ICollection, because Virtualize needs the item count to size its scroll
        /// area, and it renders only the visible items.
        /// </summary>
        public static void CreateVirtualize_3<TItem>(RenderTreeBuilder __builder, int seq, int __seq0, ICollection<TItem> __arg0, int __seq1, RenderFragment<TItem> __arg1)
        {
            __builder.OpenComponent<Virtualize<TItem>>(seq);
            __builder.AddAttribute(__seq0, "Items", __arg0);
            __builder.AddAttribute(__seq1, "ChildContent", __arg1);
            __builder.CloseComponent();
        }
    }
}
