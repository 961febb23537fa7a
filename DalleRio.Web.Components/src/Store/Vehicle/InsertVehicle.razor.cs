/*
 * Builds, in C# rather than markup, a MudBlazor dialog with an edit form for the inherited Vehicle
 * model. It is also routed as a page at /Vehicle. BuildRenderTree opens the dialog, and nested
 * render methods lay out grids of items. Each input reads its current value from Vehicle and
 * writes edits back through a ValueChanged or DateChanged callback, so the model always holds what
 * the user typed. A valid submit runs HandleValidSubmit and the close button runs CloseAsync. The
 * AddGrid, AddItem, AddTextField and AddDatePicker helpers keep the frame sequence numbering
 * consistent, and every label is a localized string looked up in L by key.
 */
using System;
using System.Linq.Expressions;
using DalleRio.Application.Client;
using DalleRio.Web.Domain.Enums;
using DalleRio.Web.Domain.Models;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using MudBlazor;

namespace DalleRio.Web.Components.Store.Vehicle
{
    [Route("/Vehicle")]
    public class InsertVehicle : InsertVehicleBase
    {
        public InsertVehicle()
        {
        }

        /// <summary>
        /// Renders nothing at all while IsStoreOnTerminating is true. Otherwise the dialog's
        /// content is the RenderForm method group cast to a RenderFragment delegate. That delegate
        /// opens its own frame scope, which is why every render method can start its sequence
        /// numbers at 0.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            if (IsStoreOnTerminating)
            {
                return;
            }

            builder.OpenComponent<MudDialog>(0);
            builder.AddAttribute(1, "Class", "dallerio-dialog");
            builder.AddAttribute(2, "DialogContent", (RenderFragment)RenderForm);
            builder.CloseComponent();
        }

        private void RenderForm(RenderTreeBuilder builder)
        {
            builder.OpenComponent<EditForm>(0);
            builder.AddAttribute(1, "style", "width: 100%;");
            builder.AddAttribute(2, "Model", (object)Vehicle);
            // HandleValidSubmit runs only after the DataAnnotationsValidator placed inside this
            // form reports no errors for the current EditContext.
            builder.AddAttribute(3, "OnValidSubmit", EventCallback.Factory.Create<EditContext>(this, HandleValidSubmit));
            // The EditContext passed to the child content is ignored. The lambda just returns
            // RenderFormContent as the fragment to render inside the form.
            builder.AddAttribute(4, "ChildContent", (RenderFragment<EditContext>)(context => RenderFormContent));
            builder.CloseComponent();
        }

        private void RenderFormContent(RenderTreeBuilder builder)
        {
            // The validator must be a child of the EditForm so it can attach to the form's
            // EditContext and apply the model's data annotation rules.
            builder.OpenComponent<DataAnnotationsValidator>(0);
            builder.CloseComponent();
            builder.OpenComponent<MudItem>(1);
            builder.AddAttribute(2, "xs", 12);
            builder.AddAttribute(3, "ChildContent", (RenderFragment)RenderPaper);
            builder.CloseComponent();
        }

        private void RenderPaper(RenderTreeBuilder builder)
        {
            builder.OpenComponent<MudPaper>(0);
            builder.AddAttribute(1, "Class", "pa-3");
            builder.AddAttribute(2, "Elevation", 0);
            builder.AddAttribute(3, "Square", true);
            builder.AddAttribute(4, "ChildContent", (RenderFragment)RenderPaperContent);
            builder.CloseComponent();
        }

        /// <summary>
        /// AddGrid uses two sequence numbers (n and n+1), so the grids step by 2: 0–1, 2–3, 4–5 and
        /// 6–7. The stack then starts at 8. Shrinking a step would make sequence numbers collide.
        /// </summary>
        private void RenderPaperContent(RenderTreeBuilder builder)
        {
            AddGrid(builder, 0, RenderNameAndColor);
            AddGrid(builder, 2, RenderTypeBrandAndModel);
            AddGrid(builder, 4, RenderPlateAndChassis);
            AddGrid(builder, 6, RenderAdditionalInformation);
            builder.OpenComponent<MudStack>(8);
            builder.AddAttribute(9, "Row", true);
            builder.AddAttribute(10, "ChildContent", (RenderFragment)RenderButtons);
            builder.CloseComponent();
        }

        /// <summary>
        /// AddItem uses five sequence numbers (n to n+4), so sibling items step by 5: 0, 5, 10. The
        /// items are 6 columns each from the small breakpoint up, placing name and color side by
        /// side.
        /// </summary>
        private void RenderNameAndColor(RenderTreeBuilder builder)
        {
            AddItem(builder, 0, 6, 6, nameBuilder =>
            {
                nameBuilder.OpenComponent<MudTextField<string>>(0);
                nameBuilder.AddAttribute(1, "Label", L["DalleRio.Web.Client.Pages.Vehicle.InsertVehicle.Name"].Value);
                nameBuilder.AddAttribute(2, "Required", true);
                nameBuilder.AddAttribute(3, "RequiredError", L["DalleRio.Web.Client.Pages.Vehicle.InsertVehicle.NameRequired"].Value);
                // The For expression ties this field to Vehicle.Name, so validation messages the
                // EditContext reports for Name appear under this input.
                nameBuilder.AddAttribute(4, "For", (Expression<Func<string>>)(() => Vehicle.Name));
                nameBuilder.AddAttribute(5, "Value", Vehicle.Name);
                // An EventCallback created with this as receiver re-renders the component after
                // the setter runs. The next render then passes the updated Vehicle.Name back as
                // Value.
                nameBuilder.AddAttribute(6, "ValueChanged", EventCallback.Factory.Create<string>(this, value => Vehicle.Name = value));
                nameBuilder.CloseComponent();
            });
            AddItem(builder, 5, 6, 6, colorBuilder =>
            {
                colorBuilder.OpenComponent<MudTextField<string>>(0);
                colorBuilder.AddAttribute(1, "Label", L["DalleRio.Web.Client.Pages.Vehicle.InsertVehicle.VehicleColor"].Value);
                colorBuilder.AddAttribute(2, "For", (Expression<Func<string>>)(() => Vehicle.Color));
                colorBuilder.AddAttribute(3, "Value", Vehicle.Color);
                colorBuilder.AddAttribute(4, "ValueChanged", EventCallback.Factory.Create<string>(this, value => Vehicle.Color = value));
                colorBuilder.CloseComponent();
            });
        }

        /// <summary>
        /// Column widths add up to a full 12-column row: type takes 6, brand 3 and model 3.
        /// </summary>
        private void RenderTypeBrandAndModel(RenderTreeBuilder builder)
        {
            AddItem(builder, 0, 6, 6, typeBuilder =>
            {
                typeBuilder.OpenComponent<MudSelect<VehicleTypes>>(0);
                typeBuilder.AddAttribute(1, "Variant", Variant.Text);
                typeBuilder.AddAttribute(2, "Required", true);
                typeBuilder.AddAttribute(3, "Label", L["DalleRio.Web.Client.Pages.Vehicle.InsertVehicle.PleaseSelectVehicleType"].Value);
                typeBuilder.AddAttribute(4, "RequiredError", L["DalleRio.Web.Client.Pages.Vehicle.InsertVehicle.TypeRequired"].Value);
                // The For expression points validation for the select at Vehicle.Type, the same
                // way the name field does for Name.
                typeBuilder.AddAttribute(5, "For", (Expression<Func<VehicleTypes>>)(() => Vehicle.Type));
                typeBuilder.AddAttribute(6, "Value", Vehicle.Type);
                typeBuilder.AddAttribute(7, "ValueChanged", EventCallback.Factory.Create<VehicleTypes>(this, value => Vehicle.Type = value));
                typeBuilder.AddAttribute(8, "ChildContent", (RenderFragment)RenderVehicleTypeItems);
                typeBuilder.CloseComponent();
            });
            AddItem(builder, 5, 3, 3, brandBuilder => AddTextField(brandBuilder, "DalleRio.Web.Client.Pages.Vehicle.InsertVehicle.Brand", Vehicle.Brand, value => Vehicle.Brand = value));
            AddItem(builder, 10, 3, 3, modelBuilder => AddTextField(modelBuilder, "DalleRio.Web.Client.Pages.Vehicle.InsertVehicle.Model", Vehicle.Model, value => Vehicle.Model = value));
        }

        /// <summary>
        /// Emits one select item per entry in VehiclesTypes. Every iteration reuses sequences 0–2,
        /// which is normal inside a loop. The visible text is localized using the enum value's
        /// fully qualified name as the key.
        /// </summary>
        private void RenderVehicleTypeItems(RenderTreeBuilder builder)
        {
            foreach (var item in VehiclesTypes)
            {
                builder.OpenComponent<MudSelectItem<VehicleTypes>>(0);
                builder.AddAttribute(1, "Value", item);
                builder.AddAttribute(2, "ChildContent", (RenderFragment)(itemBuilder =>
                    itemBuilder.AddContent(0, L[EnumExtensions.GetFullyQualifiedName(item)].Value)));
                builder.CloseComponent();
            }
        }

        private void RenderPlateAndChassis(RenderTreeBuilder builder)
        {
            AddItem(builder, 0, 6, 6, plateBuilder => AddTextField(plateBuilder, "DalleRio.Web.Client.Pages.Vehicle.InsertVehicle.LicensePlate", Vehicle.LicencePlate, value => Vehicle.LicencePlate = value));
            AddItem(builder, 5, 6, 6, chassisBuilder => AddTextField(chassisBuilder, "DalleRio.Web.Client.Pages.Vehicle.InsertVehicle.ChassisNumber", Vehicle.ChassisNumber, value => Vehicle.ChassisNumber = value));
        }

        /// <summary>
        /// The panel's content is two grids at sequences 0 and 2. They are numbered in the inner
        /// fragment's own scope, separate from the outer grids.
        /// </summary>
        private void RenderAdditionalInformation(RenderTreeBuilder builder)
        {
            builder.OpenComponent<MudExpansionPanel>(0);
            builder.AddAttribute(1, "Class", "mt-6");
            // The header text follows the expanded state. ExpandedChanged writes the state back
            // so the label switches between show and hide.
            builder.AddAttribute(2, "Text", IsExpandedAdditionalInformation
                ? L["DalleRio.Web.Client.Pages.Vehicle.InsertVehicle.HideAdditionalInformation"].Value
                : L["DalleRio.Web.Client.Pages.Vehicle.InsertVehicle.ShowAdditionalInformation"].Value);
            builder.AddAttribute(3, "Expanded", IsExpandedAdditionalInformation);
            builder.AddAttribute(4, "ExpandedChanged", EventCallback.Factory.Create<bool>(this, value => IsExpandedAdditionalInformation = value));
            builder.AddAttribute(5, "ChildContent", (RenderFragment)(panelBuilder =>
            {
                AddGrid(panelBuilder, 0, RenderInspectionDates);
                AddGrid(panelBuilder, 2, RenderUsage);
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// With sm 6 and md 4, the three date pickers fill one 12-column row on medium screens (3 ×
        /// 4). On small screens they wrap two per row (6 + 6).
        /// </summary>
        private void RenderInspectionDates(RenderTreeBuilder builder)
        {
            AddItem(builder, 0, 6, 4, maintenanceBuilder => AddDatePicker(maintenanceBuilder, "DalleRio.Web.Client.Pages.Vehicle.InsertVehicle.LastCheckMoment", Vehicle.LastMaintenanceAt, value => Vehicle.LastMaintenanceAt = value));
            AddItem(builder, 5, 6, 4, inspectionBuilder => AddDatePicker(inspectionBuilder, "DalleRio.Web.Client.Pages.Vehicle.InsertVehicle.CheckValidUntil", Vehicle.UpcommingPeriodicTechnicalInspection, value => Vehicle.UpcommingPeriodicTechnicalInspection = value));
            AddItem(builder, 10, 6, 4, warrantyBuilder => AddDatePicker(warrantyBuilder, "DalleRio.Web.Client.Pages.Vehicle.InsertVehicle.EndOfWarranty", Vehicle.WarrantyExpiresAt, value => Vehicle.WarrantyExpiresAt = value));
        }

        private void RenderUsage(RenderTreeBuilder builder)
        {
            // The construction-year picker opens in year view and pins FixMonth and FixDay to
            // today's month and day. Choosing a year therefore produces a full date, which
            // displays as only the year through the "yyyy" format.
            AddItem(builder, 0, 6, 4, yearBuilder =>
            {
                yearBuilder.OpenComponent<MudDatePicker>(0);
                yearBuilder.AddAttribute(1, "Label", L["DalleRio.Web.Client.Pages.Vehicle.InsertVehicle.ConstructionYear"].Value);
                // The helper text shows the whole stored date in short form. When ConstructionYear
                // is null, the null-conditional yields null and no helper text is shown.
                yearBuilder.AddAttribute(2, "HelperText", Vehicle.ConstructionYear?.ToShortDateString());
                yearBuilder.AddAttribute(3, "OpenTo", OpenTo.Year);
                yearBuilder.AddAttribute(4, "FixMonth", (int?)DateTime.Today.Month);
                yearBuilder.AddAttribute(5, "FixDay", (int?)DateTime.Today.Day);
                yearBuilder.AddAttribute(6, "DateFormat", "yyyy");
                yearBuilder.AddAttribute(7, "Date", Vehicle.ConstructionYear);
                yearBuilder.AddAttribute(8, "DateChanged", EventCallback.Factory.Create<DateTime?>(this, value => Vehicle.ConstructionYear = value));
                yearBuilder.CloseComponent();
            });
            AddItem(builder, 5, 6, 4, kilometersBuilder =>
            {
                // Integer text field bound directly to KmRegistrationBought. It has no For
                // expression or Required flag, unlike the name and type fields.
                kilometersBuilder.OpenComponent<MudTextField<int>>(0);
                kilometersBuilder.AddAttribute(1, "Label", L["DalleRio.Web.Client.Pages.Vehicle.InsertVehicle.DrivenKilometersWhenBought"].Value);
                kilometersBuilder.AddAttribute(2, "Value", Vehicle.KmRegistrationBought);
                kilometersBuilder.AddAttribute(3, "ValueChanged", EventCallback.Factory.Create<int>(this, value => Vehicle.KmRegistrationBought = value));
                kilometersBuilder.CloseComponent();
            });
            AddItem(builder, 10, 6, 4, inUseBuilder => AddDatePicker(inUseBuilder, "DalleRio.Web.Client.Pages.Vehicle.InsertVehicle.InUseSince", Vehicle.InUseSince, value => Vehicle.InUseSince = value));
        }

        /// <summary>
        /// Renders inside a row stack: the spacer first, then Close, then Save. Sequence numbers
        /// run 0–11 across all three siblings, so no two frames share one.
        /// </summary>
        private void RenderButtons(RenderTreeBuilder builder)
        {
            // MudSpacer takes up the free space in the row, which pushes both buttons to its end.
            builder.OpenComponent<MudSpacer>(0);
            builder.CloseComponent();

            builder.OpenComponent<MudButton>(1);
            builder.AddAttribute(2, "Variant", Variant.Outlined);
            builder.AddAttribute(3, "Color", Color.Error);
            // The click arguments are discarded and CloseAsync is called. This button has no
            // submit type, so it does not trigger form validation.
            builder.AddAttribute(4, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, _ => CloseAsync()));
            builder.AddAttribute(5, "ChildContent", (RenderFragment)(closeBuilder =>
                closeBuilder.AddContent(0, L["DalleRio.Web.Client.Pages.Vehicle.InsertVehicle.Close"].Value)));
            builder.CloseComponent();

            builder.OpenComponent<MudButton>(6);
            builder.AddAttribute(7, "StartIcon", Icon.Save.Solid);
            builder.AddAttribute(8, "Variant", Variant.Filled);
            builder.AddAttribute(9, "Color", Color.Success);
            // As a submit button inside the EditForm, it starts validation and then the
            // OnValidSubmit callback, so it needs no OnClick handler.
            builder.AddAttribute(10, "ButtonType", ButtonType.Submit);
            builder.AddAttribute(11, "ChildContent", (RenderFragment)(saveBuilder =>
            {
                saveBuilder.OpenComponent<MudText>(0);
                saveBuilder.AddAttribute(1, "ChildContent", (RenderFragment)(textBuilder =>
                    textBuilder.AddContent(0, L["DalleRio.Web.Client.Pages.Vehicle.InsertVehicle.Save"].Value)));
                saveBuilder.CloseComponent();
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// Shared builder for optional text fields. It sets label, value and change callback only,
        /// with no Required flag or For expression, so these fields get no field-level validation
        /// display.
        /// </summary>
        private void AddTextField(RenderTreeBuilder builder, string labelKey, string value, Action<string> setValue)
        {
            builder.OpenComponent<MudTextField<string>>(0);
            builder.AddAttribute(1, "Label", L[labelKey].Value);
            builder.AddAttribute(2, "Value", value);
            builder.AddAttribute(3, "ValueChanged", EventCallback.Factory.Create<string>(this, setValue));
            builder.CloseComponent();
        }

        /// <summary>
        /// Shared builder for nullable date fields. The display format is the short date pattern of
        /// StoreCultureInfo, so dates follow the store's culture rather than the browser's.
        /// </summary>
        private void AddDatePicker(RenderTreeBuilder builder, string labelKey, DateTime? value, Action<DateTime?> setValue)
        {
            builder.OpenComponent<MudDatePicker>(0);
            builder.AddAttribute(1, "Variant", Variant.Text);
            builder.AddAttribute(2, "DateFormat", StoreCultureInfo.DateTimeFormat.ShortDatePattern);
            builder.AddAttribute(3, "Label", L[labelKey].Value);
            builder.AddAttribute(4, "Date", value);
            builder.AddAttribute(5, "DateChanged", EventCallback.Factory.Create<DateTime?>(this, setValue));
            builder.CloseComponent();
        }

        /// <summary>
        /// Wraps content in a MudGrid and consumes two sequence numbers: sequence for the component
        /// and sequence + 1 for its content. Callers must step by at least 2 between sibling grids.
        /// </summary>
        private static void AddGrid(RenderTreeBuilder builder, int sequence, RenderFragment content)
        {
            builder.OpenComponent<MudGrid>(sequence);
            builder.AddAttribute(sequence + 1, "ChildContent", content);
            builder.CloseComponent();
        }

        /// <summary>
        /// Wraps content in a MudItem that is always full width (xs 12) on extra-small screens,
        /// with sm and md set by the caller. It consumes five consecutive sequence numbers, so
        /// sibling items are spaced 5 apart.
        /// </summary>
        private static void AddItem(RenderTreeBuilder builder, int sequence, int sm, int md, RenderFragment content)
        {
            builder.OpenComponent<MudItem>(sequence);
            builder.AddAttribute(sequence + 1, "xs", 12);
            builder.AddAttribute(sequence + 2, "sm", sm);
            builder.AddAttribute(sequence + 3, "md", md);
            builder.AddAttribute(sequence + 4, "ChildContent", content);
            builder.CloseComponent();
        }
    }
}
