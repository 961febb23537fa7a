/*
 * Generic helpers create the dialog's MudBlazor select items and switches, so that C# infers T
 * from the arguments and the caller need not write the component's type. Each helper opens one
 * component at the caller's sequence number, adds its attributes at the caller's attribute
 * sequence numbers, and closes it. CreateMudSwitch_2 through _6 all forward to CreateMudSwitch_1.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using MudBlazor;

namespace __Blazor.DalleRio.Web.Components.Store.Setting.Apicbase.ImportApicbaseMenuDialog
{
    /// <summary>
    /// Opens ImportApicbaseMenuDialog's menu items and option switches with their value type taken
    /// from the values given.
    /// </summary>
    internal static class TypeInference
    {
        /// <summary>
        /// T is inferred from __arg0, the item's value, so a string value gives
        /// MudSelectItem&lt;string&gt;. The sequence numbers come from the caller and must stay the
        /// same on every render, so that the renderer can match this frame to the previous one.
        /// </summary>
        public static void CreateMudSelectItem_0<T>(RenderTreeBuilder __builder, int seq, int __seq0, T __arg0, int __seq1, RenderFragment __arg1)
        {
            __builder.OpenComponent<MudSelectItem<T>>(seq);
            __builder.AddAttribute(__seq0, "Value", __arg0);
            __builder.AddAttribute(__seq1, "ChildContent", __arg1);
            // Closing pairs with OpenComponent; without it, frames added later would end up nested
            // inside this component.
            __builder.CloseComponent();
        }

        /// <summary>
        /// Value (__arg2) and ValueChanged (__arg3) must agree on T; a bool value bound with an
        /// EventCallback&lt;bool&gt; gives MudSwitch&lt;bool&gt;.
        /// </summary>
        public static void CreateMudSwitch_1<T>(RenderTreeBuilder __builder, int seq, int __seq0, string __arg0, int __seq1, Color __arg1, int __seq2, T __arg2, int __seq3, EventCallback<T> __arg3, int __seq4, string __arg4)
        {
            __builder.OpenComponent<MudSwitch<T>>(seq);
            __builder.AddAttribute(__seq0, "ThumbIcon", __arg0);
            __builder.AddAttribute(__seq1, "ThumbIconColor", __arg1);
            __builder.AddAttribute(__seq2, "Value", __arg2);
            __builder.AddAttribute(__seq3, "ValueChanged", __arg3);
            __builder.AddAttribute(__seq4, "Label", __arg4);
            __builder.CloseComponent();
        }

        /// <summary>
        /// Takes the same attributes as CreateMudSwitch_1 and only forwards to it, so editing _1
        /// changes every switch made through these helpers.
        /// </summary>
        public static void CreateMudSwitch_2<T>(RenderTreeBuilder __builder, int seq, int __seq0, string __arg0, int __seq1, Color __arg1, int __seq2, T __arg2, int __seq3, EventCallback<T> __arg3, int __seq4, string __arg4)
            => CreateMudSwitch_1(__builder, seq, __seq0, __arg0, __seq1, __arg1, __seq2, __arg2, __seq3, __arg3, __seq4, __arg4);

        public static void CreateMudSwitch_3<T>(RenderTreeBuilder __builder, int seq, int __seq0, string __arg0, int __seq1, Color __arg1, int __seq2, T __arg2, int __seq3, EventCallback<T> __arg3, int __seq4, string __arg4)
            => CreateMudSwitch_1(__builder, seq, __seq0, __arg0, __seq1, __arg1, __seq2, __arg2, __seq3, __arg3, __seq4, __arg4);

        public static void CreateMudSwitch_4<T>(RenderTreeBuilder __builder, int seq, int __seq0, string __arg0, int __seq1, Color __arg1, int __seq2, T __arg2, int __seq3, EventCallback<T> __arg3, int __seq4, string __arg4)
            => CreateMudSwitch_1(__builder, seq, __seq0, __arg0, __seq1, __arg1, __seq2, __arg2, __seq3, __arg3, __seq4, __arg4);

        public static void CreateMudSwitch_5<T>(RenderTreeBuilder __builder, int seq, int __seq0, string __arg0, int __seq1, Color __arg1, int __seq2, T __arg2, int __seq3, EventCallback<T> __arg3, int __seq4, string __arg4)
            => CreateMudSwitch_1(__builder, seq, __seq0, __arg0, __seq1, __arg1, __seq2, __arg2, __seq3, __arg3, __seq4, __arg4);

        public static void CreateMudSwitch_6<T>(RenderTreeBuilder __builder, int seq, int __seq0, string __arg0, int __seq1, Color __arg1, int __seq2, T __arg2, int __seq3, EventCallback<T> __arg3, int __seq4, string __arg4)
            => CreateMudSwitch_1(__builder, seq, __seq0, __arg0, __seq1, __arg1, __seq2, __arg2, __seq3, __arg3, __seq4, __arg4);
    }
}
