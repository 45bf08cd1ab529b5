/*
 * Abp entity with an int Id, an int EvaluationId, an int BulletinId and a string
 * HostSourceKindCode.
 */
using Abp.Domain.Entities;

namespace Peltafen.Compliance.LdiModule
{
    public class EvaluationBulletin : Entity
    {
        public int EvaluationId { get; set; }
        public string HostSourceKindCode { get; set; }
        public int BulletinId { get; set; }
    }
}
