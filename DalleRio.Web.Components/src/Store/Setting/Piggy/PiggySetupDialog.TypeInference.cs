/*
 * Generic helpers create the dialog's MudBlazor input and switch, letting C# infer T from the
 * value and its change callback. Each helper opens one component at the caller's sequence number,
 * sets its attributes at the caller's numbers, and closes it.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using MudBlazor;

namespace __Blazor.DalleRio.Web.Components.Store.Setting.Piggy.PiggySetupDialog
{
    /// <summary>
    /// Opens PiggySetupDialog's API key input and tablet switch with their value type taken from
    /// the values given.
    /// </summary>
    internal static class TypeInference
    {
        /// <summary>
        /// T is taken from Value (__arg3) and ValueChanged (__arg4), so a string field makes
        /// MudInput&lt;string&gt;.
        /// </summary>
        public static void CreateMudInput_0<T>(RenderTreeBuilder __builder, int seq, int __seq0, bool __arg0, int __seq1, bool __arg1, int __seq2, string __arg2, int __seq3, T __arg3, int __seq4, EventCallback<T> __arg4)
        {
            __builder.OpenComponent<MudInput<T>>(seq);
            __builder.AddAttribute(__seq0, "Immediate", __arg0);
            __builder.AddAttribute(__seq1, "AutoFocus", __arg1);
            __builder.AddAttribute(__seq2, "Label", __arg2);
            __builder.AddAttribute(__seq3, "Value", __arg3);
            __builder.AddAttribute(__seq4, "ValueChanged", __arg4);
            __builder.CloseComponent();
        }

        /// <summary>
        /// Here Label is the first attribute and the thumb icon is a string, whereas the Apicbase
        /// dialog's switch helper adds Label last; each helper keeps its own attribute order and
        /// seq numbers.
        /// </summary>
        public static void CreateMudSwitch_1<T>(RenderTreeBuilder __builder, int seq, int __seq0, string __arg0, int __seq1, string __arg1, int __seq2, Color __arg2, int __seq3, T __arg3, int __seq4, EventCallback<T> __arg4)
        {
            __builder.OpenComponent<MudSwitch<T>>(seq);
            __builder.AddAttribute(__seq0, "Label", __arg0);
            __builder.AddAttribute(__seq1, "ThumbIcon", __arg1);
            __builder.AddAttribute(__seq2, "ThumbIconColor", __arg2);
            __builder.AddAttribute(__seq3, "Value", __arg3);
            __builder.AddAttribute(__seq4, "ValueChanged", __arg4);
            __builder.CloseComponent();
        }
    }
}
