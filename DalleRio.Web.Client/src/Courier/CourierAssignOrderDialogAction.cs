/*
 * Two outcomes for assigning a courier order: assign, or assign and underway.
 */
using MudBlazor;

namespace DalleRio.Web.Client.Pages.Courier
{
    enum CourierAssignOrderDialogAction
    {
        Assign,
        AssignAndUnderway
    }
}
