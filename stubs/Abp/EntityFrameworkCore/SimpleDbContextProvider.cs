// Stand-in for Abp.EntityFrameworkCore (package Abp.EntityFrameworkCore, not served here).
using Microsoft.EntityFrameworkCore;

namespace Abp.EntityFrameworkCore
{
    /// <summary>
    /// Hands on one given context, for callers that make repositories outside ABP's container.
    /// </summary>
    public class SimpleDbContextProvider<TDbContext> : IDbContextProvider<TDbContext>
        where TDbContext : DbContext
    {
        private readonly TDbContext _dbContext;

        public SimpleDbContextProvider(TDbContext dbContext)
        {
            _dbContext = dbContext;
        }

        public TDbContext GetDbContext()
        {
            return _dbContext;
        }
    }
}
