/*
 * Abp entity with an int Id and string Name and TaxId.
 */
using Abp.Domain.Entities;

namespace Peltafen.Compliance.Commons
{
    public class Empresa : Entity
    {
        public string Name { get; set; }
        public string TaxId { get; set; }
    }
}
