/*
 * Abp entity with an int Id, a bool BatchExtended and a string BatchDates.
 */
using Abp.Domain.Entities;

namespace Peltafen.Compliance.ChoModule.Batch
{
    public class CheckOneBatchControlConfig : Entity
    {
        public bool BatchExtended { get; set; }
        public string BatchDates { get; set; }
    }
}
