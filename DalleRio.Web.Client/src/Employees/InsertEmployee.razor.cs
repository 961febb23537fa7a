/*
 * Backs the /employee page with one index that starts at 0 and moves to 1 when Activate runs.
 */
using DalleRio.Application.Authorization.Roles;
using DalleRio.Application.Client;
using DalleRio.Application.Client.Authorization;
using DalleRio.Application.Menu;
using DalleRio.Web.Domain;
using Microsoft.AspNetCore.Components;
using MudBlazor;
using System.ComponentModel.DataAnnotations;

namespace DalleRio.Web.Client.Pages.Employees;

[Route("/employee")]
public partial class InsertEmployee
{
    /// <summary>
    /// Activate only ever sets this to 1, and nothing here sets it back to 0.
    /// </summary>
    private int activeIndex = 0;
    void Activate() => activeIndex = 1; // click event of "Continue" button, pass to the 2nd tab
}
