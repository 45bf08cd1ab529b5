/*
 * Opens ComplianceDbContext through its factory, creates the schema if it is missing, and seeds
 * three payments for one tenant. A payment is inserted only when the repository finds no row with
 * the same gateway and external Id. It then reads back the tenant's last payment, the last
 * completed payment and the Stripe payment, and attaches an invoice number to the Stripe payment
 * as extension data. Finally it writes the last payment's Id into a flag row. Both repositories
 * share the one context, and each SaveChanges call stores the tracked changes made before the next
 * reads.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Abp.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore;
using Peltafen.Compliance.Editions;
using Peltafen.Compliance.EntityFrameworkCore;
using Peltafen.Compliance.Internals;
using Peltafen.Compliance.MultiTenancy.Payments;

namespace Peltafen.Compliance.Example
{
    /// <summary>
    /// Records a tenant's subscription payments and looks them up through the library, on the
    /// database that ConnectionStrings__Default names (else the local Compliance database).
    /// </summary>
    public static class Program
    {
        private const int TenantId = 1;

        public static async Task Main(string[] args)
        {
            // args go straight to the factory, so a first command-line argument overrides the
            // environment variable and the default connection string.
            using var context = new ComplianceDbContextFactory().CreateDbContext(args);
            // EnsureCreated builds the tables only when the database is absent and applies no
            // migrations.
            context.Database.EnsureCreated();

            var provider = new SimpleDbContextProvider<ComplianceDbContext>(context);
            var payments = new SubscriptionPaymentRepository(provider);
            var extensionData = new SubscriptionPaymentExtensionDataRepository(provider);

            var day = new DateTime(2026, 1, 1);
            var recorded = new[]
            {
                new SubscriptionPayment { TenantId = TenantId, Gateway = SubscriptionPaymentGatewayType.Paypal, ExternalPaymentId = "PAY-1001",
                    EditionPaymentType = EditionPaymentType.NewRegistration, PaymentDate = day, Status = SubscriptionPaymentStatus.Completed },
                new SubscriptionPayment { TenantId = TenantId, Gateway = SubscriptionPaymentGatewayType.Stripe, ExternalPaymentId = "ch_2002",
                    EditionPaymentType = EditionPaymentType.BuyNow, PaymentDate = day.AddDays(2), ModifionTime = day.AddDays(40),
                    Status = SubscriptionPaymentStatus.Completed },
                new SubscriptionPayment { TenantId = TenantId, Gateway = SubscriptionPaymentGatewayType.Paypal, ExternalPaymentId = "PAY-3003",
                    EditionPaymentType = EditionPaymentType.NewRegistration, PaymentDate = day.AddDays(60), Status = SubscriptionPaymentStatus.NotPaid }
            };

            foreach (var payment in recorded)
            {
                // Skipping payments that are already found keeps reruns from inserting the seeded
                // rows again.
                if (await payments.GetByGatewayAndPaymentIdAsync(payment.Gateway, payment.ExternalPaymentId) == null)
                {
                    payments.Insert(payment);
                }
            }
            context.SaveChanges();

            var last = await payments.GetLastPaymentOrDefaultAsync(TenantId, null, null);
            var lastCompleted = await payments.GetLastCompletedPaymentOrDefaultAsync(TenantId, null, null);
            var found = await payments.GetByGatewayAndPaymentIdAsync(SubscriptionPaymentGatewayType.Stripe, "ch_2002");
            Console.WriteLine($"Last payment: {Describe(last)}");
            Console.WriteLine($"Last completed payment: {Describe(lastCompleted)}");
            Console.WriteLine($"Stripe ch_2002: {Describe(found)}");

            // found is not null-checked; it is non-null here because ch_2002 is stored above. If
            // its Id is 2, the value becomes INV-2.
            await extensionData.SetExtensionDataAsync(found.Id, "InvoiceNo", "INV-" + found.Id);
            context.SaveChanges();
            Console.WriteLine($"InvoiceNo of payment {found.Id}: {await extensionData.GetExtensionDataAsync(found.Id, "InvoiceNo")}");
            Console.WriteLine($"Payment holding that invoice: {await extensionData.GetPaymentIdOrNullAsync("InvoiceNo", "INV-" + found.Id)}");

            // Find takes the key values in the order of Flag's PrimaryKey attribute, Grupo then
            // Clave. When no row exists, the entity that is added is tracked, and the line below
            // updates it.
            var flag = context.Flags.Find("Internals", "LastPaymentId")
                ?? context.Flags.Add(new Flag { Grupo = "Internals", Clave = "LastPaymentId" }).Entity;
            flag.Valor = last.Id.ToString();
            context.SaveChanges();

            // AsNoTracking returns a fresh copy of the saved row. A newly added flag prints
            // Active, because Active is the enum's zero member.
            var stored = context.Flags.AsNoTracking().Single(f => f.Grupo == "Internals" && f.Clave == "LastPaymentId");
            Console.WriteLine($"Flag {stored.Grupo}/{stored.Clave} = {stored.Valor} ({stored.RecordState})");
        }

        /// <summary>
        /// Formats, for example, #2 Stripe ch_2002 BuyNow Completed; a null payment gives none.
        /// </summary>
        private static string Describe(SubscriptionPayment payment) =>
            payment == null
                ? "none"
                : $"#{payment.Id} {payment.Gateway} {payment.ExternalPaymentId} {payment.EditionPaymentType} {payment.Status}";
    }
}
