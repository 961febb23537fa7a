using Microsoft.EntityFrameworkCore.Design;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.Extensions.DependencyInjection;

namespace DalleRio.Web.Persistence._Migrations.ApplicationDb;

[DbContext(typeof(ApplicationDbContext))]
[Migration("20220104093644_Initial")]
public partial class Initial : Migration
{
    private readonly ApplicationDbContext _applicationDbContext;

    /// <summary>
    /// Takes the same context type that the DbContext attribute binds this migration to.
    /// </summary>
    public Initial(
        ApplicationDbContext applicationDbContext)
    {
        // Keeps the context for the lifetime of this migration instance.
        _applicationDbContext = applicationDbContext;
    }
}
