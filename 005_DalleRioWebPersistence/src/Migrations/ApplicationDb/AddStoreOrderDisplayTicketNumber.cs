using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

#nullable disable

namespace DalleRio.Web.Persistence.Migrations.ApplicationDb
{
    public partial class AddStoreOrderDisplayTicketNumber : Migration
    {
    }
}
