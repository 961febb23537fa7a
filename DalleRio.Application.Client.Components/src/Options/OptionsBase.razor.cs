/*
 * Parameters for the generic Options selector, plus selectedValue, a plain field rather than a
 * parameter, which the select writes and the Select link reads; it starts empty.
 */
using Microsoft.AspNetCore.Components;
using System.Collections.Generic;



namespace DalleRio.Application.Client.Components.Options

{
    public class OptionsBase<TItem>:ComponentBase
    {

        #region Parameters
        [Parameter] public RenderFragment<TItem> ItemTemplate { get; set; }
        [Parameter] public string Title { get; set; }
        [Parameter] public string Href { get; set; }
        [Parameter] public IEnumerable<TItem> Items { get; set; }

        [Parameter] public string DivClass { get; set; }
        
        public string selectedValue = string.Empty;

        #endregion Parameters
    }
}
