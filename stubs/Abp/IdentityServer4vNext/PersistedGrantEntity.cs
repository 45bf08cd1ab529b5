// Stand-in for Abp.IdentityServer4vNext (package Abp.ZeroCore.IdentityServer4.vNext, not served
// here): a persisted grant, keyed by its string key.
using Abp.Domain.Entities;

namespace Abp.IdentityServer4vNext
{
    public class PersistedGrantEntity : Entity<string>
    {
    }
}
