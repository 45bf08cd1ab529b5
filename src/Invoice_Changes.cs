/*
 * Makes InvoiceTransactions.SubscriptionPaymentId optional and switches its foreign key to
 * SubscriptionPayments from cascading deletes to restricted ones, with Down doing the reverse.
 * Both directions drop the key, alter the column, then recreate the key, so the constraint never
 * covers the column while it is being changed.
 */
using System;
using Microsoft.EntityFrameworkCore.Migrations;

namespace Peltafen.Compliance.Migrations
{
    public partial class Invoice_Changes : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropForeignKey(
                name: "FK_InvoiceTransactions_SubscriptionPayments_SubscriptionPaymentId",
                table: "InvoiceTransactions");

            // After this step, a transaction row may exist without any subscription payment.
            migrationBuilder.AlterColumn<Guid>(
                name: "SubscriptionPaymentId",
                table: "InvoiceTransactions",
                nullable: true,
                oldClrType: typeof(Guid));

            // Restrict means deleting a SubscriptionPayments row that transactions still reference
            // is refused, instead of removing those transactions.
            migrationBuilder.AddForeignKey(
                name: "FK_InvoiceTransactions_SubscriptionPayments_SubscriptionPaymentId",
                table: "InvoiceTransactions",
                column: "SubscriptionPaymentId",
                principalTable: "SubscriptionPayments",
                principalColumn: "Id",
                onDelete: ReferentialAction.Restrict);
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropForeignKey(
                name: "FK_InvoiceTransactions_SubscriptionPayments_SubscriptionPaymentId",
                table: "InvoiceTransactions");

            // Reverting to non-nullable cannot succeed while any row holds a null
            // SubscriptionPaymentId, so such rows must be filled or removed first.
            migrationBuilder.AlterColumn<Guid>(
                name: "SubscriptionPaymentId",
                table: "InvoiceTransactions",
                nullable: false,
                oldClrType: typeof(Guid),
                oldNullable: true);

            // Cascade brings back the earlier rule: deleting a subscription payment also deletes
            // its invoice transactions.
            migrationBuilder.AddForeignKey(
                name: "FK_InvoiceTransactions_SubscriptionPayments_SubscriptionPaymentId",
                table: "InvoiceTransactions",
                column: "SubscriptionPaymentId",
                principalTable: "SubscriptionPayments",
                principalColumn: "Id",
                onDelete: ReferentialAction.Cascade);
        }
    }
}
