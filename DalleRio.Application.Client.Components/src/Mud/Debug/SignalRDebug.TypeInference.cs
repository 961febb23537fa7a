/*
 * Opens the MudBlazor tables of SignalRDebug with TItem taken from the items argument, so each
 * table's row template and selection set share that type.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using MudBlazor;

namespace __Blazor.DalleRio.Application.Client.Components.Mud.Debug.SignalRDebug
{
    /// <summary>
    /// Opens SignalRDebug's three tables with their item type taken from the items given.
    /// </summary>
    internal static class TypeInference
    {
        /// <summary>
        /// Builds a plain table with Hover and Dense flags, a header fragment and a row template
        /// that MudTable calls once per item.
        /// </summary>
        public static void CreateMudTable_0<TItem>(RenderTreeBuilder __builder, int seq, int __seq0, IEnumerable<TItem> __arg0, int __seq1, bool __arg1, int __seq2, bool __arg2, int __seq3, RenderFragment __arg3, int __seq4, RenderFragment<TItem> __arg4)
        {
            __builder.OpenComponent<MudTable<TItem>>(seq);
            __builder.AddAttribute(__seq0, "Items", __arg0);
            __builder.AddAttribute(__seq1, "Hover", __arg1);
            __builder.AddAttribute(__seq2, "Dense", __arg2);
            __builder.AddAttribute(__seq3, "HeaderContent", __arg3);
            __builder.AddAttribute(__seq4, "RowTemplate", __arg4);
            __builder.CloseComponent();
        }

        /// <summary>
        /// Forwards unchanged to CreateMudTable_0, so the second table uses the same attribute set.
        /// </summary>
        public static void CreateMudTable_1<TItem>(RenderTreeBuilder __builder, int seq, int __seq0, IEnumerable<TItem> __arg0, int __seq1, bool __arg1, int __seq2, bool __arg2, int __seq3, RenderFragment __arg3, int __seq4, RenderFragment<TItem> __arg4)
            => CreateMudTable_0(__builder, seq, __seq0, __arg0, __seq1, __arg1, __seq2, __arg2, __seq3, __arg3, __seq4, __arg4);

        /// <summary>
        /// Builds a multi-selection table. SelectedItems and SelectedItemsChanged form a two-way
        /// binding on a HashSet of rows, and ChildRowContent renders extra content under each row.
        /// </summary>
        public static void CreateMudTable_2<TItem>(RenderTreeBuilder __builder, int seq, int __seq0, IEnumerable<TItem> __arg0, int __seq1, bool __arg1, int __seq2, bool __arg2, int __seq3, bool __arg3, int __seq4, HashSet<TItem> __arg4, int __seq5, EventCallback<HashSet<TItem>> __arg5, int __seq6, RenderFragment __arg6, int __seq7, RenderFragment<TItem> __arg7, int __seq8, RenderFragment<TItem> __arg8)
        {
            __builder.OpenComponent<MudTable<TItem>>(seq);
            __builder.AddAttribute(__seq0, "Items", __arg0);
            __builder.AddAttribute(__seq1, "Hover", __arg1);
            __builder.AddAttribute(__seq2, "Dense", __arg2);
            __builder.AddAttribute(__seq3, "MultiSelection", __arg3);
            __builder.AddAttribute(__seq4, "SelectedItems", __arg4);
            __builder.AddAttribute(__seq5, "SelectedItemsChanged", __arg5);
            __builder.AddAttribute(__seq6, "HeaderContent", __arg6);
            __builder.AddAttribute(__seq7, "RowTemplate", __arg7);
            __builder.AddAttribute(__seq8, "ChildRowContent", __arg8);
            __builder.CloseComponent();
        }
    }
}
