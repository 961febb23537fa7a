/*
 * Holds DefaultBody's parameters and its search logic. GetFilteredItems turns Items into the
 * visible subset by matching SearchTerm against a text for each item, supplied by GetSearchText
 * or, when that is null, by ToString.
 */
using DalleRio.Application.Client.Components.Loading.Models;
using Microsoft.AspNetCore.Components;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DalleRio.Application.Client.Components.PageElements
{
    public class DefaultBodyBase<TItem> : ComponentBase
    {
        #region Parameters

        [Parameter] public RenderFragment HeaderTemplate { get; set; }
        [Parameter] public string HeaderGridClass { get; set; } = "col-sm-12 col-lg-10";
        [Parameter] public string SearchGridClass { get; set; } = "col-sm-12  col-lg-2";

        [Parameter] public RenderFragment<TItem> BodyTemplate { get; set; }

        public string SearchTerm { get; set; } = "";

        [Parameter] public IEnumerable<TItem> Items { get; set; }

        [Parameter] public Func<TItem, string> GetSearchText { get; set; }

        #endregion Parameters

        #region Load Indicator

        [Parameter] public LoadingIndicatorSettings LoadingIndicatorSettings { get; set; } = new();

        #endregion Load Indicator

        #region Search

        /// <summary>
        /// Null items map to an empty string, so they never match a non-empty term.
        /// </summary>
        private static readonly Func<TItem, string> DefaultGetSearchText = item => item?.ToString() ?? "";

        /// <summary>
        /// Example: the term "ab" keeps an item whose text is "CAB", because the match is a
        /// case-insensitive invariant-culture substring test. A null Items gives an empty sequence,
        /// an empty term returns Items unfiltered, and a null from GetSearchText counts as empty
        /// text.
        /// </summary>
        public IEnumerable<TItem> GetFilteredItems()
        {
            var getSearchText = GetSearchText ?? DefaultGetSearchText;

            var itemsCollection = Items ?? Array.Empty<TItem>();

            var filteredItems = itemsCollection;

            if (!string.IsNullOrEmpty(SearchTerm))
            {
                filteredItems = filteredItems.Where(x =>
                    (getSearchText(x) ?? "").Contains(SearchTerm, StringComparison.InvariantCultureIgnoreCase));
            }

            return filteredItems;
        }

        #endregion Search
    }
}
