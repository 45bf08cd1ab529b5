/*
 * Abp entity with an int Id, an int AlertGenerationType and a string Code.
 */
using Abp.Domain.Entities;

namespace Peltafen.Compliance.Alerts.Parametrization
{
    public class RuleConfiguration : Entity
    {
        public int AlertGenerationType { get; set; }
        public string Code { get; set; }
    }
}
