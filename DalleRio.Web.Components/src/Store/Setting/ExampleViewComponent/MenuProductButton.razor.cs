/*
 * Supplies a Razor menu product button with fixed sample content: a set price, allergen and label
 * sets, and an overlay for allergens and labels that can be toggled. Size, culture and CDN paths
 * come in as component parameters.
 */
using DalleRio.Application.Client.BunnyCDN;
using DalleRio.Application.Client.Components.Menus.Model;
using DalleRio.Application.Client.Components.Mud;
using DalleRio.Application.Menu;
using Microsoft.AspNetCore.Components;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Security.Claims;

namespace DalleRio.Web.Components.Store.Setting.ExampleViewComponent
{
    public class MenuProductButtonExampleViewBase : MudComponentBase
    {
        [Parameter]
        public ButtonSizeTypes ButtonSizeType { get; set; }

        [Parameter]
        public CultureInfo? StoreCultureInfo { get; set; }

        [Parameter]
        public BunnyCDNPublicPaths? BunnyCDNPublicPaths { get; set; }

        protected bool IsVisibleAllergensAndLabelsOverlay { get; set; }

        /// <summary>
        /// The flag starts false, so the first call shows the overlay and the next call hides it
        /// again.
        /// </summary>
        protected void ChangeVisibleInfoContent()
        {
            IsVisibleAllergensAndLabelsOverlay = !IsVisibleAllergensAndLabelsOverlay;
        }

        protected decimal Price = 15M;

        /// <summary>
        /// Fixed sample values are cast to the enum, then to Enum, before ToFlags runs.
        /// </summary>
        protected IEnumerable<Enum> AllergenFlags = ((Enum)(Allergens)861).ToFlags();

        protected IEnumerable<Enum> LabelFlags = ((Enum)(Labels)718).ToFlags();
    }
}
