/*
 * Static helpers that open one generic MudBlazor component on a RenderTreeBuilder, with its type
 * arguments inferred from the values passed in. Each helper adds the given attributes under the
 * given sequence numbers and then closes the component. Because every helper opens and closes
 * exactly one component, the caller's render tree stays balanced. The numbered variants with a
 * higher suffix only forward to their partner, so both produce identical output.
 */
using System.Linq.Expressions;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using MudBlazor;

namespace __Blazor.DalleRio.Web.Client.Pages.Restaurants.Forms.Toolbox
{
    /// <summary>
    /// Opens the generic components of Toolbox with their type taken from the values given.
    /// </summary>
    internal static class TypeInference
    {
        /// <summary>
        /// T and TProperty are inferred from the property expression, which becomes the column's
        /// Property attribute.
        /// </summary>
        public static void CreatePropertyColumn_0<T, TProperty>(RenderTreeBuilder __builder, int seq, string __key, int __seq0, Expression<Func<T, TProperty>> __arg0)
        {
            __builder.OpenComponent<PropertyColumn<T, TProperty>>(seq);
            __builder.AddAttribute(__seq0, "Property", __arg0);
            __builder.CloseComponent();
        }

        /// <summary>
        /// Forwards unchanged, so the output matches the _0 helper exactly.
        /// </summary>
        public static void CreatePropertyColumn_1<T, TProperty>(RenderTreeBuilder __builder, int seq, string __key, int __seq0, Expression<Func<T, TProperty>> __arg0)
            => CreatePropertyColumn_0(__builder, seq, __key, __seq0, __arg0);

        /// <summary>
        /// T is inferred from the CellContext type of the cell template; the style string and the
        /// template become the CellStyle and CellTemplate attributes.
        /// </summary>
        public static void CreateTemplateColumn_2<T>(RenderTreeBuilder __builder, int seq, string __key, int __seq0, string __arg0, int __seq1, RenderFragment<CellContext<T>> __arg1)
        {
            __builder.OpenComponent<TemplateColumn<T>>(seq);
            __builder.AddAttribute(__seq0, "CellStyle", __arg0);
            __builder.AddAttribute(__seq1, "CellTemplate", __arg1);
            __builder.CloseComponent();
        }

        /// <summary>
        /// T is inferred from the value, which becomes the Value attribute. Label, Disabled,
        /// ReadOnly, Variant, Margin and FullWidth follow in that order, each under its own
        /// sequence number.
        /// </summary>
        public static void CreateMudTextField_3<T>(RenderTreeBuilder __builder, int seq, int __seq0, T __arg0, int __seq1, string __arg1, int __seq2, bool __arg2, int __seq3, bool __arg3, int __seq4, Variant __arg4, int __seq5, Margin __arg5, int __seq6, bool __arg6)
        {
            __builder.OpenComponent<MudTextField<T>>(seq);
            __builder.AddAttribute(__seq0, "Value", __arg0);
            __builder.AddAttribute(__seq1, "Label", __arg1);
            __builder.AddAttribute(__seq2, "Disabled", __arg2);
            __builder.AddAttribute(__seq3, "ReadOnly", __arg3);
            __builder.AddAttribute(__seq4, "Variant", __arg4);
            __builder.AddAttribute(__seq5, "Margin", __arg5);
            __builder.AddAttribute(__seq6, "FullWidth", __arg6);
            __builder.CloseComponent();
        }

        /// <summary>
        /// Forwards unchanged, so the output matches the _3 helper exactly.
        /// </summary>
        public static void CreateMudTextField_4<T>(RenderTreeBuilder __builder, int seq, int __seq0, T __arg0, int __seq1, string __arg1, int __seq2, bool __arg2, int __seq3, bool __arg3, int __seq4, Variant __arg4, int __seq5, Margin __arg5, int __seq6, bool __arg6)
            => CreateMudTextField_3(__builder, seq, __seq0, __arg0, __seq1, __arg1, __seq2, __arg2, __seq3, __arg3, __seq4, __arg4, __seq5, __arg5, __seq6, __arg6);
    }
}
