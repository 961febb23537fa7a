/*
 * Backs a dialog that previews the customer-facing screen. Style strings are rebuilt from Settings
 * on every read, and a fixed sample order is created once in OnInitialized for the view to show.
 * Settings must be set before any style property is read, because each getter dereferences it.
 */
using System.Globalization;
using DalleRio.Application.Client.Components.Mud;
using DalleRio.Web.Components.Store.Setting.Model;
using Microsoft.AspNetCore.Components;
using MudBlazor;

namespace DalleRio.Web.Components.Store.Setting
{
    public class CustomerScreenPreviewBase : MudComponentBase
    {
        [CascadingParameter] private MudDialogInstance MudDialog { get; set; } = null!;

        [Parameter] public CultureInfo CultureInfo { get; set; } = null!;

        [Parameter] public CustomerScreenDisplaySettings Settings { get; set; } = null!;

        protected CustomerScreenPreviewModel Model { get; set; } = null!;

        /// <summary>
        /// Font sizes are given in points, so a HeaderFontSize of 14 yields "font-size: 14pt".
        /// </summary>
        protected string HeaderStyle =>
            $"font-family: {Settings.HeaderFontFamily}; font-size: {Settings.HeaderFontSize}pt; color: {Settings.HeaderFontColor}; font-weight: bold;";

        protected string ChoiceStyle =>
            $"font-family: {Settings.ProductTextFontFamily}; font-size: {Settings.ProductTextFontSize}pt; color: {Settings.ProductTextFontColor};";

        /// <summary>
        /// ProductStyle and TotalStyle reuse ChoiceStyle and only add bold weight, so font changes
        /// to product text reach all three.
        /// </summary>
        protected string ProductStyle => $"{ChoiceStyle} font-weight: bold;";

        protected string TotalStyle => $"{ChoiceStyle} font-weight: bold;";

        protected override void OnInitialized()
        {
            // The sample lines and the 58.97 total are fixed literals passed to the model, so they
            // don't change with Settings or CultureInfo.
            Model = new CustomerScreenPreviewModel(new List<Product>
            {
                new(1, "BUTCHA Hop & Grapefruit", 3.95M),
                new(1, "Menu Steak", 3.95M,
                    new List<ProductChoices>
                    {
                        new("Medium", 0),
                        new("Frieten Groot", 0.5M)
                    }),
                new(3, "Sprite (1L)", 12.95M)
            }, 58.97M);
        }
    }
}
