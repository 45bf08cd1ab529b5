using Microsoft.EntityFrameworkCore;
using Npgsql;
using Peltafen.Compliance.EntityFrameworkCore;

namespace Peltafen.Compliance.Tests
{
    /// <summary>
    /// Contexts from ComplianceDbContextFactory on a database of a test class's own, on the
    /// server that the factory's connection string names.
    /// </summary>
    internal static class TestDatabase
    {
        public static ComplianceDbContext CreateContext(string database)
        {
            var factory = new ComplianceDbContextFactory();
            using var context = factory.CreateDbContext(new string[0]);
            var builder = new NpgsqlConnectionStringBuilder(context.Database.GetConnectionString()) { Database = database };
            return factory.CreateDbContext(new[] { builder.ConnectionString });
        }

        /// <summary>
        /// Drops the database and creates it anew from the model.
        /// </summary>
        public static void Recreate(string database)
        {
            using var context = CreateContext(database);
            context.Database.EnsureDeleted();
            context.Database.EnsureCreated();
        }
    }
}
