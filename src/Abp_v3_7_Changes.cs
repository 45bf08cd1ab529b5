/*
 * Up and Down do nothing, so applying or reverting this migration only updates the migrations
 * history.
 */
using Microsoft.EntityFrameworkCore.Migrations;

namespace Peltafen.Compliance.Migrations
{
    public partial class Abp_v3_7_Changes : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
        }
    }
}
