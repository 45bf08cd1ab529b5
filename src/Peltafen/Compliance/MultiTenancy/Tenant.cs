/*
 * Creation-audited Abp entity with an int Id and a nullable SubscriptionEndDateUtc.
 */
using System;
using Abp.Domain.Entities.Auditing;

namespace Peltafen.Compliance.MultiTenancy
{
    public class Tenant : CreationAuditedEntity
    {
        public DateTime? SubscriptionEndDateUtc { get; set; }
    }
}
