using System.ComponentModel.DataAnnotations;
using DalleRio.Web.Client.Pages.DayClosure;
using DalleRio.Web.Domain.Models.Resources;
using Microsoft.AspNetCore.Components;
using MudBlazor;

namespace DalleRio.Web.Client.Pages.DayClosure
{
    /// <summary>
    ///     A dialog that allows the user to start a day closure.
    /// </summary>
    public partial class StartDayClosureDialog : StartDayClosureDialogBase
    {
    }
}
