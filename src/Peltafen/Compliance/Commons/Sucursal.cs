/*
 * Abp entity with only its inherited int Id property.
 */
using Abp.Domain.Entities;

namespace Peltafen.Compliance.Commons
{
    public class Sucursal : Entity
    {
    }
}
