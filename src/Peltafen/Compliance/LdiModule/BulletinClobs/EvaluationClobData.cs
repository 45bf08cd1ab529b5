/*
 * Abp entity with only its inherited int Id property.
 */
using Abp.Domain.Entities;

namespace Peltafen.Compliance.LdiModule.BulletinClobs
{
    public class EvaluationClobData : Entity
    {
    }
}
