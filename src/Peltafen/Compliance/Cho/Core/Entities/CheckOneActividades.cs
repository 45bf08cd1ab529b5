/*
 * Abp entity with an int Id and an int CheckOneId.
 */
using Abp.Domain.Entities;

namespace Peltafen.Compliance.Cho.Core.Entities
{
    public class CheckOneActividades : Entity
    {
        public int CheckOneId { get; set; }
    }
}
