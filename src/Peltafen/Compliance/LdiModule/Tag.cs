/*
 * Abp entity with an int Id and a string Value.
 */
using Abp.Domain.Entities;

namespace Peltafen.Compliance.LdiModule
{
    public class Tag : Entity
    {
        public string Value { get; set; }
    }
}
