#nullable disable
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

namespace DalleRio.Web.Persistence.Migrations.ApplicationDb;

[DbContext(typeof(ApplicationDbContext))]
[Migration("20230906050147_OrderLateSmsSent")]
public partial class OrderLateSmsSent : Migration
{}
