/*
 * Abp entity with only its inherited int Id property.
 */
using Abp.Domain.Entities;

namespace Peltafen.Compliance.MultiTenancy.Accounting
{
    public class Invoice : Entity
    {
    }
}
