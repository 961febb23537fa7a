using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace DalleRio.Web.Persistence.Migrations.ApplicationDb
{
    /// <inheritdoc />
    public partial class LoyaltyPoints : Migration
    {
    }
}
