using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Design;

namespace Peltafen.Compliance.EntityFrameworkCore
{
    /// <summary>
    /// Makes ComplianceDbContext on PostgreSQL, for dotnet ef and for callers outside ABP. The
    /// connection string is the first argument when one is given, else the environment variable
    /// ConnectionStrings__Default, else the local database.
    /// </summary>
    public class ComplianceDbContextFactory : IDesignTimeDbContextFactory<ComplianceDbContext>
    {
        private const string DefaultConnectionString = "Host=localhost;Database=Compliance;Username=postgres;Password=postgres";

        public ComplianceDbContext CreateDbContext(string[] args)
        {
            // Abp's Clock gives local times, which Npgsql refuses for timestamptz columns
            // unless the legacy timestamp behavior is on.
            AppContext.SetSwitch("Npgsql.EnableLegacyTimestampBehavior", true);

            var connectionString = args.Length > 0
                ? args[0]
                : Environment.GetEnvironmentVariable("ConnectionStrings__Default") ?? DefaultConnectionString;

            var builder = new DbContextOptionsBuilder<ComplianceDbContext>();
            builder.UseNpgsql(connectionString);
            return new ComplianceDbContext(builder.Options);
        }
    }
}
