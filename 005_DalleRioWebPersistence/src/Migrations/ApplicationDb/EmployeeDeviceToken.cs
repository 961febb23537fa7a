#nullable disable

using Microsoft.EntityFrameworkCore.Migrations;

#pragma warning disable CA1814 // Prefer jagged arrays over multidimensional

namespace DalleRio.Web.Persistence.Migrations.ApplicationDb
{
    public partial class EmployeeDeviceToken : Migration
    {
    }
}
