/*
 * Both Up and Down are no-ops; applying or reverting only adds or removes this migration's history
 * entry.
 */
using Microsoft.EntityFrameworkCore.Migrations;

namespace Peltafen.Compliance.Migrations
{
    public partial class AddEditionPaymentTypeToSubscriptionPayment : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
        }
    }
}
