/*
 * Abp entity with an int Id and an int AlertDescriptionId.
 */
using Abp.Domain.Entities;

namespace Peltafen.Compliance.Alerts.Operational
{
    public class AlertOriginOperation : Entity
    {
        public int AlertDescriptionId { get; set; }
    }
}
