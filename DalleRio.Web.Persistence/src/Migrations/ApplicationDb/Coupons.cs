/*
 * Declares an Entity Framework Core migration tied to ApplicationDbContext through its attributes,
 * so the migrations tooling can find it and apply it in order.
 */
using DalleRio.Web.Persistence;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

#pragma warning disable CA1814 // Prefer jagged arrays over multidimensional

namespace DalleRio.Web.Persistence.Migrations.ApplicationDb
{
    [DbContext(typeof(ApplicationDbContext))]
    [Migration("20240627153853_Coupons")]
    public partial class Coupons : Migration
    {
        /// <summary>
        /// EF Core builds migrations by reflection and needs a public parameterless constructor;
        /// this one sets no state.
        /// </summary>
        public Coupons()
        {
        }
    }
}
