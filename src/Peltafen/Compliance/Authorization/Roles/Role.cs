/*
 * Abp entity with only its inherited int Id property.
 */
using Abp.Domain.Entities;

namespace Peltafen.Compliance.Authorization.Roles
{
    public class Role : Entity
    {
    }
}
