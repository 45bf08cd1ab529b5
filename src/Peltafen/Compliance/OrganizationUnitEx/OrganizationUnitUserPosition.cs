/*
 * Abp entity with an int Id and two long Ids, OrganizationUnitId and UserId.
 */
using Abp.Domain.Entities;

namespace Peltafen.Compliance.OrganizationUnitEx
{
    public class OrganizationUnitUserPosition : Entity
    {
        public long OrganizationUnitId { get; set; }
        public long UserId { get; set; }
    }
}
