// Stand-in for Abp.EntityFrameworkCore (package Abp.EntityFrameworkCore, not served here).
using Microsoft.EntityFrameworkCore;

namespace Abp.EntityFrameworkCore
{
    /// <summary>
    /// Hands a repository the DbContext it works on.
    /// </summary>
    public interface IDbContextProvider<out TDbContext>
        where TDbContext : DbContext
    {
        TDbContext GetDbContext();
    }
}
