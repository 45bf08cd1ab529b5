/*
 * Abp entity with an int Id and an int RuleConfigurationId.
 */
using Abp.Domain.Entities;

namespace Peltafen.Compliance.Alerts.Parametrization
{
    public class RuleScheduleConfiguration : Entity
    {
        public int RuleConfigurationId { get; set; }
    }
}
