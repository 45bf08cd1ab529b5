// Stand-in for Abp.Zero.EntityFrameworkCore (package Abp.ZeroCore.EntityFrameworkCore, not served
// here): only the tenant, role and user sets that the platform's context builds on.
using Microsoft.EntityFrameworkCore;

namespace Abp.Zero.EntityFrameworkCore
{
    public abstract class AbpZeroDbContext<TTenant, TRole, TUser, TSelf> : DbContext
        where TTenant : class
        where TRole : class
        where TUser : class
        where TSelf : DbContext
    {
        public virtual DbSet<TTenant> Tenants { get; set; }

        public virtual DbSet<TRole> Roles { get; set; }

        public virtual DbSet<TUser> Users { get; set; }

        protected AbpZeroDbContext(DbContextOptions<TSelf> options)
            : base(options)
        {
        }
    }
}
