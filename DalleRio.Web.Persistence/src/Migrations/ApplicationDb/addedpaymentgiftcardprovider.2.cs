using DalleRio.Application.Localization;
using DalleRio.Application.Persistence;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace DalleRio.Web.Persistence.Migrations.ApplicationDb
{
    /// <inheritdoc />
    [DbContext(typeof(ApplicationDbContext))]
    [Migration("20240415170046__added-payment-giftcard-provider")]
    public partial class addedpaymentgiftcardprovider : Migration
    {
    }
}
