#nullable enable

using Microsoft.EntityFrameworkCore.Migrations;

namespace DalleRio.Web.Persistence.Migrations.ApplicationDb;

public partial class OrderLineGroupOnReceipt : Migration
{
}
