/*
 * Abp entity with an int Id and an int BatchControlConfigId.
 */
using Abp.Domain.Entities;

namespace Peltafen.Compliance.ChoModule.Batch
{
    public class CheckOneBatchControlConfigGrid : Entity
    {
        public int BatchControlConfigId { get; set; }
    }
}
