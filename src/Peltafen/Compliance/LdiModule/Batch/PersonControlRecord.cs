/*
 * Abp entity with an int Id, an int BatchNro and an int PersonId.
 */
using Abp.Domain.Entities;

namespace Peltafen.Compliance.LdiModule.Batch
{
    public class PersonControlRecord : Entity
    {
        public int BatchNro { get; set; }
        public int PersonId { get; set; }
    }
}
