/*
 * A tenant's subscription payment, stored as an Abp entity with a long Id and creation audit
 * fields.
 */
using System;
using Abp.Domain.Entities.Auditing;
using Peltafen.Compliance.Editions;

namespace Peltafen.Compliance.MultiTenancy.Payments
{
    public class SubscriptionPayment : CreationAuditedEntity<long>
    {
        public int TenantId { get; set; }
        public SubscriptionPaymentGatewayType Gateway { get; set; }
        public string ExternalPaymentId { get; set; }
        public SubscriptionPaymentStatus Status { get; set; }
        public EditionPaymentType EditionPaymentType { get; set; }
        public bool IsRecurring { get; set; }
        /// <summary>
        /// Both dates are nullable; Program sets PaymentDate on every seeded payment but sets
        /// ModifionTime on only one of them.
        /// </summary>
        public DateTime? PaymentDate { get; set; }
        public DateTime? ModifionTime { get; set; }
    }
}
