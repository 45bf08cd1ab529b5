/*
 * Abp entity with an int Id and a string Code.
 */
using Abp.Domain.Entities;

namespace Peltafen.Compliance.OrganizationUnitEx
{
    public class OrganizationUnitDetails : Entity
    {
        public string Code { get; set; }
    }
}
