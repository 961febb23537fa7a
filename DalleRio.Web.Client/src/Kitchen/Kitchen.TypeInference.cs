/*
 * Renders MudBlazor's generic select item and text field for Kitchen, letting the value arguments
 * fix each component's type T. Each helper opens the component at the caller's sequence number,
 * adds one attribute per given sequence number, then closes it, so every call leaves the builder's
 * open frames balanced.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using MudBlazor;

namespace __Blazor.DalleRio.Web.Client.Pages.Kitchen.Kitchen
{
    /// <summary>
    /// Opens the generic components of Kitchen with their type taken from the values given.
    /// </summary>
    internal static class TypeInference
    {
        public static void CreateMudSelectItem_0<T>(RenderTreeBuilder __builder, int seq, int __seq0, T __arg0)
        {
            // Sequence numbers come from the caller, so render diffing can match these frames
            // across renders.
            __builder.OpenComponent<MudSelectItem<T>>(seq);
            __builder.AddAttribute(__seq0, "Value", __arg0);
            __builder.CloseComponent();
        }

        public static void CreateMudTextField_1<T>(RenderTreeBuilder __builder, int seq, int __seq0, string __arg0, int __seq1, string __arg1, int __seq2, bool __arg2, int __seq3, Adornment __arg3, int __seq4, string __arg4, int __seq5, Size __arg5, int __seq6, T __arg6, int __seq7, EventCallback<T> __arg7)
        {
            __builder.OpenComponent<MudTextField<T>>(seq);
            __builder.AddAttribute(__seq0, "Class", __arg0);
            __builder.AddAttribute(__seq1, "Label", __arg1);
            __builder.AddAttribute(__seq2, "Immediate", __arg2);
            __builder.AddAttribute(__seq3, "Adornment", __arg3);
            __builder.AddAttribute(__seq4, "AdornmentIcon", __arg4);
            __builder.AddAttribute(__seq5, "IconSize", __arg5);
            // Value and ValueChanged share T, so the bound value and its change callback must
            // agree in type.
            __builder.AddAttribute(__seq6, "Value", __arg6);
            __builder.AddAttribute(__seq7, "ValueChanged", __arg7);
            __builder.CloseComponent();
        }
    }
}
