using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Abp.EntityFrameworkCore;
using Peltafen.Compliance.EntityFrameworkCore;

namespace Peltafen.Compliance.Migrations
{
    [DbContext(typeof(ComplianceDbContext))]
    [Migration("20191120123128_Add-EditionPaymentType-To-SubscriptionPayment")]
    partial class AddEditionPaymentTypeToSubscriptionPayment
    {
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            modelBuilder
                .HasAnnotation("ProductVersion", "2.2.6-servicing-10079");
        }
    }
}
