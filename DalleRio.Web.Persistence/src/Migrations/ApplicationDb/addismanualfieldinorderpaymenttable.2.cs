/*
 * Declares an EF Core migration class whose attributes tie it to ApplicationDbContext and to a
 * migration id that EF uses to order and record applied migrations.
 */
using DalleRio.Web.Persistence;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

namespace DalleRio.Web.Persistence.Migrations.ApplicationDb
{
    [DbContext(typeof(ApplicationDbContext))]
    [Migration("20241127140118__add-ismanual-field-in-orderpayment-table")]
    public partial class addismanualfieldinorderpaymenttable : Migration
    {
        /// <summary>
        /// Does no setup; EF Core creates migrations through a public parameterless constructor
        /// like this one.
        /// </summary>
        public addismanualfieldinorderpaymenttable()
        {

        }
    }
}
