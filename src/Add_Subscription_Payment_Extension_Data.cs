/*
 * Up and Down contain no operations, so this migration alters no schema and only records itself in
 * history.
 */
using Microsoft.EntityFrameworkCore.Migrations;

namespace Peltafen.Compliance.Migrations
{
    public partial class Add_Subscription_Payment_Extension_Data : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
        }
    }
}
