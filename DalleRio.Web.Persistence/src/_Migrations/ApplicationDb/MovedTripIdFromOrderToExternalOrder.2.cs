using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace DalleRio.Web.Persistence._Migrations.ApplicationDb
{
    /// <inheritdoc />
    public partial class MovedTripIdFromOrderToExternalOrder : Migration
    {
    }
}
