/*
 * Static helpers that let the ScheduledTasks markup open MudBlazor generic components (a switch, a
 * text field, data-grid columns and checkboxes) without naming their type argument. C# infers T,
 * and for columns TProperty, from the value, callback, expression or templates passed in. Each
 * helper opens the component at seq, adds every named attribute at its own sequence number, then
 * closes it. The variants numbered 5 to 7 and 8 to 11 forward to the bodies of _4 and _2, so each
 * call site keeps its own method while the attribute list lives in one place.
 */
using System.Linq.Expressions;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using MudBlazor;

namespace __Blazor.DalleRio.Web.Client.Pages.ScheduledTasks.ScheduledTasks
{
    /// <summary>
    /// Opens the generic components of ScheduledTasks with their type taken from the values given.
    /// </summary>
    internal static class TypeInference
    {
        /// <summary>
        /// T is inferred from __arg2 and must match the EventCallback&lt;T&gt; in __arg3, so the
        /// switch's value and its change handler share one type; Color and Label have fixed types
        /// and play no part in inference.
        /// </summary>
        public static void CreateMudSwitch_0<T>(RenderTreeBuilder __builder, int seq, int __seq0, Color __arg0, int __seq1, string __arg1, int __seq2, T __arg2, int __seq3, EventCallback<T> __arg3)
        {
            // The sequence numbers come from the caller and must stay the same between renders of
            // a call site, because the renderer matches frames by sequence number when it diffs.
            __builder.OpenComponent<MudSwitch<T>>(seq);
            __builder.AddAttribute(__seq0, "Color", __arg0);
            __builder.AddAttribute(__seq1, "Label", __arg1);
            __builder.AddAttribute(__seq2, "Value", __arg2);
            __builder.AddAttribute(__seq3, "ValueChanged", __arg3);
            // Every OpenComponent needs this matching CloseComponent; all attributes must be added
            // between the two calls.
            __builder.CloseComponent();
        }

        /// <summary>
        /// Only __arg7 and __arg8 decide T, for example a string value with an
        /// EventCallback&lt;string&gt; gives MudTextField&lt;string&gt;; the other seven attributes
        /// have fixed types.
        /// </summary>
        public static void CreateMudTextField_1<T>(RenderTreeBuilder __builder, int seq, int __seq0, string __arg0, int __seq1, Adornment __arg1, int __seq2, string __arg2, int __seq3, Size __arg3, int __seq4, bool __arg4, int __seq5, bool __arg5, int __seq6, string __arg6, int __seq7, T __arg7, int __seq8, EventCallback<T> __arg8)
        {
            __builder.OpenComponent<MudTextField<T>>(seq);
            __builder.AddAttribute(__seq0, "Placeholder", __arg0);
            __builder.AddAttribute(__seq1, "Adornment", __arg1);
            __builder.AddAttribute(__seq2, "AdornmentIcon", __arg2);
            __builder.AddAttribute(__seq3, "IconSize", __arg3);
            __builder.AddAttribute(__seq4, "Immediate", __arg4);
            __builder.AddAttribute(__seq5, "Clearable", __arg5);
            __builder.AddAttribute(__seq6, "Class", __arg6);
            __builder.AddAttribute(__seq7, "Value", __arg7);
            __builder.AddAttribute(__seq8, "ValueChanged", __arg8);
            __builder.CloseComponent();
        }

        /// <summary>
        /// Both type arguments come from the expression, for example x =&gt; x.Name on a row type
        /// with a string Name gives T as that row type and TProperty as string.
        /// </summary>
        public static void CreatePropertyColumn_2<T, TProperty>(RenderTreeBuilder __builder, int seq, string __key, int __seq0, Expression<Func<T, TProperty>> __arg0, int __seq1, string __arg1)
        {
            __builder.OpenComponent<PropertyColumn<T, TProperty>>(seq);
            __builder.AddAttribute(__seq0, "Property", __arg0);
            __builder.AddAttribute(__seq1, "Title", __arg1);
            __builder.CloseComponent();
        }

        /// <summary>
        /// T is inferred from the header and cell templates, whose HeaderContext&lt;T&gt; and
        /// CellContext&lt;T&gt; must name the same row type.
        /// </summary>
        public static void CreateTemplateColumn_3<T>(RenderTreeBuilder __builder, int seq, string __key, int __seq0, string __arg0, int __seq1, RenderFragment<HeaderContext<T>> __arg1, int __seq2, RenderFragment<CellContext<T>> __arg2)
        {
            __builder.OpenComponent<TemplateColumn<T>>(seq);
            __builder.AddAttribute(__seq0, "Title", __arg0);
            __builder.AddAttribute(__seq1, "HeaderTemplate", __arg1);
            __builder.AddAttribute(__seq2, "CellTemplate", __arg2);
            __builder.CloseComponent();
        }

        /// <summary>
        /// T comes from the value and its EventCallback&lt;T&gt;; Dense is a fixed bool attribute.
        /// </summary>
        public static void CreateMudCheckBox_4<T>(RenderTreeBuilder __builder, int seq, int __seq0, bool __arg0, int __seq1, T __arg1, int __seq2, EventCallback<T> __arg2)
        {
            __builder.OpenComponent<MudCheckBox<T>>(seq);
            __builder.AddAttribute(__seq0, "Dense", __arg0);
            __builder.AddAttribute(__seq1, "Value", __arg1);
            __builder.AddAttribute(__seq2, "ValueChanged", __arg2);
            __builder.CloseComponent();
        }

        /// <summary>
        /// Passes every argument unchanged to CreateMudCheckBox_4, so the checkbox gets the same
        /// three attributes.
        /// </summary>
        public static void CreateMudCheckBox_5<T>(RenderTreeBuilder __builder, int seq, int __seq0, bool __arg0, int __seq1, T __arg1, int __seq2, EventCallback<T> __arg2)
            => CreateMudCheckBox_4(__builder, seq, __seq0, __arg0, __seq1, __arg1, __seq2, __arg2);

        public static void CreateMudCheckBox_6<T>(RenderTreeBuilder __builder, int seq, int __seq0, bool __arg0, int __seq1, T __arg1, int __seq2, EventCallback<T> __arg2)
            => CreateMudCheckBox_4(__builder, seq, __seq0, __arg0, __seq1, __arg1, __seq2, __arg2);

        public static void CreateMudCheckBox_7<T>(RenderTreeBuilder __builder, int seq, int __seq0, bool __arg0, int __seq1, T __arg1, int __seq2, EventCallback<T> __arg2)
            => CreateMudCheckBox_4(__builder, seq, __seq0, __arg0, __seq1, __arg1, __seq2, __arg2);
        /// <summary>
        /// Passes every argument unchanged to CreatePropertyColumn_2, as do the three variants
        /// below.
        /// </summary>
        public static void CreatePropertyColumn_8<T, TProperty>(RenderTreeBuilder __builder, int seq, string __key, int __seq0, Expression<Func<T, TProperty>> __arg0, int __seq1, string __arg1)
            => CreatePropertyColumn_2(__builder, seq, __key, __seq0, __arg0, __seq1, __arg1);

        public static void CreatePropertyColumn_9<T, TProperty>(RenderTreeBuilder __builder, int seq, string __key, int __seq0, Expression<Func<T, TProperty>> __arg0, int __seq1, string __arg1)
            => CreatePropertyColumn_2(__builder, seq, __key, __seq0, __arg0, __seq1, __arg1);

        public static void CreatePropertyColumn_10<T, TProperty>(RenderTreeBuilder __builder, int seq, string __key, int __seq0, Expression<Func<T, TProperty>> __arg0, int __seq1, string __arg1)
            => CreatePropertyColumn_2(__builder, seq, __key, __seq0, __arg0, __seq1, __arg1);

        public static void CreatePropertyColumn_11<T, TProperty>(RenderTreeBuilder __builder, int seq, string __key, int __seq0, Expression<Func<T, TProperty>> __arg0, int __seq1, string __arg1)
            => CreatePropertyColumn_2(__builder, seq, __key, __seq0, __arg0, __seq1, __arg1);
    }
}
