/*
 * Abp entity with only its inherited int Id property.
 */
using Abp.Domain.Entities;

namespace Peltafen.Compliance.People.Structures
{
    public class CorporateStructure : Entity
    {
    }
}
