/*
 * Gives the addedprocessstatefield Entity Framework Core migration an explicit public
 * parameterless constructor.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using DalleRio.Web.Persistence;

#nullable disable

namespace DalleRio.Web.Persistence.Migrations.ApplicationDb;

public partial class addedprocessstatefield : Migration
{
    /// <summary>
    /// Calls the Migration base constructor with no arguments and adds no logic of its own.
    /// </summary>
    public addedprocessstatefield() : base()
    {
    }
}
