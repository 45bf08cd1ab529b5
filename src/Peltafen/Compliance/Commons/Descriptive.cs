/*
 * Abp entity with an int Id and two string properties, A and B.
 */
using Abp.Domain.Entities;

namespace Peltafen.Compliance.Commons
{
    public class Descriptive : Entity
    {
        public string A { get; set; }
        public string B { get; set; }
    }
}
