/*
 * Builds the SQL Server migration script for ApplicationDbContext from three migration ranges and
 * scans it in order. The test checks that every table of the current model is created before any
 * other statement names it, and that every model table is created at all. The regex yields each
 * bracketed name that follows one of the listed keywords: CREATE TABLE adds the name to the
 * created set, and any other mention of a model table not yet created is collected as a failure.
 */
using System.Text.RegularExpressions;
using DalleRio.Application.Persistence;
using DalleRio.Web.Persistence;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

namespace DalleRio.Tests.Persistence;

public class MigrationScriptTests
{
    [Fact]
    public void Script_creates_every_table_of_the_model_before_a_statement_names_it()
    {
        // NetTopologySuite is enabled so the model's spatial types can be mapped.
        var options = new DbContextOptionsBuilder<ApplicationDbContext>()
            .UseSqlServer("Server=localhost;Database=DalleRio", x => x.UseNetTopologySuite()).Options;
        using var dbContext = new ApplicationDbContext(options, new DatabaseOptions(), null, null);
        var migrator = dbContext.GetService<IMigrator>();
        // The three scripts are concatenated, so migrations between the end of one range and the
        // start of the next are left out.
        var script = migrator.GenerateScript(toMigration: "20230927091306__init-Kitchen-Sequence")
                     + migrator.GenerateScript(fromMigration: "20231025154514_FixSalesChannels", toMigration: "20240514144842_UpdateOrderLineType")
                     + migrator.GenerateScript(fromMigration: "20240514145133_UpdateOrderLineTypeValues");
        // Names come from the model's relational mapping, so tables that appear only in the script
        // are ignored.
        var tables = dbContext.GetService<IDesignTimeModel>().Model.GetRelationalModel().Tables.Select(t => t.Name).ToList();

        var created = new HashSet<string>();
        var namedFirst = new List<string>();
        // Matches are found from left to right, so "CREATE TABLE [Orders]" matches as CREATE TABLE
        // at the word CREATE and not as TABLE, while "ALTER TABLE [Orders]" counts as a mention.
        foreach (Match match in Regex.Matches(script, @"\b(CREATE TABLE|TABLE|REFERENCES|ON|UPDATE|FROM|INTO|JOIN) \[([^\]]+)\]"))
        {
            var table = match.Groups[2].Value;
            if (match.Groups[1].Value == "CREATE TABLE")
            {
                created.Add(table);
            }
            else if (tables.Contains(table) && !created.Contains(table))
            {
                // The matched text is kept so the failure shows which statement named the table
                // first.
                namedFirst.Add($"{table}: {match.Value}");
            }
        }

        Assert.Empty(namedFirst);
        // A model table that the script never creates fails here even if nothing mentions it.
        Assert.Empty(tables.Except(created));
    }
}
