/*
 * Abp entity with a nullable TenantId and two long user Ids, SourceUserId and TargetUserId.
 */
using Abp.Domain.Entities;

namespace Peltafen.Compliance.Authorization.Delegation
{
    public class UserDelegation : Entity
    {
        public int? TenantId { get; set; }
        public long SourceUserId { get; set; }
        public long TargetUserId { get; set; }
    }
}
