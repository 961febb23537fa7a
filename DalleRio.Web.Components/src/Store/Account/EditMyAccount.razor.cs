/*
 * Renders an account-editing page with two cards. The personal data card has fields that write
 * straight into the inherited Employee object. The security card has password fields that write
 * into ChangePasswordRequest. BuildRenderTree wraps everything in a scrolling paper and hands off
 * to BuildForm, which places both cards in one MudForm on a responsive grid; each card and field
 * group is a private builder method passed as a RenderFragment, so it runs when its parent
 * component renders child content. The form reports its validity into IsFormValid, which gates the
 * Save button wired to HandleValidSubmit, while the change-password button is gated by
 * ChangePasswordButtonDisabled and wired to ChangePassword.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using DalleRio.Web.Domain;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using MudBlazor;
using Newtonsoft.Json;
using Serilog.Events;

namespace DalleRio.Web.Components.Store.Account;

/// <summary>
/// Page component that declares no fields of its own; every value, handler and validator it binds
/// to is inherited from EditMyAccountPageBase.
/// </summary>
public class EditMyAccountPage : EditMyAccountPageBase
{
    /// <summary>
    /// Top level is a style block plus one MudPaper. The integer in each builder call is the
    /// sequence number Blazor's diffing uses to match frames between renders, so each one must stay
    /// fixed for the same piece of markup. They rise in render order across the file, and gaps are
    /// harmless because numbers need only be stable, not contiguous.
    /// </summary>
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        // An unscoped style element applies to the whole document while this page is rendered, so
        // it hides every element carrying all three toolbar classes, not only ones inside this
        // page.
        builder.AddMarkupContent(0, "<style>\n    .mud-toolbar.mud-toolbar-gutters.mud-table-toolbar {\n        display: none;\n    }\n</style>\n");
        builder.OpenComponent<MudPaper>(1);
        builder.AddAttribute(2, "Class", "pa-5");
        builder.AddAttribute(3, "Width", "100%");
        // Together with overflow-y:auto below, this makes the paper fill MudBlazor's content
        // height and scroll inside itself when the form is taller than that height.
        builder.AddAttribute(4, "Height", "var(--mud-content-height)");
        builder.AddAttribute(5, "Style", "overflow-y:auto;");
        // Casting the method group to RenderFragment defers BuildForm: MudPaper calls it with its
        // own builder when it renders its child content, rather than running it here.
        builder.AddAttribute(6, "ChildContent", (RenderFragment)BuildForm);
        builder.CloseComponent();
    }

    private void BuildForm(RenderTreeBuilder builder)
    {
        builder.OpenComponent<MudForm>(7);
        builder.AddAttribute(8, "style", "width: 100%;");
        // IsValid plus IsValidChanged form a hand-written two-way binding. MudForm pushes its
        // validity into IsFormValid, and because the callback is created with this as receiver,
        // Blazor re-renders this component afterwards, which refreshes the Save button's Disabled
        // value.
        builder.AddAttribute(9, "IsValid", IsFormValid);
        builder.AddAttribute(10, "IsValidChanged", EventCallback.Factory.Create<bool>(this, value => IsFormValid = value));
        // Everything inside this fragment, both cards included, belongs to the one MudForm, so
        // every input with a validator in either card counts toward IsFormValid.
        builder.AddAttribute(11, "ChildContent", (RenderFragment)(form =>
        {
            form.OpenComponent<MudText>(12);
            form.AddAttribute(13, "Typo", Typo.h5);
            form.AddAttribute(14, "style", "bold");
            form.AddAttribute(15, "ChildContent", (RenderFragment)(text =>
            {
                text.OpenElement(16, "b");
                text.AddContent(17, L["DalleRio.Web.Components.Store.Account.MyAccountPage.MyAccountHeader"].Value);
                text.CloseElement();
            }));
            form.CloseComponent();
            form.AddMarkupContent(18, "\n        ");
            form.OpenComponent<MudGrid>(19);
            form.AddAttribute(20, "Class", "my-0");
            form.AddAttribute(21, "ChildContent", (RenderFragment)(grid =>
            {
                // Responsive split of the 12-column grid: at extra-small widths each card takes 12
                // columns and they stack; from lg up personal data takes 7 and security 5, side by
                // side (7 + 5 = 12).
                grid.OpenComponent<MudItem>(22);
                grid.AddAttribute(23, "xs", 12);
                grid.AddAttribute(24, "lg", 7);
                grid.AddAttribute(25, "ChildContent", (RenderFragment)BuildPersonalDataCard);
                grid.CloseComponent();
                // The sequence number jumps from 25 to 172 because 26 through 171 are used inside
                // BuildPersonalDataCard and the builders it calls.
                grid.AddMarkupContent(172, "\n            ");
                grid.OpenComponent<MudItem>(173);
                grid.AddAttribute(174, "xs", 12);
                grid.AddAttribute(175, "lg", 5);
                grid.AddAttribute(176, "ChildContent", (RenderFragment)BuildSecurityCard);
                grid.CloseComponent();
            }));
            form.CloseComponent();
        }));
        builder.CloseComponent();
    }

    /// <summary>
    /// Personal data card, with a header holding the localized title and a content grid that splits
    /// the fields (9 columns) from the avatar and Save column (3 columns). Only xs is set, so the 9
    /// + 3 = 12 split holds at every width.
    /// </summary>
    private void BuildPersonalDataCard(RenderTreeBuilder builder)
    {
        builder.OpenComponent<MudCard>(26);
        builder.AddAttribute(27, "Elevation", 1);
        builder.AddAttribute(28, "ChildContent", (RenderFragment)(card =>
        {
            card.OpenComponent<MudCardHeader>(29);
            card.AddAttribute(30, "Class", "dallerio-account-popup-header");
            card.AddAttribute(31, "ChildContent", (RenderFragment)(header =>
            {
                header.OpenComponent<MudItem>(32);
                header.AddAttribute(33, "xs", 7);
                header.AddAttribute(34, "ChildContent", (RenderFragment)(item =>
                {
                    item.OpenComponent<MudStack>(35);
                    item.AddAttribute(36, "Justify", Justify.FlexStart);
                    item.AddAttribute(37, "Row", true);
                    item.AddAttribute(38, "ChildContent", (RenderFragment)(stack =>
                    {
                        stack.OpenComponent<MudText>(39);
                        stack.AddAttribute(40, "Typo", Typo.h6);
                        stack.AddAttribute(41, "ChildContent", (RenderFragment)(text =>
                        {
                            text.OpenElement(42, "b");
                            text.AddContent(43, L["DalleRio.Web.Components.Store.Account.MyAccountPage.PersonalData"].Value);
                            text.CloseElement();
                        }));
                        stack.CloseComponent();
                    }));
                    item.CloseComponent();
                }));
                header.CloseComponent();
            }));
            card.CloseComponent();
            card.AddMarkupContent(44, "\n                    ");
            card.OpenComponent<MudCardContent>(45);
            card.AddAttribute(46, "ChildContent", (RenderFragment)(content =>
            {
                content.OpenComponent<MudGrid>(47);
                content.AddAttribute(48, "ChildContent", (RenderFragment)(grid =>
                {
                    grid.OpenComponent<MudItem>(49);
                    grid.AddAttribute(50, "xs", 9);
                    grid.AddAttribute(51, "ChildContent", (RenderFragment)BuildPersonalDataFields);
                    grid.CloseComponent();
                    grid.AddMarkupContent(118, "\n                            ");
                    grid.OpenComponent<MudItem>(119);
                    grid.AddAttribute(120, "xs", 3);
                    grid.AddAttribute(121, "ChildContent", (RenderFragment)BuildAvatarAndSave);
                    grid.CloseComponent();
                }));
                content.CloseComponent();
            }));
            card.CloseComponent();
        }));
        builder.CloseComponent();
    }

    /// <summary>
    /// Each field is bound by hand through Value and ValueChanged. The lambdas assign straight onto
    /// the Employee instance, so an edit changes that object as soon as the field commits its
    /// value, before Save is pressed, and the next render reads the new value back.
    /// </summary>
    private void BuildPersonalDataFields(RenderTreeBuilder builder)
    {
        builder.OpenComponent<MudTextField<string>>(52);
        builder.AddAttribute(53, "Label", L["DalleRio.Web.Components.Store.Account.EditMyAccountPage.Name"].Value);
        builder.AddAttribute(54, "Value", Employee.FirstName);
        builder.AddAttribute(55, "ValueChanged", EventCallback.Factory.Create<string>(this, value => Employee.FirstName = value));
        builder.CloseComponent();
        builder.AddMarkupContent(56, "\n                                ");

        builder.OpenComponent<MudTextField<string>>(57);
        builder.AddAttribute(58, "Label", L["DalleRio.Web.Components.Store.Account.EditMyAccountPage.Surname"].Value);
        builder.AddAttribute(59, "Value", Employee.Surname);
        builder.AddAttribute(60, "ValueChanged", EventCallback.Factory.Create<string>(this, value => Employee.Surname = value));
        builder.CloseComponent();
        builder.AddMarkupContent(61, "\n                                ");

        // Single-choice, dense select over Genders values; ValueChanged writes the chosen value
        // into Employee.Gender.
        builder.OpenComponent<MudSelect<Genders>>(62);
        builder.AddAttribute(63, "Style", "margin-top:9px !important");
        builder.AddAttribute(64, "Label", L["DalleRio.Web.Components.Store.Account.EditMyAccountPage.Gender"].Value);
        builder.AddAttribute(65, "Variant", Variant.Text);
        builder.AddAttribute(66, "Margin", Margin.Dense);
        builder.AddAttribute(67, "MultiSelection", false);
        builder.AddAttribute(68, "Dense", true);
        builder.AddAttribute(69, "Value", Employee.Gender);
        builder.AddAttribute(70, "ValueChanged", EventCallback.Factory.Create<Genders>(this, value => Employee.Gender = value));
        builder.AddAttribute(71, "ChildContent", (RenderFragment)(select =>
        {
            select.OpenComponent<MudSelectItem<Genders>>(72);
            // The first item carries default(Genders) and shows the localized select-gender
            // prompt. An Employee whose Gender is still the default therefore shows the prompt,
            // and picking the prompt writes the default value back.
            select.AddAttribute(73, "Value", default(Genders));
            select.AddAttribute(74, "ChildContent", (RenderFragment)(item =>
                item.AddContent(75, L["DalleRio.Web.Client.Pages.Employees.InsertEmployee.SelectGender"].Value)));
            select.CloseComponent();
            // One item per value yielded by the inherited Genders member. Every iteration reuses
            // sequence numbers 76 and 77; Blazor accepts this for frames emitted in a loop and
            // matches them by position.
            foreach (Genders gender in Genders)
            {
                select.OpenComponent<MudSelectItem<Genders>>(76);
                select.AddAttribute(77, "Value", gender);
                select.CloseComponent();
            }
        }));
        builder.CloseComponent();
        builder.AddMarkupContent(78, "\n                                ");

        builder.OpenComponent<MudDatePicker>(79);
        builder.AddAttribute(80, "Variant", Variant.Text);
        // The displayed date follows the short date pattern of StoreCultureInfo. For example, a
        // pattern of dd-MM-yyyy shows 5 March 2000 as 05-03-2000.
        builder.AddAttribute(81, "DateFormat", StoreCultureInfo.DateTimeFormat.ShortDatePattern);
        builder.AddAttribute(82, "Label", L["DalleRio.Web.Components.Store.Account.EditMyAccountPage.Birtdate"].Value);
        builder.AddAttribute(83, "Date", Employee.BirthDate);
        // The callback takes DateTime?, so clearing the picker stores null in Employee.BirthDate.
        builder.AddAttribute(84, "DateChanged", EventCallback.Factory.Create<DateTime?>(this, value => Employee.BirthDate = value));
        builder.CloseComponent();
        builder.AddMarkupContent(85, "\n                                ");

        builder.OpenComponent<MudTextField<string>>(86);
        builder.AddAttribute(87, "Label", L["DalleRio.Web.Components.Store.Account.EditMyAccountPage.Email"].Value);
        // An EmailAddressAttribute instance serves as the validator. MudBlazor runs it on the
        // entered text, shows the localized InvalidEmail text when it fails, and counts the
        // failure against the form's validity.
        builder.AddAttribute(88, "Validation", new EmailAddressAttribute
        {
            ErrorMessage = L["DalleRio.Web.Components.Store.Account.EditMyAccountPage.InvalidEmail"].Value
        });
        builder.AddAttribute(89, "Value", Employee.Email);
        builder.AddAttribute(90, "ValueChanged", EventCallback.Factory.Create<string>(this, value => Employee.Email = value));
        builder.CloseComponent();
        builder.AddMarkupContent(91, "\n                                ");

        builder.OpenComponent<MudTextField<string>>(92);
        builder.AddAttribute(93, "Label", L["DalleRio.Web.Components.Store.Account.EditMyAccountPage.Phone"].Value);
        // MaxLength caps the entry at 25 characters. Any further phone rules come from
        // ValidatePhoneNumber: MudBlazor shows a returned string as the field's error, and null
        // means valid.
        builder.AddAttribute(94, "MaxLength", 25);
        builder.AddAttribute(95, "Validation", new Func<string, string>(s => ValidatePhoneNumber(s)));
        builder.AddAttribute(96, "Value", Employee.Phone);
        builder.AddAttribute(97, "ValueChanged", EventCallback.Factory.Create<string>(this, value => Employee.Phone = value));
        builder.CloseComponent();
        builder.AddMarkupContent(98, "\n                                ");

        builder.OpenComponent<MudTextField<string>>(99);
        builder.AddAttribute(100, "Label", L["DalleRio.Web.Components.Store.Account.EditMyAccountPage.City"].Value);
        builder.AddAttribute(101, "Value", Employee.City);
        builder.AddAttribute(102, "ValueChanged", EventCallback.Factory.Create<string>(this, value => Employee.City = value));
        builder.CloseComponent();
        builder.AddMarkupContent(103, "\n                                ");

        builder.OpenComponent<MudTextField<string>>(104);
        builder.AddAttribute(105, "Label", L["DalleRio.Web.Components.Store.Account.EditMyAccountPage.Address"].Value);
        builder.AddAttribute(106, "Value", Employee.Street);
        builder.AddAttribute(107, "ValueChanged", EventCallback.Factory.Create<string>(this, value => Employee.Street = value));
        builder.CloseComponent();
        builder.AddMarkupContent(108, "\n                                ");

        builder.OpenComponent<MudTextField<string>>(109);
        builder.AddAttribute(110, "Label", L["DalleRio.Web.Components.Store.Account.EditMyAccountPage.Zipcode"].Value);
        builder.AddAttribute(111, "Value", Employee.ZipCode);
        builder.AddAttribute(112, "ValueChanged", EventCallback.Factory.Create<string>(this, value => Employee.ZipCode = value));
        builder.CloseComponent();
        builder.AddMarkupContent(113, "\n                                ");

        builder.OpenComponent<MudTextField<string>>(114);
        builder.AddAttribute(115, "Label", L["DalleRio.Web.Components.Store.Account.EditMyAccountPage.CitizenServiceNumber"].Value);
        builder.AddAttribute(116, "Value", Employee.BSN);
        builder.AddAttribute(117, "ValueChanged", EventCallback.Factory.Create<string>(this, value => Employee.BSN = value));
        builder.CloseComponent();
    }

    /// <summary>
    /// Right-hand column of the personal card. A full-height stack with SpaceBetween keeps the
    /// avatar block at the top and the Save button at the bottom, both centred horizontally.
    /// </summary>
    private void BuildAvatarAndSave(RenderTreeBuilder builder)
    {
        builder.OpenComponent<MudStack>(122);
        builder.AddAttribute(123, "Justify", Justify.SpaceBetween);
        builder.AddAttribute(124, "AlignItems", AlignItems.Center);
        builder.AddAttribute(125, "Style", "height:100%;");
        builder.AddAttribute(126, "ChildContent", (RenderFragment)(stack =>
        {
            stack.OpenComponent<MudPaper>(127);
            stack.AddAttribute(128, "Elevation", 0);
            stack.AddAttribute(129, "ChildContent", (RenderFragment)(paper =>
            {
                paper.OpenComponent<MudAvatar>(130);
                paper.AddAttribute(131, "Class", "ml-7");
                paper.AddAttribute(132, "Style", "width: 100px;height:100px");
                paper.AddAttribute(133, "Color", Color.Primary);
                // The avatar shows the first character of the current user's name, upper-cased
                // with the current culture; for example, "admin" gives "A". UserName must be
                // non-empty, because First() throws InvalidOperationException on an empty
                // sequence.
                paper.AddAttribute(134, "ChildContent", (RenderFragment)(avatar =>
                    avatar.AddContent(135, CurrentClaimsPrincipal.ClaimsPrincipal.UserName.First().ToString().ToUpper())));
                paper.CloseComponent();
                paper.AddMarkupContent(136, "\n                                        ");
                paper.OpenComponent<MudStack>(137);
                paper.AddAttribute(138, "Row", true);
                paper.AddAttribute(139, "Spacing", 2);
                paper.AddAttribute(140, "Class", "mt-2");
                paper.AddAttribute(141, "ChildContent", (RenderFragment)(buttons =>
                {
                    buttons.OpenComponent<MudButton>(142);
                    buttons.AddAttribute(143, "Disabled", true);
                    buttons.AddAttribute(144, "Variant", Variant.Outlined);
                    buttons.AddAttribute(145, "ChildContent", (RenderFragment)(button =>
                        button.AddContent(146, L["DalleRio.Web.Components.Store.Account.EditMyAccountPage.UploadPhoto"].Value)));
                    buttons.CloseComponent();
                    buttons.AddMarkupContent(147, "\n                                            ");
                    buttons.OpenComponent<MudMenu>(148);
                    buttons.AddAttribute(149, "Disabled", true);
                    buttons.AddAttribute(150, "Variant", Variant.Outlined);
                    buttons.AddAttribute(151, "Icon", "<path d=\"M0 0h24v24H0z\" fill=\"none\"/><path d=\"M7 10l5 5 5-5z\"/>");
                    buttons.AddAttribute(152, "Color", Color.Default);
                    buttons.AddAttribute(153, "ChildContent", (RenderFragment)(menu =>
                    {
                        menu.OpenComponent<MudMenuItem>(154);
                        menu.AddAttribute(155, "ChildContent", (RenderFragment)(menuItem =>
                        {
                            menuItem.OpenComponent<MudIcon>(156);
                            menuItem.AddAttribute(157, "Color", Color.Primary);
                            menuItem.AddAttribute(158, "Icon", "fa fa-eye");
                            menuItem.CloseComponent();
                            menuItem.AddContent(159, L["Delete"].Value);
                        }));
                        menu.CloseComponent();
                    }));
                    buttons.CloseComponent();
                }));
                paper.CloseComponent();
            }));
            stack.CloseComponent();
            stack.AddMarkupContent(160, "\n                                    ");
            stack.OpenComponent<MudButton>(161);
            stack.AddAttribute(162, "Class", "align-self-end");
            stack.AddAttribute(163, "StartIcon", DalleRio.Application.Client.Icon.Save.Solid);
            stack.AddAttribute(164, "Variant", Variant.Filled);
            stack.AddAttribute(165, "Color", Color.Success);
            // Save is enabled only while IsFormValid is true. Because the password validator sits
            // in the same form, an invalid repeated password also blocks saving personal data.
            stack.AddAttribute(166, "Disabled", !IsFormValid);
            // Clicking calls the inherited HandleValidSubmit. As with every callback here,
            // creating it with this as receiver makes Blazor re-render the page once the handler
            // finishes, including after an awaited Task completes.
            stack.AddAttribute(167, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, HandleValidSubmit));
            stack.AddAttribute(168, "ChildContent", (RenderFragment)(button =>
            {
                button.OpenComponent<MudText>(169);
                button.AddAttribute(170, "ChildContent", (RenderFragment)(text =>
                    text.AddContent(171, L["DalleRio.Web.Components.Store.Account.EditMyAccountPage.Save"].Value)));
                button.CloseComponent();
            }));
            stack.CloseComponent();
        }));
        builder.CloseComponent();
    }

    /// <summary>
    /// Security card: same header layout as the personal card, then a content grid with the
    /// password inputs on a full row and the change-password button below them.
    /// </summary>
    private void BuildSecurityCard(RenderTreeBuilder builder)
    {
        builder.OpenComponent<MudCard>(177);
        builder.AddAttribute(178, "Elevation", 1);
        builder.AddAttribute(179, "ChildContent", (RenderFragment)(card =>
        {
            card.OpenComponent<MudCardHeader>(180);
            card.AddAttribute(181, "Class", "dallerio-account-popup-header");
            card.AddAttribute(182, "ChildContent", (RenderFragment)(header =>
            {
                header.OpenComponent<MudItem>(183);
                header.AddAttribute(184, "xs", 7);
                header.AddAttribute(185, "ChildContent", (RenderFragment)(item =>
                {
                    item.OpenComponent<MudStack>(186);
                    item.AddAttribute(187, "Justify", Justify.FlexStart);
                    item.AddAttribute(188, "Row", true);
                    item.AddAttribute(189, "ChildContent", (RenderFragment)(stack =>
                    {
                        stack.OpenComponent<MudText>(190);
                        stack.AddAttribute(191, "Typo", Typo.h6);
                        stack.AddAttribute(192, "ChildContent", (RenderFragment)(text =>
                        {
                            text.OpenElement(193, "b");
                            text.AddContent(194, L["DalleRio.Web.Components.Store.Account.EditMyAccountPage.Security"].Value);
                            text.CloseElement();
                        }));
                        stack.CloseComponent();
                    }));
                    item.CloseComponent();
                }));
                header.CloseComponent();
            }));
            card.CloseComponent();
            card.AddMarkupContent(195, "\n                    ");
            card.OpenComponent<MudCardContent>(196);
            card.AddAttribute(197, "ChildContent", (RenderFragment)(content =>
            {
                content.OpenComponent<MudGrid>(198);
                content.AddAttribute(199, "ChildContent", (RenderFragment)(grid =>
                {
                    grid.OpenComponent<MudItem>(200);
                    grid.AddAttribute(201, "xs", 12);
                    grid.AddAttribute(202, "ChildContent", (RenderFragment)BuildPasswordFields);
                    grid.CloseComponent();
                    grid.AddMarkupContent(226, "\n                            ");
                    // This item has no content and acts as a spacer. From lg up it takes 8
                    // columns, which pushes the button's 4-column item to the right edge (8 + 4 =
                    // 12); below lg the spacer and button each take a full row.
                    grid.OpenComponent<MudItem>(227);
                    grid.AddAttribute(228, "xs", 12);
                    grid.AddAttribute(229, "lg", 8);
                    grid.CloseComponent();
                    grid.AddMarkupContent(230, "\n                            ");
                    grid.OpenComponent<MudItem>(231);
                    grid.AddAttribute(232, "xs", 12);
                    grid.AddAttribute(233, "lg", 4);
                    grid.AddAttribute(234, "ChildContent", (RenderFragment)(item =>
                    {
                        item.OpenComponent<MudButton>(235);
                        item.AddAttribute(236, "Size", Size.Medium);
                        // The change-password button's enabled state comes only from
                        // ChangePasswordButtonDisabled, read at each render, and does not depend
                        // on IsFormValid.
                        item.AddAttribute(237, "Disabled", ChangePasswordButtonDisabled);
                        item.AddAttribute(238, "StartIcon", DalleRio.Application.Client.Icon.Save.Solid);
                        item.AddAttribute(239, "Variant", Variant.Filled);
                        item.AddAttribute(240, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, ChangePassword));
                        item.AddAttribute(241, "Color", Color.Primary);
                        item.AddAttribute(242, "ButtonType", ButtonType.Submit);
                        item.AddAttribute(243, "ChildContent", (RenderFragment)(button =>
                        {
                            button.OpenComponent<MudText>(244);
                            button.AddAttribute(245, "ChildContent", (RenderFragment)(text =>
                                text.AddContent(246, L["DalleRio.Web.Components.Store.Account.EditMyAccountPage.ChangePassword"].Value)));
                            button.CloseComponent();
                        }));
                        item.CloseComponent();
                    }));
                    grid.CloseComponent();
                }));
                content.CloseComponent();
            }));
            card.CloseComponent();
        }));
        builder.CloseComponent();
    }

    /// <summary>
    /// An info alert followed by three masked inputs, each writing straight into the matching
    /// property of ChangePasswordRequest on change.
    /// </summary>
    private void BuildPasswordFields(RenderTreeBuilder builder)
    {
        builder.OpenComponent<MudAlert>(203);
        builder.AddAttribute(204, "Severity", Severity.Info);
        builder.AddAttribute(205, "ChildContent", (RenderFragment)(alert =>
            alert.AddContent(206, L["DalleRio.Web.Components.Store.Account.EditMyAccountPage.ChangePasswordInfo"].Value)));
        builder.CloseComponent();
        builder.AddMarkupContent(207, "\n                                ");

        builder.OpenComponent<MudTextField<string>>(208);
        builder.AddAttribute(209, "InputType", InputType.Password);
        builder.AddAttribute(210, "Label", L["DalleRio.Web.Components.Store.Account.EditMyAccountPage.CurrentPassword"].Value);
        builder.AddAttribute(211, "Value", ChangePasswordRequest.CurrentPassword);
        builder.AddAttribute(212, "ValueChanged", EventCallback.Factory.Create<string>(this, value => ChangePasswordRequest.CurrentPassword = value));
        builder.CloseComponent();
        builder.AddMarkupContent(213, "\n                                ");

        builder.OpenComponent<MudTextField<string>>(214);
        builder.AddAttribute(215, "InputType", InputType.Password);
        builder.AddAttribute(216, "Label", L["DalleRio.Web.Components.Store.Account.EditMyAccountPage.NewPassword"].Value);
        builder.AddAttribute(217, "Value", ChangePasswordRequest.NewPassword);
        builder.AddAttribute(218, "ValueChanged", EventCallback.Factory.Create<string>(this, value => ChangePasswordRequest.NewPassword = value));
        builder.CloseComponent();
        builder.AddMarkupContent(219, "\n                                ");

        builder.OpenComponent<MudTextField<string>>(220);
        // Only the repeat field carries a validator. MudBlazor shows any non-null string returned
        // by ValidatePassword as this field's error, and a failure also clears IsFormValid for the
        // whole page.
        builder.AddAttribute(221, "Validation", new Func<string, string>(s => ValidatePassword(s)));
        builder.AddAttribute(222, "InputType", InputType.Password);
        builder.AddAttribute(223, "Label", L["DalleRio.Web.Components.Store.Account.EditMyAccountPage.RepeatNewPassword"].Value);
        builder.AddAttribute(224, "Value", ChangePasswordRequest.ConfirmNewPassword);
        builder.AddAttribute(225, "ValueChanged", EventCallback.Factory.Create<string>(this, value => ChangePasswordRequest.ConfirmNewPassword = value));
        builder.CloseComponent();
    }
}
