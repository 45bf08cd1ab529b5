/*
 * Applying or reverting this migration runs no schema commands, because Up and Down hold no
 * operations at all.
 */
using Microsoft.EntityFrameworkCore.Migrations;

namespace Peltafen.Compliance.Migrations
{
    public partial class AspNetZero_V4_1_Changes : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
        }
    }
}
