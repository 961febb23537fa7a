/*
 * Opens the generic table and text fields of ClockOutAllEmployeesConfirmDialog, so that T comes
 * from the items or the bound value passed.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using MudBlazor;

namespace __Blazor.DalleRio.Web.Client.Pages.DayClosure.ClockOutAllEmployeesConfirmDialog
{
    /// <summary>
    /// Opens the generic components of ClockOutAllEmployeesConfirmDialog with their type taken from
    /// the values given.
    /// </summary>
    internal static class TypeInference
    {
        /// <summary>
        /// Builds a grouped, editable table. GroupBy takes a TableGroupDefinition of T, and
        /// GroupHeaderTemplate receives TableGroupData keyed by object, so group keys arrive
        /// untyped. RowEditingTemplate takes the place of RowTemplate while a row is being edited.
        /// Tag is passed through as an object.
        /// </summary>
        public static void CreateMudTable_0<T>(RenderTreeBuilder __builder, int seq, int __seq0, bool __arg0, int __seq1, string __arg1, int __seq2, string __arg2, int __seq3, bool __arg3, int __seq4, bool __arg4, int __seq5, IEnumerable<T> __arg5, int __seq6, object __arg6, int __seq7, TableGroupDefinition<T> __arg7, int __seq8, RenderFragment __arg8, int __seq9, RenderFragment<TableGroupData<object, T>> __arg9, int __seq10, RenderFragment<T> __arg10, int __seq11, RenderFragment<T> __arg11)
        {
            __builder.OpenComponent<MudTable<T>>(seq);
            __builder.AddAttribute(__seq0, "Hover", __arg0);
            __builder.AddAttribute(__seq1, "Class", __arg1);
            __builder.AddAttribute(__seq2, "Height", __arg2);
            __builder.AddAttribute(__seq3, "FixedHeader", __arg3);
            __builder.AddAttribute(__seq4, "Dense", __arg4);
            __builder.AddAttribute(__seq5, "Items", __arg5);
            __builder.AddAttribute(__seq6, "Tag", __arg6);
            __builder.AddAttribute(__seq7, "GroupBy", __arg7);
            __builder.AddAttribute(__seq8, "HeaderContent", __arg8);
            __builder.AddAttribute(__seq9, "GroupHeaderTemplate", __arg9);
            __builder.AddAttribute(__seq10, "RowTemplate", __arg10);
            __builder.AddAttribute(__seq11, "RowEditingTemplate", __arg11);
            __builder.CloseComponent();
        }

        /// <summary>
        /// Builds a text field with a placeholder, an input type, a key-up callback and the
        /// Immediate flag. Value and ValueChanged share T, so the binding keeps the field's type.
        /// </summary>
        public static void CreateMudTextField_1<T>(RenderTreeBuilder __builder, int seq, int __seq0, string __arg0, int __seq1, InputType __arg1, int __seq2, EventCallback<KeyboardEventArgs> __arg2, int __seq3, bool __arg3, int __seq4, T __arg4, int __seq5, EventCallback<T> __arg5)
        {
            __builder.OpenComponent<MudTextField<T>>(seq);
            __builder.AddAttribute(__seq0, "Placeholder", __arg0);
            __builder.AddAttribute(__seq1, "InputType", __arg1);
            __builder.AddAttribute(__seq2, "OnKeyUp", __arg2);
            __builder.AddAttribute(__seq3, "Immediate", __arg3);
            __builder.AddAttribute(__seq4, "Value", __arg4);
            __builder.AddAttribute(__seq5, "ValueChanged", __arg5);
            __builder.CloseComponent();
        }

        /// <summary>
        /// Forwards unchanged to CreateMudTextField_1, so both fields render with the same
        /// attribute set.
        /// </summary>
        public static void CreateMudTextField_2<T>(RenderTreeBuilder __builder, int seq, int __seq0, string __arg0, int __seq1, InputType __arg1, int __seq2, EventCallback<KeyboardEventArgs> __arg2, int __seq3, bool __arg3, int __seq4, T __arg4, int __seq5, EventCallback<T> __arg5)
            => CreateMudTextField_1(__builder, seq, __seq0, __arg0, __seq1, __arg1, __seq2, __arg2, __seq3, __arg3, __seq4, __arg4, __seq5, __arg5);
    }
}
