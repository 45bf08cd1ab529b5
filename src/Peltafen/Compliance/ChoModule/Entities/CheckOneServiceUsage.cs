/*
 * Abp entity with an int Id, int Year and Month, and a nullable TenantId.
 */
using Abp.Domain.Entities;

namespace Peltafen.Compliance.ChoModule.Entities
{
    public class CheckOneServiceUsage : Entity
    {
        public int Year { get; set; }
        public int Month { get; set; }
        public int? TenantId { get; set; }
    }
}
