/*
 * Abp entity holding an int AlertId beside its inherited Id.
 */
using Abp.Domain.Entities;

namespace Peltafen.Compliance.Alerts.Operational
{
    public class AlertAttachment : Entity
    {
        public int AlertId { get; set; }
    }
}
