#nullable disable

namespace DalleRio.Web.Persistence.Migrations.ApplicationDb
{
    /// <inheritdoc />
    public partial class initremoveopenuserfield : Microsoft.EntityFrameworkCore.Migrations.Migration
    {
    }
}
