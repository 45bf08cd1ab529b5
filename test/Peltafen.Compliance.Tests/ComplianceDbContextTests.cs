/*
 * Checks ComplianceDbContext against a real PostgreSQL database. The class fixture recreates that
 * database from the model once for the whole class. The tests cover a table for each DbSet, unique
 * indexes, the flag tables and their RecordState column, detaching tracked entities, and persisted
 * grants. Each test opens short-lived contexts through TestDatabase, so rows written in one using
 * block are read back through a fresh context and not from the change tracker. The tests share one
 * database and run in no fixed order, so each test uses its own names and keys.
 */
using System;
using System.Linq;
using Abp.IdentityServer4vNext;
using Microsoft.EntityFrameworkCore;
using Npgsql;
using Peltafen.Compliance.Commons;
using Peltafen.Compliance.EntityFrameworkCore;
using Peltafen.Compliance.Internals;
using Peltafen.Compliance.OrganizationUnitEx;
using Xunit;

namespace Peltafen.Compliance.Tests
{
    public class ComplianceDbContextTests : IClassFixture<ComplianceDbContextTests.Database>
    {
        private const string Name = "compliance_tests_context";
        /// <summary>
        /// The name of the shared-type entity set that holds FlagT rows of the Internals group,
        /// which is also the table name that the queries below read.
        /// </summary>
        private const string InternalsGroup = "AbpTxFields-Flags[Internals]";

        public class Database
        {
            /// <summary>
            /// xUnit builds this fixture once, before the class's tests run, so the database is
            /// dropped and recreated from the model once and not once per test.
            /// </summary>
            public Database() => TestDatabase.Recreate(Name);
        }

        private static ComplianceDbContext NewContext() => TestDatabase.CreateContext(Name);

        /// <summary>
        /// Runs the given additions on a fresh context and expects SaveChanges to fail with a
        /// PostgreSQL unique-key violation, which EF Core wraps in DbUpdateException. A failure of
        /// any other kind fails the assertion.
        /// </summary>
        private static void AssertRefused(Action<ComplianceDbContext> add)
        {
            using var context = NewContext();
            add(context);
            var error = Assert.Throws<DbUpdateException>(() => context.SaveChanges());
            Assert.Equal(PostgresErrorCodes.UniqueViolation, Assert.IsType<PostgresException>(error.InnerException).SqlState);
        }

        [Fact]
        public void Creates_a_table_for_each_DbSet()
        {
            using var context = NewContext();
            // EF Core maps a scalar SqlQuery onto a column named Value, which is why the query
            // uses that alias.
            var tables = context.Database
                .SqlQuery<string>($"SELECT table_name AS \"Value\" FROM information_schema.tables WHERE table_schema = 'public'")
                .ToList();

            var dbSetTables = typeof(ComplianceDbContext).GetProperties()
                .Where(p => p.PropertyType.IsGenericType && p.PropertyType.GetGenericTypeDefinition() == typeof(DbSet<>))
                .Select(p => context.Model.FindEntityType(p.PropertyType.GetGenericArguments()[0]).GetTableName())
                .ToList();

            // Guards the next check, which would pass on an empty list if the reflection found no
            // DbSet properties.
            Assert.True(dbSetTables.Count > 160);
            Assert.All(dbSetTables, table => Assert.Contains(table, tables));
        }

        [Fact]
        public void Unique_indexes_refuse_duplicates_within_their_scope()
        {
            using (var context = NewContext())
            {
                context.Numerators.Add(new Numerator { Name = "Invoices" });
                context.OrganizationUnitLevel.Add(new Level { Name = "Branch", TenantId = 1 });
                // A second Branch under another tenant saves without error, so the Level index is
                // scoped by TenantId. The same name under tenant 1 is refused below.
                context.OrganizationUnitLevel.Add(new Level { Name = "Branch", TenantId = 2 });
                context.SaveChanges();
            }

            AssertRefused(context => context.Numerators.Add(new Numerator { Name = "Invoices" }));
            AssertRefused(context => context.OrganizationUnitLevel.Add(new Level { Name = "Branch", TenantId = 1 }));
        }

        [Fact]
        public void Flags_land_in_their_AbpTxFields_tables_with_RecordState_stored_as_its_name()
        {
            using (var context = NewContext())
            {
                context.Flags.Add(new Flag { Grupo = "Internals", Clave = "Maintenance", Valor = "on", RecordState = RecordState.Inactive });
                // No Grupo and no RecordState are set here, yet the queries below read them back
                // as Internals and Active.
                context.Set<FlagT<string>>(InternalsGroup).Add(new FlagT<string> { Clave = "Maintenance", Valor = "off" });
                context.SaveChanges();

                Assert.Equal(new[] { "Internals" }, context.Database
                    .SqlQuery<string>($"SELECT \"Grupo\" AS \"Value\" FROM \"AbpTxFields-Flags[Internals]\"").ToList());

                Assert.Equal(new[] { "Inactive" }, context.Database
                    .SqlQuery<string>($"SELECT \"RecordState\" AS \"Value\" FROM \"AbpTxFields\"").ToList());
                Assert.Equal(new[] { "Active" }, context.Database
                    .SqlQuery<string>($"SELECT \"RecordState\" AS \"Value\" FROM \"AbpTxFields-Flags[Internals]\"").ToList());
            }

            // This row has the same Clave in the Internals table as the row saved above, so the
            // insert is refused.
            AssertRefused(context => context.Set<FlagT<string>>(InternalsGroup)
                .Add(new FlagT<string> { Grupo = "Internals", Clave = "Maintenance", Valor = "again" }));
        }

        [Fact]
        public void DetachAllEntities_drops_a_pending_insert_and_a_pending_change()
        {
            using (var context = NewContext())
            {
                context.Numerators.Add(new Numerator { Name = "Receipts" });
                context.SaveChanges();
            }

            using (var context = NewContext())
            {
                context.Numerators.Single(n => n.Name == "Receipts").Name = "Renamed";
                context.Numerators.Add(new Numerator { Name = "Pending" });

                // One tracked row is modified and one insert is queued before this call. The call
                // leaves the tracker empty, so SaveChanges writes zero rows, and the next context
                // still sees Receipts unrenamed and no Pending row.
                context.DetachAllEntities();

                Assert.Equal(0, context.SaveChanges());
            }

            using (var context = NewContext())
            {
                var names = context.Numerators.Select(n => n.Name).ToList();
                Assert.Contains("Receipts", names);
                Assert.DoesNotContain("Renamed", names);
                Assert.DoesNotContain("Pending", names);
            }
        }

        [Fact]
        public void A_persisted_grant_reads_back_in_a_new_context()
        {
            using (var context = NewContext())
            {
                // The grant is added through the interface and read back through the context's own
                // property, so both must expose the same set, keyed by the string Id.
                IAbpPersistedGrantDbContext grants = context;
                grants.PersistedGrants.Add(new PersistedGrantEntity { Id = "grant-1" });
                context.SaveChanges();
            }

            using (var context = NewContext())
            {
                Assert.NotNull(context.PersistedGrants.Find("grant-1"));
            }
        }
    }
}
