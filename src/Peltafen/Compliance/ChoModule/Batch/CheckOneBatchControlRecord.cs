/*
 * Abp entity with an int Id, an int BatchNro and an int PersonId.
 */
using Abp.Domain.Entities;

namespace Peltafen.Compliance.ChoModule.Batch
{
    public class CheckOneBatchControlRecord : Entity
    {
        public int BatchNro { get; set; }
        public int PersonId { get; set; }
    }
}
