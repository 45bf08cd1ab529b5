/*
 * Abp entity with an int Id and a string Name.
 */
using Abp.Domain.Entities;

namespace Peltafen.Compliance.Commons
{
    public class Numerator : Entity
    {
        public string Name { get; set; }
    }
}
