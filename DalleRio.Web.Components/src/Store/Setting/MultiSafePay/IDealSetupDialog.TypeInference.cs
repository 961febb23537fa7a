/*
 * Generic helpers create the dialog's MudBlazor numeric field and text field, letting C# infer T
 * from the values passed. Each helper opens one component at the caller's sequence number, adds
 * attributes at the caller's numbers, and closes it.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using MudBlazor;

namespace __Blazor.DalleRio.Web.Components.Store.Setting.MultiSafePay.IDealSetupDialog
{
    /// <summary>
    /// Opens IDealSetupDialog's fee and description fields with their value type taken from the
    /// values given.
    /// </summary>
    internal static class TypeInference
    {
        /// <summary>
        /// Min (__arg0), Value (__arg5) and ValueChanged (__arg6) share T, so all three have one
        /// type. A decimal value and callback make a MudNumericField&lt;decimal&gt;, and Min is
        /// then taken as a decimal.
        /// </summary>
        public static void CreateMudNumericField_0<T>(RenderTreeBuilder __builder, int seq, int __seq0, T __arg0, int __seq1, bool __arg1, int __seq2, string __arg2, int __seq3, string __arg3, int __seq4, string __arg4, int __seq5, T __arg5, int __seq6, EventCallback<T> __arg6)
        {
            __builder.OpenComponent<MudNumericField<T>>(seq);
            __builder.AddAttribute(__seq0, "Min", __arg0);
            __builder.AddAttribute(__seq1, "HideSpinButtons", __arg1);
            __builder.AddAttribute(__seq2, "Format", __arg2);
            __builder.AddAttribute(__seq3, "Class", __arg3);
            __builder.AddAttribute(__seq4, "Placeholder", __arg4);
            __builder.AddAttribute(__seq5, "Value", __arg5);
            __builder.AddAttribute(__seq6, "ValueChanged", __arg6);
            __builder.CloseComponent();
        }

        /// <summary>
        /// T comes only from Value and ValueChanged; Lines stays an int count of rows and Immediate
        /// a bool, whatever T is.
        /// </summary>
        public static void CreateMudTextField_1<T>(RenderTreeBuilder __builder, int seq, int __seq0, bool __arg0, int __seq1, int __arg1, int __seq2, string __arg2, int __seq3, string __arg3, int __seq4, T __arg4, int __seq5, EventCallback<T> __arg5)
        {
            __builder.OpenComponent<MudTextField<T>>(seq);
            __builder.AddAttribute(__seq0, "Immediate", __arg0);
            __builder.AddAttribute(__seq1, "Lines", __arg1);
            __builder.AddAttribute(__seq2, "Class", __arg2);
            __builder.AddAttribute(__seq3, "Placeholder", __arg3);
            __builder.AddAttribute(__seq4, "Value", __arg4);
            __builder.AddAttribute(__seq5, "ValueChanged", __arg5);
            __builder.CloseComponent();
        }
    }
}
