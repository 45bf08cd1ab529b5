/*
 * Abp entity with an int Id and a string Code.
 */
using Abp.Domain.Entities;

namespace Peltafen.Compliance.LdiModule
{
    public class HostSourceKind : Entity
    {
        public string Code { get; set; }
    }
}
