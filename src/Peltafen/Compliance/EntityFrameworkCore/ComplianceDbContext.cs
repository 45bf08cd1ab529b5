/*
 * Maps the compliance application's persistent entities onto Entity Framework Core by extending
 * the ABP Zero context for its Tenant, Role and User types. It publishes one DbSet per entity,
 * grouped by module. OnModelCreating runs ABP's base configuration first and then declares
 * indexes, many of them unique. It then rewrites every table whose name starts with "AbpTxFields-"
 * and registers a matching group/key/value shared-type entity for it. Last, it stores every
 * RecordState property as text. DetachAllEntities is a separate helper that drops pending changes
 * from the change tracker so the context can go on being used without saving them.
 */
using System.Linq;
using System.Text.RegularExpressions;
using Abp.IdentityServer4vNext;
using Abp.Zero.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using Peltafen.Compliance.Agent;
using Peltafen.Compliance.Alerts.Operational;
using Peltafen.Compliance.Alerts.Parametrization;
using Peltafen.Compliance.Authorization.Delegation;
using Peltafen.Compliance.Authorization.Roles;
using Peltafen.Compliance.Authorization.Users;
using Peltafen.Compliance.ChoModule.Batch;
using Peltafen.Compliance.ChoModule.Entities;
using Peltafen.Compliance.Chat;
using Peltafen.Compliance.Commons;
using Peltafen.Compliance.Data.Capture;
using Peltafen.Compliance.Data.Export;
using Peltafen.Compliance.Data.DynamicForms;
using Peltafen.Compliance.Documents;
using Peltafen.Compliance.Editions;
using Peltafen.Compliance.Friendships;
using Peltafen.Compliance.Grids;
using Peltafen.Compliance.Internals;
using Peltafen.Compliance.LdiModule;
using Peltafen.Compliance.LdiModule.Batch;
using Peltafen.Compliance.Maintenance;
using Peltafen.Compliance.MultiTenancy;
using Peltafen.Compliance.MultiTenancy.Accounting;
using Peltafen.Compliance.MultiTenancy.Payments;
using Peltafen.Compliance.OrganizationUnitEx;
using Peltafen.Compliance.Parameterization;
using Peltafen.Compliance.Parameterization.Geo;
using Peltafen.Compliance.People;
using Peltafen.Compliance.People.Customers;
using Peltafen.Compliance.People.DueDilligence;
using Peltafen.Compliance.People.Structures;
using Peltafen.Compliance.People.Suppliers;
using Peltafen.Compliance.Pyc.Core;
using Peltafen.Compliance.RiskMatrix.Operational;
using Peltafen.Compliance.RiskMatrix.Parametrization;
using Peltafen.Compliance.RoModule.Operational;
using Peltafen.Compliance.RoModule.Parametrization;
using Peltafen.Compliance.RoModule.Universal;
using Peltafen.Compliance.SosModule.Alyc;
using Peltafen.Compliance.SosModule.Banking;
using Peltafen.Compliance.SosModule.Concesionarios;
using Peltafen.Compliance.SosModule.Cva;
using Peltafen.Compliance.SosModule.Parametrization;
using Peltafen.Compliance.SosModule.Psp;
using Peltafen.Compliance.SosModule.Sgr;
using Peltafen.Compliance.SosModule.Universal;
using Peltafen.Compliance.Storage;
using Peltafen.Compliance.Workflows;
using Peltafen.Compliance.Cho.Core.Entities;
using Peltafen.Compliance.LdiModule.BulletinClobs;
using Peltafen.Compliance.Sos.Core.Entities;

namespace Peltafen.Compliance.EntityFrameworkCore
{
	/// <summary>
	/// Passing ComplianceDbContext as the last generic argument lets the ABP Zero base configure
	/// its identity, tenancy and settings tables against this same context. Implementing
	/// IAbpPersistedGrantDbContext is why the PersistedGrants set is exposed below.
	/// </summary>
	public class ComplianceDbContext : AbpZeroDbContext<Tenant, Role, User, ComplianceDbContext>, IAbpPersistedGrantDbContext
	{
		/// <summary>
		/// Indexed on TenantId in OnModelCreating, so queries that load one tenant's stored
		/// binaries can use the index.
		/// </summary>
		public virtual DbSet<BinaryObject> BinaryObjects { get; set; }

		public virtual DbSet<Friendship> Friendships { get; set; }

		public virtual DbSet<ChatMessage> ChatMessages { get; set; }
		/// <summary>
		/// This set, Invoices and SubscriptionPayments are tied to tenants; SubscriptionPayment
		/// gets Status/CreationTime and ExternalPaymentId/Gateway indexes below.
		/// </summary>
		public virtual DbSet<SubscribableEdition> SubscribableEditions { get; set; }
		public virtual DbSet<SubscriptionPayment> SubscriptionPayments { get; set; }
		public virtual DbSet<Invoice> Invoices { get; set; }

		/// <summary>
		/// Exposed for IAbpPersistedGrantDbContext, whose consumers read and write grant rows
		/// through this set.
		/// </summary>
		public virtual DbSet<PersistedGrantEntity> PersistedGrants { get; set; }

		public virtual DbSet<SubscriptionPaymentExtensionData> SubscriptionPaymentExtensionDatas { get; set; }

		public virtual DbSet<UserDelegation> UserDelegations { get; set; }
		/// <summary>
		/// OrganizationUnitDetails.Code is unique across the whole table with no TenantId in the
		/// index. Two rows with the same Code fail on save even when they belong to different
		/// tenants.
		/// </summary>
		public virtual DbSet<OrganizationUnitDetails> OrganizationUnitDetails { get; set; }
		/// <summary>
		/// Links a user to an organization unit. The unique OrganizationUnitId/UserId index allows
		/// at most one row per user per unit.
		/// </summary>
		public virtual DbSet<OrganizationUnitUserPosition> OrganizationUnitUserPosition { get; set; }
		public virtual DbSet<UserPosition> UserPosition { get; set; }
		/// <summary>
		/// The set is named OrganizationUnitLevel but holds Level rows. Its unique index is Name
		/// plus TenantId, so the same level name may exist once in each tenant.
		/// </summary>
		public virtual DbSet<Level> OrganizationUnitLevel { get; set; }

		#region Grids

		/// <summary>
		/// Names are unique per tenant through the Name/TenantId index, so each tenant can have
		/// only one grid configuration with a given name.
		/// </summary>
		public virtual DbSet<GridConfig> GridConfigs { get; set; }

		#endregion

		#region Internals
		public virtual DbSet<Flag> Flags { get; set; }
		#endregion


		#region Agent
		public virtual DbSet<TaskStatus> TaskStatus { get; set; }

		#endregion

		#region Alerts

		public virtual DbSet<Alert> Alerts { get; set; }
		public virtual DbSet<AlertAttachment> AlertAttachments { get; set; }
		public virtual DbSet<AlertClobData> AlertClobData { get; set; }
		public virtual DbSet<AlertOriginOperation> AlertOriginOperations { get; set; }
		public virtual DbSet<AlertOriginRule> AlertOriginRules { get; set; }
		public virtual DbSet<AlertOriginRuleColumn> AlertOriginRuleColumns { get; set; }
		public virtual DbSet<AlertOriginRuleRecord> AlertOriginRuleRecords { get; set; }
		public virtual DbSet<AlertSystemLog> AlertSystemLogs { get; set; }

		#endregion

		#region Alerts - Parametrización
		/// <summary>
		/// RuleConfiguration.Code is unique, and AlertGenerationType has a plain lookup index.
		/// RuleScheduleConfigurations rows point back through RuleConfigurationId, which is also
		/// indexed.
		/// </summary>
		public virtual DbSet<RuleConfiguration> RuleConfigurations { get; set; }
		public virtual DbSet<RuleScheduleConfiguration> RuleScheduleConfigurations { get; set; }
		#endregion

		#region Commons
		public virtual DbSet<Descriptive> Descriptives { get; set; }
		/// <summary>
		/// Name and TaxId carry two separate unique indexes. A new company fails to save if either
		/// value alone repeats an existing row.
		/// </summary>
		public virtual DbSet<Empresa> Empresas { get; set; }
		public virtual DbSet<Numerator> Numerators { get; set; }
		public virtual DbSet<Pais> Paises { get; set; }
		public virtual DbSet<Provincia> Provincias { get; set; }
		public virtual DbSet<Sucursal> Sucursales { get; set; }
		#endregion

		#region DataModule
		public virtual DbSet<DynamicFormConfig> DynamicFormConfig { get; set; }
		public virtual DbSet<ExportConfiguration> ExportConfiguration { get; set; }
		public virtual DbSet<ImportConfiguration> ImportConfiguration { get; set; }
		public virtual DbSet<ImportConfigurationApi> ImportConfigurationApi { get; set; }
		public virtual DbSet<ImportProcessPosition> ImportProcessPosition { get; set; }
		public virtual DbSet<RepositoryColumnOptionsMappings> RepositoryColumnOptionsMappings { get; set; }
		#endregion

		#region LdiModule

		/// <summary>
		/// These sets are indexed in the LdiModule section of OnModelCreating. For example,
		/// PersonControlRecord allows one row per BatchNro/PersonId pair, and ServiceUsage allows
		/// one row per Year/Month.
		/// </summary>
		public virtual DbSet<BatchControlConfig> BatchControlConfigs { get; set; }
		public virtual DbSet<BatchControlRecord> BatchControlRecords { get; set; }
		public virtual DbSet<Evaluation> Evaluations { get; set; }
		public virtual DbSet<EvaluationBulletin> EvaluationBulletins { get; set; }
		public virtual DbSet<EvaluationClobData> EvaluationClobData { get; set; }
		public virtual DbSet<EvaluationMatch> EvaluationMatches { get; set; }
		public virtual DbSet<HostBulletinsCountry> HostBulletinsCountries { get; set; }
		public virtual DbSet<HostBulletinsCountryRegion> HostBulletinsCountriesRegions { get; set; }
		public virtual DbSet<HostBulletinsTerm> HostBulletinsTerms { get; set; }
		public virtual DbSet<HostSourceKind> HostSourceKinds { get; set; }
		public virtual DbSet<HostSource> HostSources { get; set; }
		public virtual DbSet<PersonControlRecord> PersonControlRecords { get; set; }
		public virtual DbSet<SearchConfiguration> SearchConfigurations { get; set; }
		public virtual DbSet<ServiceUsage> ServicesUsage { get; set; }
		public virtual DbSet<SourceKindBatchControlAlert> SourceKindsBatchControlAlerts { get; set; }
		public virtual DbSet<SourceKindBatchControlAlertAttachment> SourceKindsBatchControlAttachments { get; set; }
		public virtual DbSet<Tag> Tags { get; set; }

		#endregion
		#region Maintenance
		/// <summary>
		/// No extra configuration is declared for this entity; it follows ABP and EF conventions
		/// only.
		/// </summary>
		public virtual DbSet<MaintenanceHistory> MaintenanceHistory { get; set; }

		#endregion
		#region People
		public virtual DbSet<CorporateStructure> CorporateStructure { get; set; }
		public virtual DbSet<Customer> Customers { get; set; }
		public virtual DbSet<CustomerDocument> CustomerDocuments { get; set; }
		public virtual DbSet<CustomerKyc> CustomerKyc { get; set; }
		public virtual DbSet<Domicilio> Domicilios { get; set; }
		public virtual DbSet<DueDilligenceProcess> DueDillegenceProcesses { get; set; }
		public virtual DbSet<DueDilligenceProcessStep> DueDilligenceProcessSteps { get; set; }
		public virtual DbSet<IdentificationType> IdentificationTypes { get; set; }
		public virtual DbSet<Person> People { get; set; }
		public virtual DbSet<PersonActividad> PersonActividad { get; set; }
		public virtual DbSet<Supplier> Suppliers { get; set; }
		public virtual DbSet<SupplierBankAccount> SupplerBankAccounts { get; set; }
		public virtual DbSet<SupplierDocument> SupplierDocuments { get; set; }
		public virtual DbSet<SupplierDueDilligenceProcess> SupplierDueDilligenceProcesses { get; set; }

		#endregion

		#region RO
		public virtual DbSet<RoClobData> RoClobData { get; set; }
		public virtual DbSet<RoControl> RoControl { get; set; }
		public virtual DbSet<RoControlEjecucion> RoControlEjecucion { get; set; }
		public virtual DbSet<RoControlEjecucionSystemLog> RoControlEjecucionSystemLog { get; set; }
		public virtual DbSet<RoPlanDeAccion> RoPlanDeAccion { get; set; }
		public virtual DbSet<RoPlanDeAccionSystemLog> RoPlanDeAccionSystemLog { get; set; }
		public virtual DbSet<RoRelationControlRisk> RoRelationControlRisk { get; set; }
		public virtual DbSet<RoRiskMap> RoRiskMap { get; set; }
		public virtual DbSet<RoRiskMapEvaluation> RoRiskMapEvaluation { get; set; }
		public virtual DbSet<RoRiskMapEvaluationSystemLog> RoRiskMapEvaluationSystemLog { get; set; }
		public virtual DbSet<RoRiskMapNodeTypification> RoRiskMapNodeTypification { get; set; }
		#endregion

		#region Risk Matrix
		public virtual DbSet<MatrixConfiguration> MatrixConfiguration { get; set; }
		public virtual DbSet<RiskAssessment> RiskAssessment { get; set; }
		public virtual DbSet<RiskAssessmentBatchConfig> RiskAssessmentBatchConfig { get; set; }
		public virtual DbSet<RiskAssessmentBatchHistory> RiskAssessmentBatchHistory { get; set; }
		public virtual DbSet<RiskAssessmentConcept> RiskAssessmentConcept { get; set; }
		public virtual DbSet<UserRequestHistory> UserRequestHistory { get; set; }
		#endregion

		#region SOS
		/// <summary>
		/// The SOS sets get no explicit indexes here, so their keys and any indexes come from
		/// conventions or from attributes on the entity classes.
		/// </summary>
		public virtual DbSet<SosAcumulator> SosAcumulator { get; set; }
		public virtual DbSet<SosAcumulatorConfiguration> SosAcumulatorConfiguration { get; set; }
		public virtual DbSet<SosAlertSnapshotStore> SosAlertSnapshotStore { get; set; }
		public virtual DbSet<SosAperturacionOperacionCuentaPersonConfig> SosAperturacionOperacionCuentaPersonConfig { get; set; }
		public virtual DbSet<SosAlycBoleto> SosAlycBoleto { get; set; }
		public virtual DbSet<SosAlycOperacion> SosAlycOperacion { get; set; }
		public virtual DbSet<SosAlycOperacionDeletion> SosAlycOperacionDeletion { get; set; }
		public virtual DbSet<SosBankingOperacion> SosBankingOperacion { get; set; }
		public virtual DbSet<SosBankingOperacionDeletion> SosBankingOperacionDeletion { get; set; }
		public virtual DbSet<SosCaptureConfiguration> SosCaptureConfiguration { get; set; }
		public virtual DbSet<SosCaptureBusinessRulesProcessControl> SosCaptureBusinessRulesProcessControl { get; set; }
		public virtual DbSet<SosCaptureImportProcessControl> SosCaptureImportProcessControl { get; set; }
		public virtual DbSet<SosConcesionariosOperacion> SosConcesionariosOperacion { get; set; }
		public virtual DbSet<SosConcesionariosOperacionDeletion> SosConcesionariosOperacionDeletion { get; set; }
		public virtual DbSet<SosCvaOperacion> SosCvaOperacion { get; set; }
		public virtual DbSet<SosCvaOperacionDeletion> SosCvaOperacionDeletion { get; set; }
		public virtual DbSet<SosCotizacion> SosCotizacion { get; set; }
		public virtual DbSet<SosCuentaPerson> SosCuentaPerson { get; set; }
		public virtual DbSet<SosCuenta> SosCuenta { get; set; }
		public virtual DbSet<SosPspOperacion> SosPspOperacion { get; set; }
		public virtual DbSet<SosPspOperacionDeletion> SosPspOperacionDeletion { get; set; }
		public virtual DbSet<SosSgrOperacion> SosSgrOperacion { get; set; }
		public virtual DbSet<SosSgrOperacionDeletion> SosSgrOperacionDeletion { get; set; }
		public virtual DbSet<SosMoneda> SosMoneda { get; set; }
		public virtual DbSet<SosUmbral> SosUmbral { get; set; }
		#endregion

		#region Workflows
		public virtual DbSet<WorkflowDefinition> WorkflowDefinitions { get; set; }
		public virtual DbSet<WorkflowDefinitionOU> WorkflowDefinitionsOUs { get; set; }
		public virtual DbSet<Step> Steps { get; set; }
		public virtual DbSet<Choice> Choices { get; set; }
		public virtual DbSet<ChoiceTarget> ChoiceTargets { get; set; }
		public virtual DbSet<WorkflowInstance> WorkflowInstances { get; set; }
		public virtual DbSet<Job> Jobs { get; set; }
		public virtual DbSet<Discussion> Discussions { get; set; }
		#endregion

		#region Parameterization
		public virtual DbSet<State> States { get; set; }
		public virtual DbSet<City> Cities { get; set; }
		public virtual DbSet<Country> Countries { get; set; }
		public virtual DbSet<Currency> Currencies { get; set; }
		public virtual DbSet<IvaCondition> IvaConditions { get; set; }
		public virtual DbSet<RegulationType> RegulationTypes { get; set; }
		public virtual DbSet<RegulationParameter> RegulationParameters { get; set; }
		#endregion

		#region Documents
		public virtual DbSet<DocumentTestQuestionDefinition> DocumentTestQuestionDefinitions { get; set; }
		public virtual DbSet<DocumentTestAnswerDefinition> DocumentTestAnswerDefinitions { get; set; }
		/// <summary>
		/// DocumentDistributionLevel and DocumentDistributionOu act as join tables. Their unique
		/// indexes stop the same document from being linked twice to one level or one organization
		/// unit.
		/// </summary>
		public virtual DbSet<DocumentDefinition> DocumentDefinition { get; set; }
		public virtual DbSet<DocumentType> DocumentType { get; set; }
		public virtual DbSet<DocumentDistributionLevel> DocumentDistributionLevels { get; set; }
		public virtual DbSet<DocumentDistributionOu> DocumentDistributionOus { get; set; }
		/// <summary>
		/// Unique on UserId/DocumentTypeId, so a user is assigned a given document type at most
		/// once.
		/// </summary>
		public virtual DbSet<UserDocumentType> UserDocumentTypes { get; set; }
		public virtual DbSet<Document> Documents { get; set; }
		public virtual DbSet<UserTest> UserTests { get; set; }
		public virtual DbSet<UserTestAnswerSelected> UserTestAnswersSelected { get; set; }
		#endregion

		#region Pyc
		public virtual DbSet<PycGroup> PycGroups { get; set; }
		public virtual DbSet<PycChapter> PycChapters { get; set; }
		public virtual DbSet<PycUserChapter> PycUsersChapter { get; set; }
		#endregion

		#region CheckOne

		/// <summary>
		/// This set and each CheckOne* detail set down to CheckOneLicitaciones get a non-unique
		/// CheckOneId index below, so any number of detail rows can share one CheckOneId.
		/// </summary>
		public virtual DbSet<CheckOne> CheckOne { get; set; }

		public virtual DbSet<CheckOneActividades> CheckOneActividades { get; set; }

		public virtual DbSet<CheckOneBancos> CheckOneBancos { get; set; }

		public virtual DbSet<CheckOneBoletines> CheckOneBoletines { get; set; }

		public virtual DbSet<CheckOneChqRechazados> CheckOneChqRechazados { get; set; }

		public virtual DbSet<CheckOneDomicilios> CheckOneDomicilios { get; set; }

		public virtual DbSet<CheckOneImpuestos> CheckOneImpuestos { get; set; }

		public virtual DbSet<CheckOneLegales> CheckOneLegales { get; set; }

		public virtual DbSet<CheckOneMarcas> CheckOneMarcas { get; set; }

		public virtual DbSet<CheckOneNoticiasAdversas> CheckOneNoticiasAdversas { get; set; }

		public virtual DbSet<CheckOnePEP> CheckOnePEP { get; set; }

		public virtual DbSet<CheckOneQuiebras> CheckOneQuiebras { get; set; }

		public virtual DbSet<CheckOneDomicilioFiscal> CheckOneDomicilioFiscal { get; set; }

		public virtual DbSet<CheckOneRelaciones> CheckOneRelaciones { get; set; }

		public virtual DbSet<CheckOneRelConocidos> CheckOneRelConocidos { get; set; }

		public virtual DbSet<CheckOneRelFamiliares> CheckOneRelFamiliares { get; set; }

		public virtual DbSet<CheckOneRelSociedades> CheckOneRelSociedades { get; set; }

		public virtual DbSet<CheckOneSancionado> CheckOneSancionado { get; set; }

		public virtual DbSet<CheckOneSeguros> CheckOneSeguros { get; set; }

		public virtual DbSet<CheckOneSujetoObligado> CheckOneSujetoObligado { get; set; }

		public virtual DbSet<CheckOneTelefonos> CheckOneTelefonos { get; set; }

		public virtual DbSet<CheckOneTerrorismo> CheckOneTerrorismo { get; set; }

		public virtual DbSet<CheckOneLicitaciones> CheckOneLicitaciones { get; set; }

		/// <summary>
		/// The batch control, usage and grid sets at the end of this region carry their own index
		/// rules in the CheckOne section of OnModelCreating.
		/// </summary>
		public virtual DbSet<CheckOneBatchControlConfig> CheckOneBatchControlConfigs { get; set; }

		public virtual DbSet<CheckOneBatchControlRecord> CheckOneBatchControlRecords { get; set; }

		public virtual DbSet<CheckOneServiceUsage> CheckOneServicesUsage { get; set; }

		public virtual DbSet<CheckOnePersonBatchControlRecord> CheckOnePersonBatchControlRecord { get; set; }

		public virtual DbSet<CheckOneBatchControlConfigGrid> CheckOneBatchControlConfigGrid { get; set; }

		#endregion

		/// <summary>
		/// The options come from the host's DbContext registration and are passed straight to the
		/// ABP base, which owns provider and connection setup.
		/// </summary>
		public ComplianceDbContext(DbContextOptions<ComplianceDbContext> options)
			: base(options)
		{
		}
		/// <summary>
		/// Throws away every pending insert, update and delete without touching the database. Rows
		/// read and left unchanged stay tracked. Example: after adding customer A and editing
		/// customer B, calling this means a later SaveChanges writes neither. B's in-memory object
		/// keeps its edited values but is no longer tracked.
		/// </summary>
		public void DetachAllEntities()
		{
			// The entries are copied into a list first, because setting State to Detached removes
			// entries from the tracker. Doing that while still enumerating the live sequence would
			// change the collection under the loop.
			var changedEntriesCopy = ChangeTracker.Entries()
				.Where(e => e.State == EntityState.Added ||
							e.State == EntityState.Modified ||
							e.State == EntityState.Deleted)
				.ToList();

			// Detaching an Added entry means it is never inserted. Detaching a Modified or Deleted
			// entry means its update or delete is dropped.
			foreach (var entry in changedEntriesCopy)
				entry.State = EntityState.Detached;
		}

		/// <summary>
		/// Order matters here: the base configuration, then the index declarations, then the
		/// AbpTxFields table rewrite, then the RecordState conversion. The conversion loop runs
		/// last so it also reaches entity types added by the rewrite.
		/// </summary>
		protected override void OnModelCreating(ModelBuilder modelBuilder)
		{
			// Runs first so ABP Zero has configured its own entities, including Tenant, before the
			// index calls below add to them.
			base.OnModelCreating(modelBuilder);

			modelBuilder.Entity<BinaryObject>(b =>
			{
				b.HasIndex(e => new { e.TenantId });
			});

			modelBuilder.Entity<ChatMessage>(b =>
			{
				// These four indexes cover every pairing of sender or receiver tenant with sender
				// or receiver user, each followed by ReadState. Unread-message lookups from either
				// side of a conversation therefore have a matching index.
				b.HasIndex(e => new { e.TenantId, e.UserId, e.ReadState });
				b.HasIndex(e => new { e.TenantId, e.TargetUserId, e.ReadState });
				b.HasIndex(e => new { e.TargetTenantId, e.TargetUserId, e.ReadState });
				b.HasIndex(e => new { e.TargetTenantId, e.UserId, e.ReadState });
			});

			modelBuilder.Entity<Friendship>(b =>
			{
				// Friendships are indexed from both sides in the same way, so a user's friend list
				// and the reverse lookup both have an index.
				b.HasIndex(e => new { e.TenantId, e.UserId });
				b.HasIndex(e => new { e.TenantId, e.FriendUserId });
				b.HasIndex(e => new { e.FriendTenantId, e.UserId });
				b.HasIndex(e => new { e.FriendTenantId, e.FriendUserId });
			});

			modelBuilder.Entity<Tenant>(b =>
			{
				b.HasIndex(e => new { e.SubscriptionEndDateUtc });
				b.HasIndex(e => new { e.CreationTime });
			});

			modelBuilder.Entity<SubscriptionPayment>(b =>
			{
				b.HasIndex(e => new { e.Status, e.CreationTime });
				// The anonymous member name PaymentId only labels the expression. The index itself
				// is on the ExternalPaymentId and Gateway properties.
				b.HasIndex(e => new { PaymentId = e.ExternalPaymentId, e.Gateway });
			});

			modelBuilder.Entity<UserDelegation>(b =>
			{
				b.HasIndex(e => new { e.TenantId, e.SourceUserId });
				b.HasIndex(e => new { e.TenantId, e.TargetUserId });
			});

			#region Entities
			modelBuilder.Entity<OrganizationUnitDetails>(b =>
			{
				// IsUnique makes the database reject a second row with the same Code when changes
				// are saved, as a unique-constraint error from the provider.
				b.HasIndex(e => new { e.Code}).IsUnique();
			});

			modelBuilder.Entity<OrganizationUnitUserPosition>(b =>
			{
				b.HasIndex(e => new { e.OrganizationUnitId, e.UserId}).IsUnique();
			});

			modelBuilder.Entity<UserPosition>(b =>
			{
				// The description text itself is the uniqueness rule, so two positions cannot
				// share a description in any tenant.
				b.HasIndex(e => new { e.Description}).IsUnique();
			});

			modelBuilder.Entity<Level>(b =>
			{
				b.HasIndex(levels => new { levels.Name , levels.TenantId }).IsUnique();
			});

			modelBuilder.Entity<GridConfig>(b=>
			{
				b.HasIndex(gridconfig => new { gridconfig.Name, gridconfig.TenantId }).IsUnique();
			});

			#endregion

			#region Alerts
			modelBuilder.Entity<Alert>(b =>
			{
				// IsUnique(false) states the default explicitly. Many alerts may share one
				// AlertDescriptionId, and the index only speeds lookups by it.
				b.HasIndex(alert => new { alert.AlertDescriptionId}).IsUnique(false);
			});

			modelBuilder.Entity<AlertAttachment>(b =>
			{
				// Attachments, clob data and system logs are each indexed by AlertId, so every
				// child row of one alert can be fetched through the index.
				b.HasIndex(alertattachment => new { alertattachment.AlertId}).IsUnique(false);
			});

			modelBuilder.Entity<AlertClobData>(b =>
			{
				b.HasIndex(alertclobdata => new { alertclobdata.AlertId }).IsUnique(false);
			});

			modelBuilder.Entity<AlertOriginOperation>(b =>
			{
				b.HasIndex(alertoriginoperation => new { alertoriginoperation.AlertDescriptionId }).IsUnique(false);
			});

			modelBuilder.Entity<AlertOriginRule>(b =>
			{
				b.HasIndex(alertoriginrule => new { alertoriginrule.AlertDescriptionId }).IsUnique(false);
			});

			modelBuilder.Entity<AlertOriginRuleColumn>(b =>
			{
				b.HasIndex(alertoriginrulecolumn => new { alertoriginrulecolumn.AlertDescriptionId }).IsUnique(false);
			});

			modelBuilder.Entity<AlertOriginRuleRecord>(b =>
			{
				b.HasIndex(alertoriginrulerecord => new { alertoriginrulerecord.AlertDescriptionId }).IsUnique(false);
			});

			modelBuilder.Entity<AlertSystemLog>(b =>
			{
				b.HasIndex(alertsystemlog => new { alertsystemlog.AlertId }).IsUnique(false);
			});
			#endregion

			#region Alerts Parametrización
			modelBuilder.Entity<RuleConfiguration>(b =>
			{
				// A rule may be looked up by generation type with many rules per type, while Code
				// must be unique on its own.
				b.HasIndex(x => new { x.AlertGenerationType }).IsUnique(false);
				b.HasIndex(x => new { x.Code }).IsUnique();
			});

			modelBuilder.Entity<RuleScheduleConfiguration>(b =>
			{
				b.HasIndex(x => new { x.RuleConfigurationId }).IsUnique(false);
			});
            #endregion

            #region Empresas
            modelBuilder.Entity<Empresa>(b =>
			{
				b.HasIndex(empresa => new { empresa.Name }).IsUnique();
				b.HasIndex(empresa => new { empresa.TaxId }).IsUnique();
			});
			#endregion

			#region DynamicForm
			modelBuilder.Entity<DynamicFormConfig>(b =>
			{
				b.HasIndex(f => new { f.Code }).IsUnique();
			});
			#endregion

			#region Export
			modelBuilder.Entity<ExportConfiguration>(b =>
			{
				b.HasIndex(export => new { export.Name }).IsUnique();
			});
			#endregion

			#region LdiModule

			modelBuilder.Entity<EvaluationBulletin>(b =>
			{
				// Uniqueness covers all three columns. The same BulletinId may appear under
				// another evaluation or another source kind code, but only once for each pair.
				b.HasIndex(eb => new { eb.EvaluationId, eb.HostSourceKindCode, eb.BulletinId }).IsUnique();
			});

			modelBuilder.Entity<HostBulletinsCountryRegion>(b =>
			{
				// Non-unique, so several rows may share the same Country, Region and City
				// combination.
				b.HasIndex(hbc => new { hbc.Country, hbc.Region, hbc.City }).IsUnique(false);
			});

			modelBuilder.Entity<HostBulletinsTerm>(b =>
			{
				b.HasIndex(hbt => new { hbt.Term }).IsUnique(false);
			});

			modelBuilder.Entity<HostSource>(b =>
			{
				// Unique on SourceKindCode, which allows at most one HostSource per source kind
				// code.
				b.HasIndex(h => new { h.SourceKindCode}).IsUnique();
			});

			modelBuilder.Entity<HostSourceKind>(b =>
			{
				b.HasIndex(hsk => new { hsk.Code }).IsUnique();
			});

			modelBuilder.Entity<PersonControlRecord>(b =>
			{
				b.HasIndex(x => new { x.BatchNro, x.PersonId }).IsUnique();
			});

			modelBuilder.Entity<ServiceUsage>(b =>
			{
				// The Year/Month pair is unique across the table with no tenant column, so only
				// one usage row can exist per calendar month. Compare CheckOneServiceUsage below,
				// which adds TenantId.
				b.HasIndex(x => new { x.Year, x.Month }).IsUnique();
			});

			modelBuilder.Entity<Tag>(b =>
			{
				b.HasIndex(x => new { x.Value }).IsUnique();
			});

			#endregion
			#region Commons
			modelBuilder.Entity<Descriptive>(b =>
			{
				// The pair of A and B must be unique together. The same A may repeat with a
				// different B.
				b.HasIndex(descriptive => new { descriptive.A, descriptive.B }).IsUnique();
			});

			modelBuilder.Entity<Numerator>(b =>
			{
				// Numerator names are unique, so each named numerator exists once in the table.
				b.HasIndex(numerator => new { numerator.Name }).IsUnique();
			});

			#endregion

			#region Documents
			modelBuilder.Entity<DocumentDistributionLevel>(b =>
			{
				b.HasIndex(x => new { x.DocumentId, x.LevelId }).IsUnique();
			});

			modelBuilder.Entity<DocumentDistributionOu>(b =>
			{
				b.HasIndex(x => new { x.DocumentId, x.OrganizationUnitId }).IsUnique();
			});

			modelBuilder.Entity<UserDocumentType>(b =>
			{
				b.HasIndex(x => new { x.UserId, x.DocumentTypeId }).IsUnique();
			});
			#endregion

			#region CheckOne
			modelBuilder.Entity<CheckOne>(b =>
			{
				// CheckOne itself and every detail type below share this non-unique CheckOneId
				// index, so one CheckOneId may own many rows in each table.
				b.HasIndex(i => new { i.CheckOneId }).IsUnique(false);
			});

			modelBuilder.Entity<CheckOneActividades>(b =>
			{
				b.HasIndex(i => new { i.CheckOneId }).IsUnique(false);
			});

			modelBuilder.Entity<CheckOneBancos>(b =>
			{
				b.HasIndex(i => new { i.CheckOneId }).IsUnique(false);
			});

			modelBuilder.Entity<CheckOneBoletines>(b =>
			{
				b.HasIndex(i => new { i.CheckOneId }).IsUnique(false);
			});

			modelBuilder.Entity<CheckOneChqRechazados>(b =>
			{
				b.HasIndex(i => new { i.CheckOneId }).IsUnique(false);
			});

			modelBuilder.Entity<CheckOneDomicilios>(b =>
			{
				b.HasIndex(i => new { i.CheckOneId }).IsUnique(false);
			});

			modelBuilder.Entity<CheckOneImpuestos>(b =>
			{
				b.HasIndex(i => new { i.CheckOneId }).IsUnique(false);
			});

			modelBuilder.Entity<CheckOneLegales>(b =>
			{
				b.HasIndex(i => new { i.CheckOneId }).IsUnique(false);
			});

			modelBuilder.Entity<CheckOneMarcas>(b =>
			{
				b.HasIndex(i => new { i.CheckOneId }).IsUnique(false);
			});

			modelBuilder.Entity<CheckOneNoticiasAdversas>(b =>
			{
				b.HasIndex(i => new { i.CheckOneId }).IsUnique(false);
			});

			modelBuilder.Entity<CheckOnePEP>(b =>
			{
				b.HasIndex(i => new { i.CheckOneId }).IsUnique(false);
			});

			modelBuilder.Entity<CheckOneQuiebras>(b =>
			{
				b.HasIndex(i => new { i.CheckOneId }).IsUnique(false);
			});

			modelBuilder.Entity<CheckOneDomicilioFiscal>(b =>
			{
				b.HasIndex(i => new { i.CheckOneId }).IsUnique(false);
			});

			modelBuilder.Entity<CheckOneRelaciones>(b =>
			{
				b.HasIndex(i => new { i.CheckOneId }).IsUnique(false);
			});

			modelBuilder.Entity<CheckOneRelConocidos>(b =>
			{
				b.HasIndex(i => new { i.CheckOneId }).IsUnique(false);
			});

			modelBuilder.Entity<CheckOneRelFamiliares>(b =>
			{
				b.HasIndex(i => new { i.CheckOneId }).IsUnique(false);
			});

			modelBuilder.Entity<CheckOneRelSociedades>(b =>
			{
				b.HasIndex(i => new { i.CheckOneId }).IsUnique(false);
			});

			modelBuilder.Entity<CheckOneSancionado>(b =>
			{
				b.HasIndex(i => new { i.CheckOneId }).IsUnique(false);
			});

			modelBuilder.Entity<CheckOneSeguros>(b =>
			{
				b.HasIndex(i => new { i.CheckOneId }).IsUnique(false);
			});

			modelBuilder.Entity<CheckOneSujetoObligado>(b =>
			{
				b.HasIndex(i => new { i.CheckOneId }).IsUnique(false);
			});

			modelBuilder.Entity<CheckOneTelefonos>(b =>
			{
				b.HasIndex(i => new { i.CheckOneId }).IsUnique(false);
			});

			modelBuilder.Entity<CheckOneTerrorismo>(b =>
			{
				b.HasIndex(i => new { i.CheckOneId }).IsUnique(false);
			});

			modelBuilder.Entity<CheckOneLicitaciones>(b =>
			{
				b.HasIndex(i => new { i.CheckOneId }).IsUnique(false);
			});

			modelBuilder.Entity<CheckOneBatchControlConfig>(b =>
			{
				// Plain composite lookup index on BatchExtended and BatchDates; duplicates are
				// allowed.
				b.HasIndex(cb => new { cb.BatchExtended, cb.BatchDates }).IsUnique(false);
			});

			modelBuilder.Entity<CheckOneBatchControlRecord>(b =>
			{
				b.HasIndex(x => new { x.BatchNro, x.PersonId }).IsUnique();
			});

			modelBuilder.Entity<CheckOneServiceUsage>(b =>
			{
				// TenantId is part of the key here, so each tenant can hold its own row for a
				// given Year and Month. Example: tenants 1 and 2 may both have 2/5 rows, but
				// tenant 1 cannot have two.
				b.HasIndex(x => new { x.Year, x.Month, x.TenantId }).IsUnique();
			});

			modelBuilder.Entity<CheckOnePersonBatchControlRecord>(b =>
			{
				// Allows one row per person within one batch control record.
				b.HasIndex(x => new { x.BatchControlRecordId, x.PersonId }).IsUnique();
			});

			modelBuilder.Entity<CheckOneBatchControlConfigGrid>(b =>
			{
				// No IsUnique call, so the index is non-unique by default and a config may have
				// many grid rows.
				b.HasIndex(x => new { x.BatchControlConfigId });
			});
			#endregion
			// The entity list is snapshotted with ToList because SharedTypeEntity adds new entity
			// types to the model inside the loop. Enumerating the live collection while it grows
			// would fail.
			foreach (var entityType in modelBuilder.Model.GetEntityTypes().ToList())
			{
				var tableName = entityType.GetTableName();
				// Only tables whose configured name starts with this prefix are rewritten. Every
				// other entity keeps the table name it already had.
				if (tableName.StartsWith("AbpTxFields-"))
				{
					// The pattern matches a dash, a word, then a bracketed word, and group 2 is
					// the bracketed word. Example: "AbpTxFields-Colors[Palette]" gives grupo
					// "Palette". With no match, Groups[2].Value is an empty string.
					var grupo = Regex.Match(tableName, @"-(\w+)\[(\w+)]").Groups[2].Value;

					// Every matching "-word[word]" segment is cut out, so the example name becomes
					// "AbpTxFields". A name with no match is left unchanged.
					entityType.SetTableName(Regex.Replace(tableName, /*lang=regex*/ @"-(\w+)\[(\w+)]", ""));
					// A shared-type entity is registered only when a bracket group was found. It
					// is named by the original, unstripped name, so each group gets its own
					// distinct entity type.
					if (!string.IsNullOrEmpty(grupo))
						modelBuilder.SharedTypeEntity<FlagT<string>>(tableName, tb =>
						{
							// Grupo is non-Unicode text capped at
							// ComplianceConsts.MaxFlagGroupLength, with the extracted group as its
							// column default. The generator's values are temporary, so EF does not
							// write them on insert, and the default supplies the group.
							tb.Property<string>(nameof(FlagT<string>.Grupo))
								.IsUnicode(false)
								.HasMaxLength(ComplianceConsts.MaxFlagGroupLength)
								.HasDefaultValue(grupo)
								.HasValueGenerator<Microsoft.EntityFrameworkCore.ValueGeneration.Internal.TemporaryStringValueGenerator>();

							// Clave and Valor are also stored as non-Unicode text, capped by the
							// key and value length constants in ComplianceConsts.
							tb.Property<string>(nameof(FlagT<string>.Clave))
								.IsUnicode(false)
								.HasMaxLength(ComplianceConsts.MaxFlagKeyLength);

							tb.Property<string>(nameof(FlagT<string>.Valor))
								.IsUnicode(false)
								.HasMaxLength(ComplianceConsts.MaxFlagValueLength);

							// The composite key makes each Clave unique within its Grupo. The same
							// key can exist under different groups, but a repeat within one group
							// fails on save.
							tb.HasKey(nameof(FlagT<string>.Grupo), nameof(FlagT<string>.Clave));
						}
						);
				}
			}


			// This pass walks the model again without a snapshot, because no entity types are
			// added here. It therefore also sees the shared types registered just above.
			foreach (var entityType in modelBuilder.Model.GetEntityTypes())
			{
				foreach (var property in entityType.GetProperties())
				{
					var type = property.ClrType;

					// Both the plain enum and its nullable form are matched. Otherwise, properties
					// declared as RecordState? would keep the provider's default numeric mapping.
					if (type == typeof(RecordState) || type == typeof(RecordState?))
					{
						// RecordState values are stored as their member names rather than numbers.
						// Renaming an enum member therefore changes the stored text, and existing
						// rows holding the old name would no longer convert back.
						property.SetValueConverter(new EnumToStringConverter<RecordState>());
					}
				}
			}
		}
	}

}
