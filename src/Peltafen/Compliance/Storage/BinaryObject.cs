/*
 * An ABP entity with an integer Id and a nullable tenant id.
 */
using Abp.Domain.Entities;

namespace Peltafen.Compliance.Storage
{
    public class BinaryObject : Entity
    {
        public int? TenantId { get; set; }
    }
}
