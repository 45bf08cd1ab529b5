/*
 * An ABP entity that has only the integer Id it inherits from Entity.
 */
using Abp.Domain.Entities;

namespace Peltafen.Compliance.Sos.Core.Entities
{
    public class SosCaptureBusinessRulesProcessControl : Entity
    {
    }
}
