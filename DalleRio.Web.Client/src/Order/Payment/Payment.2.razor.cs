using DalleRio.Web.Domain.Models.Resources.Order;
using DalleRio.Application.Client;
using DalleRio.Application.Client.Components.Mud.Numpads;
using System.Linq.Expressions;
using DalleRio.SSC;
using DalleRio.Web.Domain;
using DalleRio.Web.Domain.Enums.GiftCards;
using DalleRio.Web.Domain.Models.Resources.GiftCards;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.Localization;
using MudBlazor;
using Task = System.Threading.Tasks.Task;

namespace DalleRio.Web.Client.Pages.Order.Payment
{
    public partial class Payment : PaymentBase
    {
    }
}
