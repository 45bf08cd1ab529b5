/*
 * Abp entity with only its inherited int Id property.
 */
using Abp.Domain.Entities;

namespace Peltafen.Compliance.People
{
    public class Domicilio : Entity
    {
    }
}
