/*
 * Abp entity with only its inherited int Id property.
 */
using Abp.Domain.Entities;

namespace Peltafen.Compliance.Parameterization.Geo
{
    public class Pais : Entity
    {
    }
}
