// Stand-in for Abp.IdentityServer4vNext (package Abp.ZeroCore.IdentityServer4.vNext, not served
// here).
using Microsoft.EntityFrameworkCore;

namespace Abp.IdentityServer4vNext
{
    /// <summary>
    /// A context that keeps IdentityServer's persisted grants.
    /// </summary>
    public interface IAbpPersistedGrantDbContext
    {
        DbSet<PersistedGrantEntity> PersistedGrants { get; set; }
    }
}
