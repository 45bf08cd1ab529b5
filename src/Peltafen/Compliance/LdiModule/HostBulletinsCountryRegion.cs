/*
 * Abp entity with an int Id and three strings: Country, Region and City.
 */
using Abp.Domain.Entities;

namespace Peltafen.Compliance.LdiModule
{
    public class HostBulletinsCountryRegion : Entity
    {
        public string Country { get; set; }
        public string Region { get; set; }
        public string City { get; set; }
    }
}
