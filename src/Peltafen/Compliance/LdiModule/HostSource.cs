/*
 * Abp entity with an int Id and a string SourceKindCode.
 */
using Abp.Domain.Entities;

namespace Peltafen.Compliance.LdiModule
{
    public class HostSource : Entity
    {
        public string SourceKindCode { get; set; }
    }
}
