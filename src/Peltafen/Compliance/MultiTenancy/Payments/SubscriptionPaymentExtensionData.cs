/*
 * A key and value attached to one subscription payment through its long Id.
 */
using Abp.Domain.Entities;

namespace Peltafen.Compliance.MultiTenancy.Payments
{
    /// <summary>
    /// One key and value attached to a subscription payment.
    /// </summary>
    public class SubscriptionPaymentExtensionData : Entity<long>
    {
        public long SubscriptionPaymentId { get; set; }
        public string Key { get; set; }
        public string Value { get; set; }

        /// <summary>
        /// This is the only constructor, so every instance is built with all three values. EF Core
        /// can fill these parameters from the same-named properties when it loads rows.
        /// </summary>
        public SubscriptionPaymentExtensionData(long subscriptionPaymentId, string key, string value)
        {
            SubscriptionPaymentId = subscriptionPaymentId;
            Key = key;
            Value = value;
        }
    }
}
