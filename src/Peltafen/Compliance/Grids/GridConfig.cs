/*
 * Abp entity with an int Id, a string Name and a nullable TenantId.
 */
using Abp.Domain.Entities;

namespace Peltafen.Compliance.Grids
{
    public class GridConfig : Entity
    {
        public string Name { get; set; }
        public int? TenantId { get; set; }
    }
}
