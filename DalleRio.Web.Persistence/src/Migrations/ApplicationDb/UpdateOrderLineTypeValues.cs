/*
 * Sets OrderLineType from 0 to 1 on order lines that have a ParentId, running SQL through the
 * injected ApplicationDbContext in batches until nothing matches.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

namespace DalleRio.Web.Persistence.Migrations.ApplicationDb;

[DbContext(typeof(ApplicationDbContext))]
[Migration("20240514145133_UpdateOrderLineTypeValues")]
public partial class UpdateOrderLineTypeValues : Migration
{
    private readonly ApplicationDbContext _applicationDbContext;

    public UpdateOrderLineTypeValues(ApplicationDbContext applicationDbContext)
    {
        _applicationDbContext = applicationDbContext;
    }

    protected override void Up(MigrationBuilder migrationBuilder)
    {
        int updatedEntries;
        
        do
        {
            // Updated rows stop matching OrderLineType = 0, so the loop ends: 2500 matching rows
            // take passes of 1000, 1000, 500, then 0.
            updatedEntries = _applicationDbContext.Database.ExecuteSql($"UPDATE TOP(1000) [Orders.Lines] SET OrderLineType = 1 WHERE (OrderLineType = 0) AND (ParentId IS NOT NULL)");
        } 
        while (updatedEntries > 0);
    }

    protected override void Down(MigrationBuilder migrationBuilder)
    {
    }
}
