/*
 * Adds three payment lookups to the usual repository operations: one by gateway plus external
 * payment Id, and a tenant's last payment or last completed payment. The last two take a nullable
 * gateway and a nullable isRecurring, and Program passes null for both.
 */
using System.Threading.Tasks;
using Abp.Domain.Repositories;

namespace Peltafen.Compliance.MultiTenancy.Payments
{
    public interface ISubscriptionPaymentRepository : IRepository<SubscriptionPayment, long>
    {
        Task<SubscriptionPayment> GetByGatewayAndPaymentIdAsync(SubscriptionPaymentGatewayType gateway, string paymentId);

        Task<SubscriptionPayment> GetLastCompletedPaymentOrDefaultAsync(int tenantId, SubscriptionPaymentGatewayType? gateway, bool? isRecurring);

        Task<SubscriptionPayment> GetLastPaymentOrDefaultAsync(int tenantId, SubscriptionPaymentGatewayType? gateway, bool? isRecurring);
    }
}
