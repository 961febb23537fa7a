/*
 * Two settings-page routines that load menus through the organisation's web API client. InitMData
 * collects the active kitchen stations from the latest published menu version of each active
 * product line, and replaces the stored station list, saves it and raises SettingsSaved if the set
 * of station IDs has changed. ShowFiskalyAppHelperDialogAsync checks that each product line's
 * latest menu version defines both 19 and 7 percent taxes. If any menu lacks one, it shows a
 * message naming those menus and stops. Otherwise it opens the TSE setup dialog and copies the
 * returned TSS data into the integration settings before saving.
 */
using System.Threading.Tasks;
using Blazored.LocalStorage;
using DalleRio.Application.Client.Components.Mud;
using DalleRio.Application.Client.Services;
using DalleRio.Application.Clients;
using DalleRio.Application.Events;
using DalleRio.Application.Logging;
using DalleRio.Application.Menu.Composition;
using DalleRio.Web.Clients;
using FluentValidation.Results;
using Microsoft.AspNetCore.Components;
using MudBlazor;
using DalleRio.Web.Domain.Models.Resources;
using Task = System.Threading.Tasks.Task;
using StoreModel = DalleRio.Web.Domain.Models.Resources.Store;
using DalleRio.Application.Localization;
using DalleRio.Application.Client.Components.Modals;
using DalleRio.Application.Client;
using DalleRio.Web.Components.Store.Setting.Integration;
using DalleRio.Web.Components.Store.Setting.Integration.Models;
using DalleRio.Web.Domain.Models.Settings;
using DalleRio.Web.Domain.Models.Responses;
using System;
using System.Collections.Generic;
using System.Linq;
using DalleRio.Application.Extensions;
using Microsoft.Extensions.Localization;
using System.Net.Http;
using System.Net.Http.Json;

namespace DalleRio.Web.Components.Store.Setting;

public partial class SettingsBase : DalleRio.Application.Client.Components.Mud.MudComponentBase
{
    protected async Task InitMData()
    {
        var client = await WebApiClientProvider.GetWebApiClientAsync(OrganisationId);
        var kitchenStations = new List<DalleRio.Application.Menu.Composition.KitchenStation>();
        // German is the fallback, and each successful menu version overwrites it, so the last one
        // processed sets the language for every station name.
        var defaultLanguage = SupportedLanguages.German;
        var productLines = await client.Stores.ProductLines.GetAsync(StoreId);

        if (productLines.Success)
        {
            // Only lines whose Active is exactly true are used, so a null Active is skipped.
            foreach (var productLine in productLines.Content.Where(i => i.Active == true))
            {
                var menu = await client.Menus.GetAsync(productLine.MenuId);

                if (menu.Success)
                {
                    var menuVersion = await client.Menus.Versions.GetLatestPublishedAsync(menu.Content.Id);

                    if (menuVersion.Success)
                    {
                        // A missing link anywhere in the chain adds nothing, and stations with a
                        // null Active count as inactive; stations that appear in several menus are
                        // added once per menu.
                        kitchenStations.AddRange(menuVersion.Content.MenuMasterData?.KitchenStation?.KitchenStations?
                            .Where(i => i.Active.NullAsFalse())
                            ?? new List<DalleRio.Application.Menu.Composition.KitchenStation>());

                        defaultLanguage = menuVersion.Content.MenuMasterData?.DefaultLanguage ?? SupportedLanguages.German;
                    }
                }
            }

            // Only IDs are compared. With stored {A,B} and fetched {A,C}, the counts match but C
            // is not found, so the list is rewritten. A renamed or recoloured station with an
            // unchanged ID does not trigger a save.
            if (kitchenStations.Count != SettingsModel.StoreIdentitySettings.KitchenStations.Count
                || !kitchenStations.All(i => SettingsModel.StoreIdentitySettings.KitchenStations.Any(j => j.Id == i.Id)))
            {
                // Names are translated into defaultLanguage, and a station with no Name gets a
                // null name.
                SettingsModel.StoreIdentitySettings.KitchenStations =
                    kitchenStations.Select(i => new
                        Web.Domain.Models.Settings.KitchenStation()
                    {
                        Id = i.Id,
                        Position = i.Position,
                        Columns = i.Columns,
                        Color = i.Color,
                        Name = i.Name?.GetTranslation(defaultLanguage),
                        Rows = i.Rows
                    }).ToList();

                // The parent is notified only after the save has completed.
                await ClientSettingsManager.SaveAsync();
                await SettingsSaved.InvokeAsync();
            }
        }
    }

    protected async Task ShowFiskalyAppHelperDialogAsync()
    {
        // The finally block resets Processing on every exit, including the early returns and
        // exceptions.
        Processing = true;

        try
        {
            var client = await WebApiClientProvider.GetWebApiClientAsync(OrganisationId);
            var germanHighVatRate = 19;
            var germanLowVatRate = 7;
            var productLines = await client.Stores.ProductLines.GetAsync(StoreId);
            // Maps each VAT rate to the names of the menus that lack a tax at that percentage.
            var mappedProducToMenu = new Dictionary<decimal, List<string>>();

            if (productLines.Success)
            {
                // Both keys are created up front, so the indexer reads further down cannot throw
                // KeyNotFoundException.
                mappedProducToMenu[germanHighVatRate] = new List<string>();
                mappedProducToMenu[germanLowVatRate] = new List<string>();

                // Unlike InitMData, this loop covers inactive product lines too and uses the
                // latest version, not only the latest published one.
                foreach (var productLine in productLines.Content)
                {
                    var menuResult = await client.Menus.GetAsync(productLine.MenuId);

                    // A failed menu or version fetch ends the method without showing any dialog.
                    if (!menuResult.Success)
                        return;

                    var menuVersion = await client.Menus.Versions.GetLatestAsync(menuResult.Content.Id);

                    if (!menuVersion.Success)
                        return;

                    // The == false test lists a menu only when its Taxes list exists and has no
                    // match. If MenuMasterData, Tax or Taxes is null, the result is null, not
                    // false, so the menu is not listed. Taxes of [19] give false for 7, so that
                    // menu is added under 7.
                    if (menuVersion.Content.MenuMasterData?.Tax?.Taxes?.Any(i => i.Percentage == germanHighVatRate) == false)
                    {
                        mappedProducToMenu[germanHighVatRate].Add(menuResult.Content.Name);
                    }

                    if (menuVersion.Content.MenuMasterData?.Tax?.Taxes?.Any(i => i.Percentage == germanLowVatRate) == false)
                    {
                        mappedProducToMenu[germanLowVatRate].Add(menuResult.Content.Name);
                    }
                }

                var options = new DialogOptions { NoHeader = false, FullWidth = true, CloseButton = true, CloseOnEscapeKey = false, DisableBackdropClick = true, MaxWidth = MaxWidth.Medium };

                // A single missing rate in any menu blocks the setup dialog.
                if (mappedProducToMenu[germanHighVatRate].Any() || mappedProducToMenu[germanLowVatRate].Any())
                {
                    // The message starts with an intro that receives "19,7", then adds one line
                    // for each rate that has gaps, listing the affected menu names joined with
                    // commas.
                    var message = L["DalleRio.Web.Components.Store.Settings.TSETaxesNotDefinedMessageIntro",
                            $"{germanHighVatRate},{germanLowVatRate}"].ToString();

                    if (mappedProducToMenu[germanHighVatRate].Any())
                        message += L["DalleRio.Web.Components.Store.Settings.TSETaxesNotDefinedMessageHighVatRate",
                            germanHighVatRate, string.Join(",", mappedProducToMenu[germanHighVatRate])];

                    if (mappedProducToMenu[germanLowVatRate].Any())
                        message += L["DalleRio.Web.Components.Store.Settings.TSETaxesNotDefinedMessageLowVatRate",
                            germanLowVatRate, string.Join(",", mappedProducToMenu[germanLowVatRate])];

                    await PromptBase.ShowDialogAsync(DialogService,
                            L["DalleRio.Web.Components.Store.Settings.TSETaxesNotDefinedTitle"],
                            message, L["OK"], options, Color.Primary);

                    return;
                }


                var parameters = new DialogParameters();
                parameters.Add("StoreId", StoreId);

                var title = L["DalleRio.Web.Components.Store.Settings.SetupTSE"];
                // Awaiting Result waits until the user closes the dialog.
                var dialogResult = (await DialogService.Show<SetupTSEIntegrationSettings>(title, parameters, options)
                    .Result);

                if (!dialogResult.Canceled)
                {
                    // The as cast gives null if the dialog returns data of another type.
                    var model = dialogResult.Data as TSSModel;

                    SettingsModel.IntegrationSettings.FiskalyAPIKey = model.FiskalyAPIKey;
                    SettingsModel.IntegrationSettings.FiskalyAPISecret = model.FiskalyAPISecret;
                    SettingsModel.IntegrationSettings.TSSState = model.TSSState;
                    SettingsModel.IntegrationSettings.TSSId = model.TSSId;
                    SettingsModel.IntegrationSettings.TSSPINCode = model.TSSPINCode;
                    SettingsModel.IntegrationSettings.TSSPUKCode = model.TSSPUKCode;
                    SettingsModel.IntegrationSettings.TSSClientId = model.TSSClientId;
                    // The store mode is switched back to Normal before the settings are saved.
                    SelectedStoreMode = (int)Web.Domain.Enums.StoreModeTypes.Normal;
                    await SaveSettingsChanges();
                }
            }
        }
        finally
        {
            Processing = false;
        }
    }
}
