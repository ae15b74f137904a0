/*
 * Entity Framework context for the report model: it exposes one set per entity and, in
 * OnModelCreating, declares the foreign-key relationships and the Letter key that the entity
 * classes leave to it. The attribute and the constructor's default both use the name
 * braneTraReportEntities, so they resolve to the same configured source. Entity Framework builds
 * the model once, on first use, and caches it for later context instances.
 */
using System.Data.Entity;
using IdeaBlade.EntityModel;

namespace braneTra.Reports.Model
{
    [DataSourceKeyName("braneTraReportEntities")]
    public class braneTraReportDBContext : DbContext
    {
        /// <summary>
        /// With no connection, the context opens the connection string named by its DataSourceKeyName
        /// (braneTraReportEntities).
        /// </summary>
        public braneTraReportDBContext(string connection = null) : base(connection ?? "name=braneTraReportEntities")
        {
        }

        /// <summary>
        /// DbContext assigns each of these sets when the context is constructed. Each set queries
        /// and saves one mapped entity type.
        /// </summary>
        public DbSet<CompanyInformation> CompanyInformations { get; set; }
        public DbSet<Letter> Letters { get; set; }
        public DbSet<Connection> Connections { get; set; }
        public DbSet<CriteriaField> CriteriaFields { get; set; }
        public DbSet<CriteriaFieldSelection> CriteriaFieldSelections { get; set; }
        public DbSet<Datasource> Datasources { get; set; }
        public DbSet<DesignParameter> DesignParameters { get; set; }
        public DbSet<Filter> Filters { get; set; }
        public DbSet<Report> Reports { get; set; }
        public DbSet<Sort> Sorts { get; set; }

        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // Excludes EntityAspect so Entity Framework does not try to map it as part of the
            // model.
            modelBuilder.Ignore<EntityAspect>();
		    // Report owns five child collections through required relationships, so each child's
		    // ReportId cannot be null. Under Entity Framework's default convention, deleting a
		    // report cascades to these rows.
		    modelBuilder.Entity<Report>().HasMany((Report many) => many.Datasources).WithRequired((Datasource required) => required.Reports).HasForeignKey((Datasource key) => key.ReportId);
		    modelBuilder.Entity<Report>().HasMany((Report many) => many.CriteriaFields).WithRequired((CriteriaField required) => required.Reports).HasForeignKey((CriteriaField key) => key.ReportId);
		    modelBuilder.Entity<Report>().HasMany((Report many) => many.DesignParameters).WithRequired((DesignParameter required) => required.Reports).HasForeignKey((DesignParameter key) => key.ReportId);
		    modelBuilder.Entity<Report>().HasMany((Report many) => many.Sorts).WithRequired((Sort required) => required.Reports).HasForeignKey((Sort key) => key.ReportId);
		    modelBuilder.Entity<Report>().HasMany((Report many) => many.Filters).WithRequired((Filter required) => required.Reports).HasForeignKey((Filter key) => key.ReportId);
		    // Optional relationships: a Report may have no CompanyInformation and a CriteriaField
		    // may have no CriteriaFieldSelection, so these foreign keys are nullable.
		    modelBuilder.Entity<CompanyInformation>().HasMany((CompanyInformation many) => many.Reports).WithOptional((Report optional) => optional.CompanyInformations).HasForeignKey((Report key) => key.CompanyInformationId);
		    modelBuilder.Entity<CriteriaFieldSelection>().HasMany((CriteriaFieldSelection many) => many.CriteriaFields).WithOptional((CriteriaField optional) => optional.CriteriaFieldSelections).HasForeignKey((CriteriaField key) => key.CriteriaFieldSelectionId);
		    // A CriteriaFieldSelection may have no Connection, while every Datasource needs one.
		    // Datasource therefore has two required parents: a Report and a Connection.
		    modelBuilder.Entity<Connection>().HasMany((Connection many) => many.CriteriaFieldSelections).WithOptional((CriteriaFieldSelection optional) => optional.Connections).HasForeignKey((CriteriaFieldSelection key) => key.ConnectionId);
		    modelBuilder.Entity<Connection>().HasMany((Connection many) => many.Datasources).WithRequired((Datasource required) => required.Connections).HasForeignKey((Datasource key) => key.ConnectionId);
		    // LetterId carries no Key attribute, so the key is declared explicitly here.
		    modelBuilder.Entity<Letter>().HasKey(key => key.LetterId);


            // Runs the base configuration after the relationships above have been declared.
            base.OnModelCreating(modelBuilder);
        }
    }
}
