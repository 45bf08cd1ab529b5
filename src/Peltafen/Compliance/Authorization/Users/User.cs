/*
 * Abp entity with a long Id and no other properties.
 */
using Abp.Domain.Entities;

namespace Peltafen.Compliance.Authorization.Users
{
    public class User : Entity<long>
    {
    }
}
