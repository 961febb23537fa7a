/*
 * Opens the sort labels and the time field of ClockOutAllEmployeesDialog, so that T comes from the
 * row type or the bound value passed.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using MudBlazor;

namespace __Blazor.DalleRio.Web.Client.Pages.DayClosure.ClockOutAllEmployeesDialog
{
    /// <summary>
    /// Opens the generic components of ClockOutAllEmployeesDialog with their type taken from the
    /// values given.
    /// </summary>
    internal static class TypeInference
    {
        /// <summary>
        /// Builds one sortable column header with a style, a SortBy selector and its caption.
        /// SortBy returns object, so value-type keys such as dates are boxed before comparison.
        /// </summary>
        public static void CreateMudTableSortLabel_0<T>(RenderTreeBuilder __builder, int seq, int __seq0, string __arg0, int __seq1, Func<T, object> __arg1, int __seq2, RenderFragment __arg2)
        {
            __builder.OpenComponent<MudTableSortLabel<T>>(seq);
            __builder.AddAttribute(__seq0, "Style", __arg0);
            __builder.AddAttribute(__seq1, "SortBy", __arg1);
            __builder.AddAttribute(__seq2, "ChildContent", __arg2);
            __builder.CloseComponent();
        }

        /// <summary>
        /// This and the next five helpers forward unchanged to CreateMudTableSortLabel_0, one for
        /// each header of the dialog's table.
        /// </summary>
        public static void CreateMudTableSortLabel_1<T>(RenderTreeBuilder __builder, int seq, int __seq0, string __arg0, int __seq1, Func<T, object> __arg1, int __seq2, RenderFragment __arg2)
            => CreateMudTableSortLabel_0(__builder, seq, __seq0, __arg0, __seq1, __arg1, __seq2, __arg2);

        public static void CreateMudTableSortLabel_2<T>(RenderTreeBuilder __builder, int seq, int __seq0, string __arg0, int __seq1, Func<T, object> __arg1, int __seq2, RenderFragment __arg2)
            => CreateMudTableSortLabel_0(__builder, seq, __seq0, __arg0, __seq1, __arg1, __seq2, __arg2);

        public static void CreateMudTableSortLabel_3<T>(RenderTreeBuilder __builder, int seq, int __seq0, string __arg0, int __seq1, Func<T, object> __arg1, int __seq2, RenderFragment __arg2)
            => CreateMudTableSortLabel_0(__builder, seq, __seq0, __arg0, __seq1, __arg1, __seq2, __arg2);

        public static void CreateMudTableSortLabel_4<T>(RenderTreeBuilder __builder, int seq, int __seq0, string __arg0, int __seq1, Func<T, object> __arg1, int __seq2, RenderFragment __arg2)
            => CreateMudTableSortLabel_0(__builder, seq, __seq0, __arg0, __seq1, __arg1, __seq2, __arg2);

        public static void CreateMudTableSortLabel_5<T>(RenderTreeBuilder __builder, int seq, int __seq0, string __arg0, int __seq1, Func<T, object> __arg1, int __seq2, RenderFragment __arg2)
            => CreateMudTableSortLabel_0(__builder, seq, __seq0, __arg0, __seq1, __arg1, __seq2, __arg2);

        public static void CreateMudTableSortLabel_6<T>(RenderTreeBuilder __builder, int seq, int __seq0, string __arg0, int __seq1, Func<T, object> __arg1, int __seq2, RenderFragment __arg2)
            => CreateMudTableSortLabel_0(__builder, seq, __seq0, __arg0, __seq1, __arg1, __seq2, __arg2);

        /// <summary>
        /// Builds a text field with no label or placeholder: an input type, a key-up callback, the
        /// Immediate flag and a Value bound through ValueChanged of the same type T.
        /// </summary>
        public static void CreateMudTextField_7<T>(RenderTreeBuilder __builder, int seq, int __seq0, InputType __arg0, int __seq1, EventCallback<KeyboardEventArgs> __arg1, int __seq2, bool __arg2, int __seq3, T __arg3, int __seq4, EventCallback<T> __arg4)
        {
            __builder.OpenComponent<MudTextField<T>>(seq);
            __builder.AddAttribute(__seq0, "InputType", __arg0);
            __builder.AddAttribute(__seq1, "OnKeyUp", __arg1);
            __builder.AddAttribute(__seq2, "Immediate", __arg2);
            __builder.AddAttribute(__seq3, "Value", __arg3);
            __builder.AddAttribute(__seq4, "ValueChanged", __arg4);
            __builder.CloseComponent();
        }
    }
}
