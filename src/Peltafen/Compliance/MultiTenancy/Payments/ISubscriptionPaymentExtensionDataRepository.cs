/*
 * Adds three operations on payment key and value rows to the usual repository: read a value by
 * payment and key, find a payment Id by key and value, and set a value.
 */
using System.Threading.Tasks;
using Abp.Domain.Repositories;

namespace Peltafen.Compliance.MultiTenancy.Payments
{
    public interface ISubscriptionPaymentExtensionDataRepository : IRepository<SubscriptionPaymentExtensionData, long>
    {
        Task<string> GetExtensionDataAsync(long subscriptionPaymentId, string key);

        Task<long?> GetPaymentIdOrNullAsync(string key, string value);

        Task SetExtensionDataAsync(long subscriptionPaymentId, string key, string value);
    }
}
