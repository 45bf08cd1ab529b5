/*
 * Abp entity with an int Id, an int DocumentId and a long OrganizationUnitId.
 */
using Abp.Domain.Entities;

namespace Peltafen.Compliance.Documents
{
    public class DocumentDistributionOu : Entity
    {
        public int DocumentId { get; set; }
        public long OrganizationUnitId { get; set; }
    }
}
