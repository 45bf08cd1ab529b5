using Microsoft.EntityFrameworkCore.Migrations;

namespace Peltafen.Compliance.Migrations
{
    public partial class AspNetZero_V4_1_Changes : Migration
    {
        /// <summary>
        /// The table and its rows are dropped. Down does not recreate them.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropTable(
                name: "AbpAuditLogs");
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
        }
    }
}
