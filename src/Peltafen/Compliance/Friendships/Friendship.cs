/*
 * Abp entity holding nullable TenantId and FriendTenantId and long UserId and FriendUserId.
 */
using Abp.Domain.Entities;

namespace Peltafen.Compliance.Friendships
{
    public class Friendship : Entity
    {
        public int? TenantId { get; set; }
        public long UserId { get; set; }
        public long FriendUserId { get; set; }
        public int? FriendTenantId { get; set; }
    }
}
