/*
 * Runs the full migration chain over a database that already holds some platform tables, then
 * rolls the chain back to its first migration. After each step it checks the applied-migration
 * history, the audit row that must survive, and how the InvoiceTransactions foreign key is
 * defined.
 */
using System;
using System.Linq;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage;
using Peltafen.Compliance.EntityFrameworkCore;
using Xunit;

namespace Peltafen.Compliance.Tests
{
    public class MigrationTests
    {
        private const string Name = "compliance_tests_migrations";

        // The tables that the chain changes, as an existing database of the platform has them,
        // and an audit log that upgrade and rollback keep.
        private const string ExistingTables = @"
            CREATE TABLE ""AbpAuditLogs"" (""Id"" bigint PRIMARY KEY);
            INSERT INTO ""AbpAuditLogs"" VALUES (1);
            CREATE TABLE ""SubscriptionPayments"" (""Id"" uuid PRIMARY KEY);
            CREATE TABLE ""InvoiceTransactions"" (
                ""Id"" bigint PRIMARY KEY,
                ""SubscriptionPaymentId"" uuid NOT NULL,
                CONSTRAINT ""FK_InvoiceTransactions_SubscriptionPayments_SubscriptionPaymentId""
                    FOREIGN KEY (""SubscriptionPaymentId"") REFERENCES ""SubscriptionPayments"" (""Id"") ON DELETE CASCADE);";

        /// <summary>
        /// Runs a query that must return exactly one row with one string column named Value. Single
        /// throws if the query returns no row or several.
        /// </summary>
        private static string Single(ComplianceDbContext context, FormattableString sql) =>
            context.Database.SqlQuery<string>(sql).ToList().Single();

        private static void AssertInvoiceTransactionsColumn(ComplianceDbContext context, string isNullable, string onDelete)
        {
            Assert.Equal(isNullable, Single(context, $@"SELECT is_nullable AS ""Value"" FROM information_schema.columns
                WHERE table_name = 'InvoiceTransactions' AND column_name = 'SubscriptionPaymentId'"));
            // confdeltype is PostgreSQL's on-delete action code for a constraint: r for restrict
            // and c for cascade. Single requires InvoiceTransactions to have exactly one foreign
            // key.
            Assert.Equal(onDelete, Single(context, $@"SELECT confdeltype::text AS ""Value"" FROM pg_constraint
                WHERE conrelid = '""InvoiceTransactions""'::regclass AND contype = 'f'"));
        }

        [Fact]
        public void Migrations_upgrade_an_existing_database_and_roll_it_back()
        {
            using var context = TestDatabase.CreateContext(Name);
            context.Database.EnsureDeleted();
            // Creates an empty database without the model's tables, unlike EnsureCreated, so
            // Migrate meets only the tables made from ExistingTables.
            context.GetService<IRelationalDatabaseCreator>().Create();
            context.Database.ExecuteSqlRaw(ExistingTables);

            context.Database.Migrate();

            // After all 27 migrations are applied, the column is nullable and its foreign key
            // restricts deletes.
            Assert.Equal(27, context.Database.GetAppliedMigrations().Count());
            Assert.Equal("1", Single(context, $@"SELECT count(*)::text AS ""Value"" FROM ""AbpAuditLogs"""));
            AssertInvoiceTransactionsColumn(context, "YES", "r");

            // Migrating to a named target reverts every migration applied after it and leaves only
            // Initial_Migration. The column then returns to NOT NULL with cascade, as
            // ExistingTables first created it.
            context.GetService<IMigrator>().Migrate("Initial_Migration");

            Assert.Equal(new[] { "20170406083347_Initial_Migration" }, context.Database.GetAppliedMigrations());
            AssertInvoiceTransactionsColumn(context, "NO", "c");
            Assert.Equal("1", Single(context, $@"SELECT count(*)::text AS ""Value"" FROM ""AbpAuditLogs"""));
        }
    }
}
