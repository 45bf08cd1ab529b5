/*
 * Abp entity with an int Id, a long UserId and an int DocumentTypeId.
 */
using Abp.Domain.Entities;

namespace Peltafen.Compliance.Documents
{
    public class UserDocumentType : Entity
    {
        public long UserId { get; set; }
        public int DocumentTypeId { get; set; }
    }
}
