/*
 * Abp entity with an int Id and a string Name.
 */
using Abp.Domain.Entities;

namespace Peltafen.Compliance.Data.Export
{
    public class ExportConfiguration : Entity
    {
        public string Name { get; set; }
    }
}
