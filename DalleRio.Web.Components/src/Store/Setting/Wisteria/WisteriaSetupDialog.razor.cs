/*
 * Runs a two-step MudBlazor wizard dialog that collects Wisteria client credentials into the
 * settings object the caller passes in. OnInitialized builds the setup step, which validates
 * through ValidateForm and whose back button cancels the dialog, then the completion step. Save
 * turns the integration on and closes the dialog with that same settings instance as its result.
 * ShowDialogAsync opens the dialog with Escape and backdrop clicks unable to close it.
 */
using DalleRio.Application.Client.BunnyCDN;
using DalleRio.Application.Client.Components.Mud.Wizard.Step;
using DalleRio.Web.Components.Store.Setting.Model;
using DalleRio.Web.Domain.Models.Wisteria;
using Microsoft.AspNetCore.Components;
using MudBlazor;

namespace DalleRio.Web.Components.Store.Setting.Wisteria;

public class WisteriaSetupDialogBase : MudComponentBase
{
	[CascadingParameter] 
	public MudDialogInstance? MudDialog { get; set; }
	[Parameter]
	public BunnyCDNPublicPaths? BunnyCDNPublicPaths { get; set; }
	[Parameter]
	public WisteriaSettings? WisteriaSettings { get; set; }
	/// <summary>
	/// Enum values are filtered to Provider, so the list offers just that grouping mode.
	/// </summary>
	protected List<WisteriaGroupingMode> WisteriaGroupingModes => Enum.GetValues<WisteriaGroupingMode>().Where(x => x == WisteriaGroupingMode.Provider).ToList();
	protected MudWizardStepConfiguration SetupStep { get; set; } = new();
	protected MudWizardStepConfiguration CompleteStep { get; set; } = new();

	protected override void OnInitialized()
	{
		SetupStep = new MudWizardStepConfiguration
		{
			Order = 1,
			StepName = L["DalleRio.Web.Components.Store.Settings.Wisteria.WisteriaSetupDialog.Steps.Setup.StepName"],
			Title = L["DalleRio.Web.Components.Store.Settings.Wisteria.WisteriaSetupDialog.Steps.Setup.Title"],
			Description = L["DalleRio.Web.Components.Store.Settings.Wisteria.WisteriaSetupDialog.Steps.Setup.Description"],
			IsActive = true,
			IsThatFormStep = true,
			Validate = ValidateForm,
			PreviousButton = new MudWizardStepButtonConfiguration
			{
				Text = L["DalleRio.Web.Components.Store.Settings.Wisteria.WisteriaSetupDialog.Steps.Setup.Cancel"],
				OnClick = Close,
				Color = MudBlazor.Color.Error
			},
			NextButton = new MudWizardStepButtonConfiguration(MudBlazor.Color.Success)
		};

		CompleteStep = new MudWizardStepConfiguration
		{
			Order = 2,
			StepName = L["DalleRio.Web.Components.Store.Settings.Wisteria.WisteriaSetupDialog.Steps.Complete.StepName"],
			Title = L["DalleRio.Web.Components.Store.Settings.Wisteria.WisteriaSetupDialog.Steps.Complete.Title"],
			Description = L["DalleRio.Web.Components.Store.Settings.Wisteria.WisteriaSetupDialog.Steps.Complete.Description"],
			PreviousButton = new MudWizardStepButtonConfiguration(true)
		};

		// Re-renders so the markup picks up the step configurations that replaced the empty
		// defaults.
		StateHasChanged();
	}

	protected Task<bool> ValidateForm()
	{
		// Both ClientId and ClientSecret must be non-empty for the step to pass; the outcome is
		// also kept on the step. WisteriaSettings must be supplied, because the null-forgiving
		// access throws otherwise.
		SetupStep.IsValid = WisteriaSettings!.ClientId.IsNotNullOrEmpty() && WisteriaSettings.ClientSecret.IsNotNullOrEmpty();
		return Task.FromResult(SetupStep.IsValid);
	}

	protected void Save()
	{
		// Changes the caller's own instance, which is also passed back as the dialog result.
		WisteriaSettings!.IntegrationEnabled = true;
		MudDialog!.Close(WisteriaSettings);
	}

	protected void Close()
	{
		MudDialog!.Cancel();
	}

	/// <summary>
	/// Awaiting this gives a canceled result when Close is used, and the settings when Save is
	/// used.
	/// </summary>
	public async static Task<DialogResult> ShowDialogAsync(IDialogService dialogService, BunnyCDNPublicPaths bunnyCDNPublicPaths, WisteriaSettings wisteriaSettings)
	{
		return await dialogService.ForComponent<WisteriaSetupDialog>()
			.WithParameter(i => i.BunnyCDNPublicPaths, bunnyCDNPublicPaths)
			.WithParameter(i => i.WisteriaSettings, wisteriaSettings)
			.WithOption(i => i.MaxWidth, MaxWidth.Large)
			.WithOption(i => i.NoHeader, false)
			.WithOption(i => i.FullWidth, false)
			.WithOption(i => i.CloseButton, false)
			.WithOption(i => i.CloseOnEscapeKey, false)
			.WithOption(i => i.DisableBackdropClick, true)
			.ShowAsync();
	}
}
