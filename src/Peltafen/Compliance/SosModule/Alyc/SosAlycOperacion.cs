/*
 * An ABP entity that has only the integer Id it inherits from Entity.
 */
using Abp.Domain.Entities;

namespace Peltafen.Compliance.SosModule.Alyc
{
    public class SosAlycOperacion : Entity
    {
    }
}
