/*
 * Abp entity with an int Id and two ints, Year and Month.
 */
using Abp.Domain.Entities;

namespace Peltafen.Compliance.LdiModule
{
    public class ServiceUsage : Entity
    {
        public int Year { get; set; }
        public int Month { get; set; }
    }
}
