/*
 * Abp entity with an int Id and a string Term.
 */
using Abp.Domain.Entities;

namespace Peltafen.Compliance.LdiModule
{
    public class HostBulletinsTerm : Entity
    {
        public string Term { get; set; }
    }
}
