/*
 * Stores and looks up string key/value pairs attached to subscription payments, keeping one value
 * per payment and key. Every read uses FirstOrDefaultAsync, and the write goes through the same
 * lookup, so an existing pair is updated rather than duplicated.
 */
using System.Data.Common;
using System.Threading.Tasks;
using Microsoft.EntityFrameworkCore;
using Abp.EntityFrameworkCore;
using Peltafen.Compliance.EntityFrameworkCore;
using Peltafen.Compliance.EntityFrameworkCore.Repositories;

namespace Peltafen.Compliance.MultiTenancy.Payments
{
    public class SubscriptionPaymentExtensionDataRepository : ComplianceRepositoryBase<SubscriptionPaymentExtensionData, long>, ISubscriptionPaymentExtensionDataRepository
    {
        public SubscriptionPaymentExtensionDataRepository(IDbContextProvider<ComplianceDbContext> dbContextProvider)
            : base(dbContextProvider)
        {
        }

        public async Task<string> GetExtensionDataAsync(long subscriptionPaymentId, string key)
        {
            var data = await FirstOrDefaultAsync(x => x.SubscriptionPaymentId == subscriptionPaymentId && x.Key == key);
            return data?.Value;
        }

        /// <summary>
        /// This is a reverse lookup for the payment that carries a value under a key. No order is
        /// applied, so if several rows match, any one may be returned; null means there is no
        /// match.
        /// </summary>
        public async Task<long?> GetPaymentIdOrNullAsync(string key, string value)
        {
            var data = await FirstOrDefaultAsync(x => x.Key == key && x.Value == value);
            return data?.SubscriptionPaymentId;
        }

        public async Task SetExtensionDataAsync(long subscriptionPaymentId, string key, string value)
        {
            var data = await FirstOrDefaultAsync(x => x.SubscriptionPaymentId == subscriptionPaymentId && x.Key == key);

            if (data == null)
            {
                InsertAndGetId(new SubscriptionPaymentExtensionData(subscriptionPaymentId, key, value));
                return;
            }

            // The entity loaded above is tracked by the context, so this change is stored when
            // that context saves, without an explicit update call.
            data.Value = value;
        }
    }
}
