/*
 * Abp entity with only its inherited int Id property.
 */
using Abp.Domain.Entities;

namespace Peltafen.Compliance.Data.Capture
{
    public class ImportConfiguration : Entity
    {
    }
}
