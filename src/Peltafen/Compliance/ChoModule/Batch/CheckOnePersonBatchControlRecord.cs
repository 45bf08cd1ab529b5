/*
 * Abp entity with an int Id and two ints, BatchControlRecordId and PersonId.
 */
using Abp.Domain.Entities;

namespace Peltafen.Compliance.ChoModule.Batch
{
    public class CheckOnePersonBatchControlRecord : Entity
    {
        public int BatchControlRecordId { get; set; }
        public int PersonId { get; set; }
    }
}
