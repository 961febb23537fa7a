/*
 * Static helpers that let CouriersDebug open MudBlazor generic select items, a switch, numeric
 * fields and a text field without naming the value type. C# infers T from the value passed, and
 * where a callback is given, from its EventCallback<T>, so the two must agree. Each helper opens
 * the component at seq, adds every named attribute at its own sequence number and closes it.
 * Variants _1, _4 and _6 forward to _0 and _3, so each call site keeps its own method while the
 * attribute list lives in one body.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using MudBlazor;

namespace __Blazor.DalleRio.Web.Components.DebugComponents.CouriersDebug
{
    /// <summary>
    /// Opens CouriersDebug's generic select items, switch and fields with their value type taken
    /// from the values given.
    /// </summary>
    internal static class TypeInference
    {
        /// <summary>
        /// T comes from __arg0 alone, for example passing an int gives MudSelectItem&lt;int&gt;;
        /// __arg1 is the content rendered inside the item.
        /// </summary>
        public static void CreateMudSelectItem_0<T>(RenderTreeBuilder __builder, int seq, int __seq0, T __arg0, int __seq1, RenderFragment __arg1)
        {
            __builder.OpenComponent<MudSelectItem<T>>(seq);
            __builder.AddAttribute(__seq0, "Value", __arg0);
            __builder.AddAttribute(__seq1, "ChildContent", __arg1);
            __builder.CloseComponent();
        }

        public static void CreateMudSelectItem_1<T>(RenderTreeBuilder __builder, int seq, int __seq0, T __arg0, int __seq1, RenderFragment __arg1)
            => CreateMudSelectItem_0(__builder, seq, __seq0, __arg0, __seq1, __arg1);

        /// <summary>
        /// Unlike the ScheduledTasks switch, this one sets only Label, Value and ValueChanged, with
        /// no Color.
        /// </summary>
        public static void CreateMudSwitch_2<T>(RenderTreeBuilder __builder, int seq, int __seq0, string __arg0, int __seq1, T __arg1, int __seq2, EventCallback<T> __arg2)
        {
            __builder.OpenComponent<MudSwitch<T>>(seq);
            __builder.AddAttribute(__seq0, "Label", __arg0);
            __builder.AddAttribute(__seq1, "Value", __arg1);
            __builder.AddAttribute(__seq2, "ValueChanged", __arg2);
            __builder.CloseComponent();
        }

        /// <summary>
        /// T is inferred from the value and callback, for example a decimal value gives
        /// MudNumericField&lt;decimal&gt;; the Format string is passed through as given.
        /// </summary>
        public static void CreateMudNumericField_3<T>(RenderTreeBuilder __builder, int seq, int __seq0, string __arg0, int __seq1, string __arg1, int __seq2, T __arg2, int __seq3, EventCallback<T> __arg3)
        {
            __builder.OpenComponent<MudNumericField<T>>(seq);
            __builder.AddAttribute(__seq0, "Label", __arg0);
            __builder.AddAttribute(__seq1, "Format", __arg1);
            __builder.AddAttribute(__seq2, "Value", __arg2);
            __builder.AddAttribute(__seq3, "ValueChanged", __arg3);
            __builder.CloseComponent();
        }

        /// <summary>
        /// Forwards every argument unchanged to CreateMudNumericField_3.
        /// </summary>
        public static void CreateMudNumericField_4<T>(RenderTreeBuilder __builder, int seq, int __seq0, string __arg0, int __seq1, string __arg1, int __seq2, T __arg2, int __seq3, EventCallback<T> __arg3)
            => CreateMudNumericField_3(__builder, seq, __seq0, __arg0, __seq1, __arg1, __seq2, __arg2, __seq3, __arg3);

        /// <summary>
        /// Lines is a fixed int attribute; only Value and ValueChanged decide T.
        /// </summary>
        public static void CreateMudTextField_5<T>(RenderTreeBuilder __builder, int seq, int __seq0, string __arg0, int __seq1, Variant __arg1, int __seq2, int __arg2, int __seq3, T __arg3, int __seq4, EventCallback<T> __arg4)
        {
            __builder.OpenComponent<MudTextField<T>>(seq);
            __builder.AddAttribute(__seq0, "Label", __arg0);
            __builder.AddAttribute(__seq1, "Variant", __arg1);
            __builder.AddAttribute(__seq2, "Lines", __arg2);
            __builder.AddAttribute(__seq3, "Value", __arg3);
            __builder.AddAttribute(__seq4, "ValueChanged", __arg4);
            __builder.CloseComponent();
        }

        /// <summary>
        /// Forwards every argument unchanged to CreateMudNumericField_3.
        /// </summary>
        public static void CreateMudNumericField_6<T>(RenderTreeBuilder __builder, int seq, int __seq0, string __arg0, int __seq1, string __arg1, int __seq2, T __arg2, int __seq3, EventCallback<T> __arg3)
            => CreateMudNumericField_3(__builder, seq, __seq0, __arg0, __seq1, __arg1, __seq2, __arg2, __seq3, __arg3);
    }
}
