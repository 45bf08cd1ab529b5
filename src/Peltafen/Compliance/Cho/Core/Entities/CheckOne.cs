/*
 * Abp entity whose int CheckOneId sits beside its inherited Id.
 */
using Abp.Domain.Entities;

namespace Peltafen.Compliance.Cho.Core.Entities
{
    public class CheckOne : Entity
    {
        public int CheckOneId { get; set; }
    }
}
