/*
 * Queries a tenant's subscription payments. Both "last payment" methods share
 * GetLastPaymentsAsync, which filters in the database and loads every match. They then sort in
 * memory, newest first, by an effective date: ModifionTime for BuyNow payments and PaymentDate for
 * all others.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Microsoft.EntityFrameworkCore;
using Abp.EntityFrameworkCore;
using Abp.Extensions;
using Abp.Linq.Extensions;
using Abp.Runtime.Security;
using Peltafen.Compliance.EntityFrameworkCore;
using Peltafen.Compliance.EntityFrameworkCore.Repositories;
using Peltafen.Compliance.Editions;
using System.Linq;

namespace Peltafen.Compliance.MultiTenancy.Payments
{
    public class SubscriptionPaymentRepository : ComplianceRepositoryBase<SubscriptionPayment, long>, ISubscriptionPaymentRepository
    {
        public SubscriptionPaymentRepository(IDbContextProvider<ComplianceDbContext> dbContextProvider)
            : base(dbContextProvider)
        {
        }

        /// <summary>
        /// Returns null when no payment has both this gateway and this external payment id.
        /// </summary>
        public async Task<SubscriptionPayment> GetByGatewayAndPaymentIdAsync(SubscriptionPaymentGatewayType gateway, string paymentId)
        {
            return await FirstOrDefaultAsync(p => p.Gateway == gateway && p.ExternalPaymentId == paymentId);
        }

        public async Task<SubscriptionPayment> GetLastCompletedPaymentOrDefaultAsync(int tenantId, SubscriptionPaymentGatewayType? gateway, bool? isRecurring)
        {
            var payments = await GetLastPaymentsAsync(tenantId, gateway, isRecurring);

            // Sorting comes before the status filter, so the result is the newest completed
            // payment even when newer payments have another status.
            return payments
                .OrderByDescending(x =>x.EditionPaymentType == EditionPaymentType.BuyNow ? x.ModifionTime : x.PaymentDate)
                .FirstOrDefault(p => p.Status == SubscriptionPaymentStatus.Completed);
        }

        public async Task<SubscriptionPayment> GetLastPaymentOrDefaultAsync(int tenantId, SubscriptionPaymentGatewayType? gateway, bool? isRecurring)
        {
            var payments = await GetLastPaymentsAsync(tenantId, gateway, isRecurring);
            return payments
                .OrderByDescending(x => x.EditionPaymentType == EditionPaymentType.BuyNow ? x.ModifionTime : x.PaymentDate)
                .FirstOrDefault();
        }

        /// <summary>
        /// A null gateway or isRecurring skips that filter. For example, a null gateway with
        /// isRecurring true returns the tenant's recurring payments from every gateway.
        /// </summary>
        private async Task<List<SubscriptionPayment>> GetLastPaymentsAsync(int tenantId, SubscriptionPaymentGatewayType? gateway, bool? isRecurring)
        {
            return await GetAll()
                .Where(p => p.TenantId == tenantId)
                .WhereIf(gateway.HasValue, p => p.Gateway == gateway.Value)
                .WhereIf(isRecurring.HasValue, p => p.IsRecurring == isRecurring.Value)
                .ToListAsync();
        }
    }
}
