/*
 * Holds a store employee's identity, contact details, roles and active flag.
 */
using DalleRio.Application.Authorization.Roles;

namespace DalleRio.Web.Domain.Models.Views;

public class StoreEmployeeViewModel
{
    public Guid Id { get; set; }
    public string FirstName { get; set; }
    public string SurName { get; set; }
    public string? Phone { get; set; }
    public string Email { get; set; }
    public ApplicationRoleTypes EmployeeType { get; set; }
    public ApplicationRoleTypes PrimairyRole { get; set; }
    public bool IsActive { get; set; }
}
