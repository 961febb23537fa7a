/*
 * Drives a three-step dialog that lists a store's menus from the external service, lets the user
 * pick one and imports it. The menu list is fetched after the first render. The first step accepts
 * any selection that has a name or URL. The second step's Next creates a menu, updates it with
 * sync settings pointing at the chosen URL and asks the API to sync it. The selection and Settings
 * are shared state that the step handlers read and ImportAsync mutates.
 */
using DalleRio.Application.Client.BunnyCDN;
using DalleRio.Application.Client.Components.Mud;
using DalleRio.Application.Client.Components.Mud.Wizard.Step;
using DalleRio.Application.Menu.Import;
using DalleRio.Web.Clients;
using DalleRio.Web.Domain.Models.Apicbase.Response;
using DalleRio.Web.Domain.Models.Resources.Menu;
using Microsoft.AspNetCore.Components;
using MudBlazor;

namespace DalleRio.Web.Components.Store.Setting.Apicbase
{
    public class ImportApicbaseMenuDialogBase : MudComponentBase
    {
        [CascadingParameter]
        protected MudDialogInstance MudDialog { get; set; }

        [Parameter]
        public IWebApiClient WebApiClient { get; set; }

        [Parameter]
        public Guid OrganisationId { get; set; }

        [Parameter]
        public Guid StoreId { get; set; }

        [Parameter]
        public BunnyCDNPublicPaths BunnyCDNPublicPaths { get; set; }

        protected ApicbaseMenuDataListResponse ApicbaseMenuDataList { get; set; } = new();
        /// <summary>
        /// Starts as an empty instance so the first step's check can run before anything has been
        /// chosen.
        /// </summary>
        protected ApicbaseMenuData SelectedMenuData { get; set; } = new();
        protected MenuSettings Settings { get; set; } = new();
        protected MudWizardStepConfiguration FirstStep { get; set; } = new();
        protected MudWizardStepConfiguration SecondStep { get; set; } = new();
        protected MudWizardStepConfiguration CompletedStep { get; set; } = new();
        protected bool Importing { get; set; }

        protected override void OnInitialized()
        {
            IsLoading = true;

            FirstStep = new()
            {
                Order = 1,
                IsActive = true,
                Title = L["DalleRio.Web.Components.Store.Setting.Apicbase.ImportApicbaseMenuDialog.FirstStep.Title"],
                Description = L["DalleRio.Web.Components.Store.Setting.Apicbase.ImportApicbaseMenuDialog.FirstStep.Description"],
                StepName = L["DalleRio.Web.Components.Store.Setting.Apicbase.ImportApicbaseMenuDialog.FirstStep.StepName"],
                IsThatFormStep = true,
                NextButton = new MudWizardStepButtonConfiguration
                {
                    OnClick = new Action(() => FirstStep.IsValid = SelectedMenuData.Url.IsNotNullOrEmpty() || SelectedMenuData.Name.IsNotNullOrEmpty()),
                    Color = Color.Success,
                },
                PreviousButton = new MudWizardStepButtonConfiguration
                {
                    Text = L["DalleRio.Web.Components.Store.Setting.Apicbase.ImportApicbaseMenuDialog.FirstStep.Cancel"],
                    Color = Color.Error,
                    OnClick = new Action(() => Close()),
                },
            };

            // This step's validity changes only in ImportAsync, and only when the final sync call
            // succeeds.
            SecondStep = new()
            {
                Order = 2,
                Title = L["DalleRio.Web.Components.Store.Setting.Apicbase.ImportApicbaseMenuDialog.SecondStep.Title"],
                Description = L["DalleRio.Web.Components.Store.Setting.Apicbase.ImportApicbaseMenuDialog.SecondStep.Description"],
                StepName = L["DalleRio.Web.Components.Store.Setting.Apicbase.ImportApicbaseMenuDialog.SecondStep.StepName"],
                IsThatFormStep = false,
                NextButton = new MudWizardStepButtonConfiguration
                {
                    OnClick = new Action(() => ImportAsync()),
                    Color = Color.Success,
                },
            };

            CompletedStep = new()
            {
                Order = 3,
                Title = string.Empty,
                Description = string.Empty,
                StepName = L["DalleRio.Web.Components.Store.Setting.Apicbase.ImportApicbaseMenuDialog.CompletedStep.StepName"],
                PreviousButton = new MudWizardStepButtonConfiguration(true),
            };

            StateHasChanged();
        }

        protected override void OnAfterRender(bool firstRender)
        {
            if (firstRender)
            {
                // Loading begins only after the first render and is not awaited, so the dialog
                // renders with IsLoading set while the list is requested.
                GetMenuDataAsync();
            }

            base.OnAfterRender(firstRender);
        }

        /// <summary>
        /// A failed request keeps the previous list, which is empty on first load, and still clears
        /// IsLoading.
        /// </summary>
        private async void GetMenuDataAsync()
        {
            IsLoading = true;

            await StateHasChangedAsync();

            var menus = await WebApiClient.Stores.Apicbase.GetMenuDataListAsync(StoreId);

            if (menus.Success)
            {
                ApicbaseMenuDataList = menus.Content;
            }

            IsLoading = false;

            await StateHasChangedAsync();
        }

        /// <summary>
        /// Each call runs only if the previous one succeeded. Any failure leaves SecondStep.IsValid
        /// unchanged and simply ends the import.
        /// </summary>
        protected async void ImportAsync()
        {
            Importing = true;

            await StateHasChangedAsync();

            // Settings is sent here before the sync fields are set. The same instance is then
            // modified and sent again with the update.
            var createdMenu = await WebApiClient.Menus.CreateAsync(new CreateMenuRequest
            {
                OrganisationId = OrganisationId,
                Settings = Settings,
                Menu = new()
                {
                    Name = SelectedMenuData.Name,
                    Description = L["DalleRio.Web.Components.Store.Setting.Apicbase.ImportApicbaseMenuDialog.MenuDescription", SelectedMenuData.Url],
                },
            });

            if (createdMenu.Success)
            {
                // Marks the menu as synced from the external integration and records the source
                // URL, so the later sync call knows what to pull.
                Settings.SyncExternalParty = MenuImportSources.ApicbaseMenuIntegration;
                Settings.SyncExternalPartyMenuUrl = SelectedMenuData.Url;

                var updatedMenu = await WebApiClient.Menus.UpdateAsync(new()
                {
                    Menu = createdMenu.Content,
                    Settings = Settings,
                });

                if (updatedMenu.Success) 
                {
                    // Triggers the sync for the newly updated menu in this store. Only its success
                    // marks the step valid.
                    SecondStep.IsValid = (await WebApiClient.Menus.SyncExternalPartyMenuAsync(updatedMenu.Content.Id, StoreId)).Success;
                }
            }

            // Reached after every branch, so the importing indicator is cleared on both success
            // and failure responses.
            Importing = false;

            await StateHasChangedAsync();
        }

        /// <summary>
        /// Closes without a result value; the first step's Previous button uses this rather than
        /// Cancel.
        /// </summary>
        protected void Close() => MudDialog?.Close();

        protected void Cancel() => MudDialog?.Cancel();
    }
}
