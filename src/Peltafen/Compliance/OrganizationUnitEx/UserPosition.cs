/*
 * Abp entity with an int Id and a string Description.
 */
using Abp.Domain.Entities;

namespace Peltafen.Compliance.OrganizationUnitEx
{
    public class UserPosition : Entity
    {
        public string Description { get; set; }
    }
}
