// Stand-in for Abp.EntityFrameworkCore.Repositories (package Abp.EntityFrameworkCore, not served
// here), built on the real AbpRepositoryBase from the Abp package.
using System.Linq;
using System.Threading.Tasks;
using Abp.Domain.Entities;
using Abp.Domain.Repositories;
using Microsoft.EntityFrameworkCore;

namespace Abp.EntityFrameworkCore.Repositories
{
    /// <summary>
    /// Repository over the DbSet of TEntity in the context that the provider hands on.
    /// </summary>
    public class EfCoreRepositoryBase<TDbContext, TEntity, TPrimaryKey> : AbpRepositoryBase<TEntity, TPrimaryKey>
        where TEntity : class, IEntity<TPrimaryKey>
        where TDbContext : DbContext
    {
        private readonly IDbContextProvider<TDbContext> _dbContextProvider;

        public EfCoreRepositoryBase(IDbContextProvider<TDbContext> dbContextProvider)
        {
            _dbContextProvider = dbContextProvider;
        }

        protected virtual TDbContext Context => _dbContextProvider.GetDbContext();

        protected virtual DbSet<TEntity> Table => Context.Set<TEntity>();

        public override IQueryable<TEntity> GetAll()
        {
            return Table;
        }

        public override Task<IQueryable<TEntity>> GetAllAsync()
        {
            return Task.FromResult(GetAll());
        }

        public override TEntity Insert(TEntity entity)
        {
            return Table.Add(entity).Entity;
        }

        /// <summary>
        /// Saves at once, so that the new row has its id when this returns.
        /// </summary>
        public override TPrimaryKey InsertAndGetId(TEntity entity)
        {
            entity = Insert(entity);
            Context.SaveChanges();
            return entity.Id;
        }

        public override TEntity Update(TEntity entity)
        {
            return Table.Update(entity).Entity;
        }

        public override void Delete(TEntity entity)
        {
            Table.Remove(entity);
        }

        public override void Delete(TPrimaryKey id)
        {
            var entity = Table.Find(id);
            if (entity != null)
            {
                Delete(entity);
            }
        }
    }
}
