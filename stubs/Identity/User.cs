// Stand-in for DalleRio.Identity's user and password models: the sign-in account of an employee.
using DalleRio.Application.Authorization.Roles;

namespace DalleRio.Identity.Domain.Models.Users
{
    public class User
    {
        public Guid Id { get; set; }
        public string Email { get; set; }
        public string Name { get; set; }
        public Guid OrganisationId { get; set; }
        public IEnumerable<Guid> StoreIds { get; set; }
        public ApplicationRoleTypes ApplicationRoleTypes { get; set; }
    }
}

namespace DalleRio.Identity.Domain.Models.Authorization
{
    public class ChangePasswordRequest
    {
        public string CurrentPassword { get; set; }
        public string NewPassword { get; set; }
        public string ConfirmNewPassword { get; set; }
    }
}
