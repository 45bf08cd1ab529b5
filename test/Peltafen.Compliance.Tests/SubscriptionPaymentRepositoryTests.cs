/*
 * Tests the subscription payment repositories against a PostgreSQL database that the class fixture
 * recreates once. The tests cover finding a payment by gateway and external id, and picking a
 * tenant's last payment or last completed payment under optional gateway and recurrence filters.
 * They also cover storing key/value extension data for each payment id. The repositories are built
 * over a given context through SimpleDbContextProvider, and rows are seeded in one context and
 * read in another. All tests share the database, so each test uses its own tenant ids, payment ids
 * and external ids.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Abp.EntityFrameworkCore;
using Peltafen.Compliance.Editions;
using Peltafen.Compliance.EntityFrameworkCore;
using Peltafen.Compliance.MultiTenancy.Payments;
using Xunit;

namespace Peltafen.Compliance.Tests
{
    public class SubscriptionPaymentRepositoryTests : IClassFixture<SubscriptionPaymentRepositoryTests.Database>
    {
        private const string Name = "compliance_tests_payments";

        public class Database
        {
            public Database() => TestDatabase.Recreate(Name);
        }

        private static ComplianceDbContext NewContext() => TestDatabase.CreateContext(Name);

        /// <summary>
        /// Wraps the test's context, so the repository reads and writes through that same context
        /// and its change tracker.
        /// </summary>
        private static SubscriptionPaymentRepository Payments(ComplianceDbContext context) =>
            new SubscriptionPaymentRepository(new SimpleDbContextProvider<ComplianceDbContext>(context));

        private static SubscriptionPaymentExtensionDataRepository ExtensionData(ComplianceDbContext context) =>
            new SubscriptionPaymentExtensionDataRepository(new SimpleDbContextProvider<ComplianceDbContext>(context));

        /// <summary>
        /// Builds an unsaved payment. By default it is a non-recurring NewRegistration in NotPaid
        /// status, with no payment time and no modification time.
        /// </summary>
        private static SubscriptionPayment Payment(int tenantId, SubscriptionPaymentGatewayType gateway, string externalId,
            EditionPaymentType type = EditionPaymentType.NewRegistration, DateTime? paymentDate = null, DateTime? modifionTime = null,
            bool isRecurring = false, SubscriptionPaymentStatus status = SubscriptionPaymentStatus.NotPaid)
        {
            return new SubscriptionPayment
            {
                TenantId = tenantId, Gateway = gateway, ExternalPaymentId = externalId, EditionPaymentType = type,
                PaymentDate = paymentDate, ModifionTime = modifionTime, IsRecurring = isRecurring, Status = status
            };
        }

        /// <summary>
        /// Seeds the rows through a separate context that is saved and then disposed, so later
        /// queries read them from the database.
        /// </summary>
        private static void Save(params SubscriptionPayment[] payments)
        {
            using var context = NewContext();
            context.SubscriptionPayments.AddRange(payments);
            context.SaveChanges();
        }

        [Fact]
        public async Task GetByGatewayAndPaymentIdAsync_matches_the_id_within_its_gateway()
        {
            // The same external id is saved under two gateways, so the lookup must match on both
            // fields. pay-2 exists under neither gateway, so that lookup gives null.
            Save(Payment(10, SubscriptionPaymentGatewayType.Paypal, "pay-1"), Payment(10, SubscriptionPaymentGatewayType.Stripe, "pay-1"));

            using var context = NewContext();
            var repository = Payments(context);

            var found = await repository.GetByGatewayAndPaymentIdAsync(SubscriptionPaymentGatewayType.Stripe, "pay-1");
            Assert.Equal(SubscriptionPaymentGatewayType.Stripe, found.Gateway);
            Assert.Null(await repository.GetByGatewayAndPaymentIdAsync(SubscriptionPaymentGatewayType.Paypal, "pay-2"));
        }

        [Fact]
        public async Task GetLastPaymentOrDefaultAsync_ranks_BuyNow_by_ModifionTime_and_others_by_PaymentDate_within_the_filters()
        {
            var day = new DateTime(2026, 1, 1);
            // Tenant 20 has three payments. Tenant 21's payment is the latest of all, so the
            // tenant filter must leave it out.
            Save(
                Payment(20, SubscriptionPaymentGatewayType.Paypal, "paypal-new", paymentDate: day.AddDays(10), status: SubscriptionPaymentStatus.Completed),
                Payment(20, SubscriptionPaymentGatewayType.Stripe, "stripe-buynow", EditionPaymentType.BuyNow, day.AddDays(1), day.AddDays(20), isRecurring: true),
                Payment(20, SubscriptionPaymentGatewayType.Stripe, "stripe-new", paymentDate: day.AddDays(15)),
                Payment(21, SubscriptionPaymentGatewayType.Paypal, "other-tenant", paymentDate: day.AddDays(30), status: SubscriptionPaymentStatus.Completed));

            using var context = NewContext();
            var repository = Payments(context);

            // With no filters, the BuyNow row ranks by its ModifionTime of day 20, above
            // stripe-new's PaymentDate of day 15 and paypal-new's day 10. Filtering to Paypal
            // leaves only paypal-new. Asking for non-recurring payments drops the recurring BuyNow
            // row, so day 15 beats day 10. Tenant 22 has no rows, so its call gives null.
            Assert.Equal("stripe-buynow", (await repository.GetLastPaymentOrDefaultAsync(20, null, null)).ExternalPaymentId);
            Assert.Equal("paypal-new", (await repository.GetLastPaymentOrDefaultAsync(20, SubscriptionPaymentGatewayType.Paypal, null)).ExternalPaymentId);
            Assert.Equal("stripe-new", (await repository.GetLastPaymentOrDefaultAsync(20, null, false)).ExternalPaymentId);
            Assert.Null(await repository.GetLastPaymentOrDefaultAsync(22, null, null));
        }

        [Fact]
        public async Task GetLastCompletedPaymentOrDefaultAsync_skips_payments_that_are_not_Completed()
        {
            var day = new DateTime(2026, 1, 1);
            Save(
                Payment(25, SubscriptionPaymentGatewayType.Paypal, "completed-new", paymentDate: day.AddDays(5), status: SubscriptionPaymentStatus.Completed),
                Payment(25, SubscriptionPaymentGatewayType.Paypal, "completed-buynow", EditionPaymentType.BuyNow, day.AddDays(1), day.AddDays(12), status: SubscriptionPaymentStatus.Completed),
                Payment(25, SubscriptionPaymentGatewayType.Stripe, "unpaid-latest", paymentDate: day.AddDays(20)));

            using var context = NewContext();
            var repository = Payments(context);

            // completed-buynow ranks by its ModifionTime of day 12, above completed-new's day 5.
            // unpaid-latest, at day 20, is skipped because it is NotPaid. Stripe holds only that
            // unpaid row, so the filtered call gives null.
            Assert.Equal("completed-buynow", (await repository.GetLastCompletedPaymentOrDefaultAsync(25, null, null)).ExternalPaymentId);
            Assert.Null(await repository.GetLastCompletedPaymentOrDefaultAsync(25, SubscriptionPaymentGatewayType.Stripe, null));
        }

        [Fact]
        public async Task SetExtensionDataAsync_inserts_at_once_then_overwrites_the_same_row()
        {
            using (var context = NewContext())
            {
                // This context is disposed without SaveChanges, yet the row is found below, so the
                // call itself saves the insert.
                await ExtensionData(context).SetExtensionDataAsync(30, "invoice", "first");
            }

            using (var context = NewContext())
            {
                await ExtensionData(context).SetExtensionDataAsync(30, "invoice", "second");
                // Overwriting an existing key is only tracked in the context, so this save is
                // needed for the new value to reach the database.
                context.SaveChanges();
            }

            using (var context = NewContext())
            {
                var rows = context.SubscriptionPaymentExtensionDatas.Where(x => x.SubscriptionPaymentId == 30).ToList();
                // Exactly one row for payment 30 shows that the second call updated the existing
                // row and did not add another.
                Assert.Equal("invoice/second", Assert.Single(rows).Key + "/" + rows[0].Value);
            }
        }

        [Fact]
        public async Task GetExtensionDataAsync_returns_the_value_or_null_for_a_missing_key()
        {
            using var context = NewContext();
            var repository = ExtensionData(context);
            // Setting and getting share one context. Keys are looked up per payment id, and an
            // unknown key gives null.
            await repository.SetExtensionDataAsync(40, "session", "cs_40");

            Assert.Equal("cs_40", await repository.GetExtensionDataAsync(40, "session"));
            Assert.Null(await repository.GetExtensionDataAsync(40, "missing"));
        }

        [Fact]
        public async Task GetPaymentIdOrNullAsync_finds_the_payment_that_holds_the_pair()
        {
            using var context = NewContext();
            var repository = ExtensionData(context);
            await repository.SetExtensionDataAsync(50, "order", "ord_50");

            // The reverse lookup matches key and value together, and a value that no row holds
            // gives null.
            Assert.Equal(50, await repository.GetPaymentIdOrNullAsync("order", "ord_50"));
            Assert.Null(await repository.GetPaymentIdOrNullAsync("order", "ord_51"));
        }
    }
}
