/*
 * Gives the Entity Framework Core migration initKitchenSequence an explicit public parameterless
 * constructor that does nothing itself.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace DalleRio.Web.Persistence._Migrations.ApplicationDb
{
    public partial class initKitchenSequence : Migration
    {
        /// <summary>
        /// The body is empty, so only the implicit base Migration constructor runs.
        /// </summary>
        public initKitchenSequence()
        {
        }
    }
}
