/*
 * Abp entity with an int Id and an int CheckOneId.
 */
using Abp.Domain.Entities;

namespace Peltafen.Compliance.Cho.Core.Entities
{
    public class CheckOneRelSociedades : Entity
    {
        public int CheckOneId { get; set; }
    }
}
