/*
 * Generic base for repositories of entities of any key type, fixing the EF Core context type to
 * ComplianceDbContext.
 */
using Abp.Domain.Entities;
using Abp.EntityFrameworkCore;
using Abp.EntityFrameworkCore.Repositories;

namespace Peltafen.Compliance.EntityFrameworkCore.Repositories
{
    /// <summary>
    /// Base of the platform's repositories, over ComplianceDbContext.
    /// </summary>
    public abstract class ComplianceRepositoryBase<TEntity, TPrimaryKey> : EfCoreRepositoryBase<ComplianceDbContext, TEntity, TPrimaryKey>
        where TEntity : class, IEntity<TPrimaryKey>
    {
        /// <summary>
        /// Passes the context provider to EfCoreRepositoryBase, which gets the ComplianceDbContext
        /// from it.
        /// </summary>
        protected ComplianceRepositoryBase(IDbContextProvider<ComplianceDbContext> dbContextProvider)
            : base(dbContextProvider)
        {
        }
    }
}
