/*
 * Abp entity holding a nullable TenantId and TargetTenantId, long UserId and TargetUserId, and an
 * int ReadState.
 */
using Abp.Domain.Entities;

namespace Peltafen.Compliance.Chat
{
    public class ChatMessage : Entity
    {
        public int? TenantId { get; set; }
        public long UserId { get; set; }
        public int ReadState { get; set; }
        public long TargetUserId { get; set; }
        public int? TargetTenantId { get; set; }
    }
}
