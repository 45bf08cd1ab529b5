/*
 * Abp entity with an int Id plus int DocumentId and LevelId.
 */
using Abp.Domain.Entities;

namespace Peltafen.Compliance.Documents
{
    public class DocumentDistributionLevel : Entity
    {
        public int DocumentId { get; set; }
        public int LevelId { get; set; }
    }
}
