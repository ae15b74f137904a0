/*
 * These xUnit tests check a database context and an entity manager against the two databases named
 * in App.config. The constructor prepares both databases before each test. AddReport seeds one
 * linked graph of rows through the context. Each test then reads the rows back through new
 * contexts or managers, so the results come from storage rather than from objects still held in
 * memory. The assertions cover the row counts, the navigation links, the relationship metadata,
 * what is left out when a Connection is serialized, and the changes each manager constructor makes
 * to TransactionSettings.Default.
 */
using System;
using System.Configuration;
using System.Data.Entity;
using System.Data.Entity.Core.Metadata.Edm;
using System.Data.Entity.Infrastructure;
using System.ComponentModel.DataAnnotations;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Text;
using IdeaBlade.EntityModel;
using SqliteStore;
using Xunit;

namespace braneTra.Reports.Model.Tests
{
    /// <summary>One class, so that its tests, which share the databases of App.config and TransactionSettings.Default, run one at a time.</summary>
    public class braneTraReportEntitiesTests
    {
        /// <summary>
        /// xUnit creates a new instance for every test, so this runs before each one. The Single
        /// and exact Count assertions rely on each test starting with no rows.
        /// </summary>
        public braneTraReportEntitiesTests()
        {
            // The indexer returns null for a missing name, so a connection string absent from
            // App.config fails here with a NullReferenceException.
            SqliteDatabase.Create(ConfigurationManager.ConnectionStrings["braneTraReportEntities"].ConnectionString);
            SqliteDatabase.Create(ConfigurationManager.ConnectionStrings["braneTraReportEntities_second"].ConnectionString);
        }

        /// <summary>Adds one row to each of the ten sets.</summary>
        private static void AddReport(braneTraReportDBContext context, string name)
        {
            // A single Connection is referenced by both the selection and the datasource, so two
            // links lead to the same row. Its Password value is checked later in the serialization
            // test.
            Connection connection = new Connection { Name = "Sales", ConnectionType = 1, AuthenticationType = 2, Password = "secret" };
            CriteriaFieldSelection selection = new CriteriaFieldSelection { Name = "Regions", FieldSourceType = 3, Connections = connection };
            context.CompanyInformations.Add(new CompanyInformation { Name = "Acme", Zip = 10115 });
            context.Connections.Add(connection);
            context.CriteriaFieldSelections.Add(selection);
            // Local also holds entities that are added but not yet saved, so Single finds the
            // company from the line above. It would throw if the context already tracked another
            // company.
            context.Reports.Add(new Report { Name = name, Group = "Monthly", BuilderServiceAddress = "builder", AllowAddFieldname = true, CompanyInformations = context.CompanyInformations.Local.Single() });
            // This assumes no other Report is tracked yet. The Stock report in the manager test is
            // added only after this helper returns.
            Report report = context.Reports.Local.Single();
            context.Datasources.Add(new Datasource { Query = "SELECT 1", DataSourceType = 4, Reports = report, Connections = connection });
            context.CriteriaFields.Add(new CriteriaField { FieldName = "Region", IsRequired = true, Reports = report, CriteriaFieldSelections = selection });
            context.DesignParameters.Add(new DesignParameter { Name = "Title", SortId = 5, Reports = report });
            context.Filters.Add(new Filter { From = "2026", SortId = 6, Reports = report });
            context.Sorts.Add(new Sort { SortField = "Total", SortDirection = 7, Reports = report });
            context.Letters.Add(new Letter { Name = "Reminder", Body = "Dear customer" });
            // A single save writes the whole graph. Entity Framework orders the inserts so that
            // referenced rows exist before the rows that point to them.
            context.SaveChanges();
        }

        /// <summary>
        /// The parameterless constructor and "name=braneTraReportEntities" must reach the same
        /// database, and the second name must reach a separate one. Each database should end up
        /// holding only its own report.
        /// </summary>
        [Fact]
        public void DbContextOpensTheNamedConnectionOrItsDataSourceKeyName()
        {
            using (braneTraReportDBContext context = new braneTraReportDBContext())
            {
                AddReport(context, "Default");
            }
            using (braneTraReportDBContext context = new braneTraReportDBContext("name=braneTraReportEntities_second"))
            {
                AddReport(context, "Second");
            }

            using (braneTraReportDBContext context = new braneTraReportDBContext("name=braneTraReportEntities"))
            {
                Assert.Equal("Default", context.Reports.Single().Name);
            }
            using (braneTraReportDBContext context = new braneTraReportDBContext("name=braneTraReportEntities_second"))
            {
                Assert.Equal("Second", context.Reports.Single().Name);
            }
        }

        [Fact]
        public void EachDbSetAddsSavesAndReadsWithItsNavigationProperties()
        {
            using (braneTraReportDBContext context = new braneTraReportDBContext())
            {
                AddReport(context, "Sales");
            }

            using (braneTraReportDBContext context = new braneTraReportDBContext())
            {
                // The expected ones line up with the sets in the order listed below. Every set
                // holds exactly the single row that AddReport added.
                Assert.Equal(Enumerable.Repeat(1, 10), new[]
                {
                    context.CompanyInformations.Count(), context.Letters.Count(), context.Connections.Count(), context.CriteriaFields.Count(),
                    context.CriteriaFieldSelections.Count(), context.Datasources.Count(), context.DesignParameters.Count(),
                    context.Filters.Count(), context.Reports.Count(), context.Sorts.Count()
                });
                Letter letter = context.Letters.Single();
                // LetterId is 1 because this is the first row in a table that started empty.
                Assert.Equal(new object[] { 1, "Reminder", "Dear customer" }, new object[] { letter.LetterId, letter.Name, letter.Body });
                Report report = context.Reports.Include(r => r.CompanyInformations).Single();
                // UseAllAndOperator was never set, so it reads back as false.
                Assert.Equal(new object[] { "Sales", "Monthly", "builder", true, false, "Acme" },
                    new object[] { report.Name, report.Group, report.BuilderServiceAddress, report.AllowAddFieldname, report.UseAllAndOperator, report.CompanyInformations.Name });
                // Select inside Include loads a path through a collection: Datasources first, then
                // each datasource's Connection.
                Assert.Equal(4, context.Reports.Include(r => r.Datasources.Select(d => d.Connections)).Single().Datasources.Single().DataSourceType);
                Assert.Equal("Region", context.Reports.Include(r => r.CriteriaFields).Single().CriteriaFields.Single().FieldName);
                Assert.Equal(5, context.Reports.Include(r => r.DesignParameters).Single().DesignParameters.Single().SortId);
                Assert.Equal("2026", context.Reports.Include(r => r.Filters).Single().Filters.Single().From);
                Assert.Equal(7, context.Reports.Include(r => r.Sorts).Single().Sorts.Single().SortDirection);
            }
            // A fresh context ensures these navigations are filled by the Include calls, not by
            // entities left over from the previous context.
            using (braneTraReportDBContext context = new braneTraReportDBContext())
            {
                CriteriaField criteriaField = context.CriteriaFields.Include(c => c.Reports).Include(c => c.CriteriaFieldSelections.Connections).Single();
                // "Sales" appears twice for different reasons. The report was named "Sales" by the
                // caller, and AddReport hard-codes the connection name "Sales".
                Assert.Equal(new[] { "Sales", "Regions", "Sales" }, new[] { criteriaField.Reports.Name, criteriaField.CriteriaFieldSelections.Name, criteriaField.CriteriaFieldSelections.Connections.Name });
                // These four checks read the relationships from the other side: each inverse
                // collection holds its single child.
                Assert.Single(context.Connections.Include(c => c.Datasources).Single().Datasources);
                Assert.Single(context.Connections.Include(c => c.CriteriaFieldSelections).Single().CriteriaFieldSelections);
                Assert.Single(context.CompanyInformations.Include(c => c.Reports).Single().Reports);
                Assert.Single(context.CriteriaFieldSelections.Include(c => c.CriteriaFields).Single().CriteriaFields);
            }
        }

        /// <summary>
        /// The password must reach the database but be left out of DataContract output and hidden
        /// from generated editing fields.
        /// </summary>
        [Fact]
        public void ConnectionPasswordIsSavedButNeitherSerializedNorGeneratedInEditingUI()
        {
            using (braneTraReportDBContext context = new braneTraReportDBContext())
            {
                AddReport(context, "Sales");
            }
            using (braneTraReportDBContext context = new braneTraReportDBContext())
            {
                Connection connection = context.Connections.Single();
                Assert.Equal("secret", connection.Password);
                using (MemoryStream stream = new MemoryStream())
                {
                    new DataContractSerializer(typeof(Connection)).WriteObject(stream, connection);
                    string serialized = Encoding.UTF8.GetString(stream.ToArray());
                    // Finding the name shows the other members were written, so the missing
                    // password is not just the result of empty output.
                    Assert.Contains("Sales", serialized);
                    Assert.DoesNotContain("secret", serialized);
                }
            }
            // GetAutoGenerateField returns a nullable bool, and only an explicit false passes. A
            // property without DisplayAttribute would throw NullReferenceException here.
            Assert.False(typeof(Connection).GetProperty("Password").GetCustomAttribute<DisplayAttribute>().GetAutoGenerateField());
        }

        [Fact]
        public void ModelCreatingMakesTheReportAndConnectionLinksRequiredAndTheOthersOptional()
        {
            using (braneTraReportDBContext context = new braneTraReportDBContext())
            {
                // The relationship metadata is reached through the ObjectContext that sits
                // underneath the DbContext.
                MetadataWorkspace workspace = ((IObjectContextAdapter)context).ObjectContext.MetadataWorkspace;
                // This finds an entity type in the conceptual model by name and returns the
                // multiplicity at the far end of the named navigation. One marks a required link,
                // ZeroOrOne an optional one.
                Func<string, string, RelationshipMultiplicity> multiplicity = (entity, navigation) =>
                    workspace.GetItems<EntityType>(DataSpace.CSpace).Single(e => e.Name == entity).NavigationProperties[navigation].ToEndMember.RelationshipMultiplicity;
                foreach (string child in new[] { "Datasource", "CriteriaField", "DesignParameter", "Sort", "Filter" })
                {
                    Assert.Equal(RelationshipMultiplicity.One, multiplicity(child, "Reports"));
                }
                Assert.Equal(RelationshipMultiplicity.One, multiplicity("Datasource", "Connections"));
                Assert.Equal(RelationshipMultiplicity.ZeroOrOne, multiplicity("Report", "CompanyInformations"));
                Assert.Equal(RelationshipMultiplicity.ZeroOrOne, multiplicity("CriteriaField", "CriteriaFieldSelections"));
                Assert.Equal(RelationshipMultiplicity.ZeroOrOne, multiplicity("CriteriaFieldSelection", "Connections"));
                Assert.Equal("LetterId", workspace.GetItems<EntityType>(DataSpace.CSpace).Single(e => e.Name == "Letter").KeyMembers.Single().Name);

                // This saves a report with no company and a criteria field with no selection,
                // which confirms that both links are optional. The criteria field gets its report
                // link from the collection it is placed in.
                context.Reports.Add(new Report { Name = "No company", CriteriaFields = new RelatedEntityList<CriteriaField> { new CriteriaField() } });
                context.CriteriaFieldSelections.Add(new CriteriaFieldSelection());
                context.SaveChanges();
            }
            using (braneTraReportDBContext context = new braneTraReportDBContext())
            {
                // The optional foreign keys stay null after the round trip, and saving them did
                // not fail.
                Assert.Null(context.Reports.Include(r => r.CompanyInformations).Single().CompanyInformations);
                Assert.Null(context.CriteriaFields.Single().CriteriaFieldSelectionId);
                Assert.Null(context.CriteriaFieldSelections.Single().ConnectionId);
            }
        }

        [Fact]
        public void DatasourceNamingNoConnectionIsRefused()
        {
            using (braneTraReportDBContext context = new braneTraReportDBContext())
            {
                AddReport(context, "Sales");
                // No Connection row with id 99 exists, so the foreign key check rejects the save.
                context.Datasources.Add(new Datasource { ReportId = context.Reports.Single().ReportId, ConnectionId = 99 });
                Assert.Throws<DbUpdateException>(() => context.SaveChanges());
            }
            using (braneTraReportDBContext context = new braneTraReportDBContext())
            {
                // The single datasource is the one from AddReport. The rejected row was never
                // written.
                Assert.Equal(1, context.Datasources.Count());
            }
        }

        [Fact]
        public void EachManagerConstructorQueriesItsDataSource()
        {
            using (braneTraReportDBContext context = new braneTraReportDBContext())
            {
                AddReport(context, "Sales");
                // This report has no children, so only the Reports count rises, to 2. That is the
                // ninth entry expected below.
                context.Reports.Add(new Report { Name = "Stock", Group = "Monthly" });
                context.SaveChanges();
            }
            using (braneTraReportDBContext context = new braneTraReportDBContext("name=braneTraReportEntities_second"))
            {
                AddReport(context, "Second");
            }

            braneTraReportEntities byDefault = new braneTraReportEntities();
            // The test expects this manager to read the database that holds the "Second" report.
            braneTraReportEntities second = new braneTraReportEntities(true, "second");
            // Every manager in this list is expected to read the default database: the
            // parameterless one, the one built from a context, and the two copies of byDefault.
            foreach (braneTraReportEntities manager in new[] { byDefault, new braneTraReportEntities(new EntityManagerContext()), new braneTraReportEntities(byDefault, true), new braneTraReportEntities(byDefault) })
            {
                Assert.Equal(new[] { "Sales", "Stock" }, manager.Reports.Where(r => r.Group == "Monthly").OrderBy(r => r.Name).Select(r => r.Name).ToList());
                // These counts follow the same order as the set list in the context test, with 2
                // for Reports.
                Assert.Equal(new[] { 1, 1, 1, 1, 1, 1, 1, 1, 2, 1 }, new[]
                {
                    manager.CompanyInformations.Count(), manager.Letters.Count(), manager.Connections.Count(), manager.CriteriaFields.Count(),
                    manager.CriteriaFieldSelections.Count(), manager.Datasources.Count(), manager.DesignParameters.Count(),
                    manager.Filters.Count(), manager.Reports.Count(), manager.Sorts.Count()
                });
            }
            // Copies of second are expected to keep reading its database, even when a different
            // name or a new context is passed in.
            foreach (braneTraReportEntities manager in new[] { second, new braneTraReportEntities(second, false, "ignored"), new braneTraReportEntities(second, new EntityManagerContext()) })
            {
                Assert.Equal("Second", manager.Reports.Single().Name);
            }

            // Rows read through one manager attach to each other.
            Report report = byDefault.Reports.Single(r => r.Name == "Sales");
            // Loading the sorts through the same manager is what lets report.Sorts return them on
            // the next line.
            byDefault.Sorts.ToList();
            Assert.Equal("Total", report.Sorts.Single().SortField);
        }

        [Fact]
        public void EachManagerConstructorTurnsTransactionScopeOffAndKeepsTheRest()
        {
            braneTraReportEntities existing = new braneTraReportEntities();
            foreach (Func<braneTraReportEntities> construct in new Func<braneTraReportEntities>[]
            {
                () => new braneTraReportEntities(), () => new braneTraReportEntities(new EntityManagerContext()),
                () => new braneTraReportEntities(existing, true), () => new braneTraReportEntities(existing)
            })
            {
                // The settings are reset before each constructor, so a false left by an earlier
                // constructor, including the one that built existing, cannot make a later check
                // pass.
                TransactionSettings.Default = new TransactionSettings(System.Data.IsolationLevel.Serializable, TimeSpan.FromMinutes(5), true);
                construct();
                // Only UseTransactionScope changes, from true to false. The isolation level and
                // the five-minute timeout stay as they were set.
                Assert.Equal(new object[] { System.Data.IsolationLevel.Serializable, TimeSpan.FromMinutes(5), false },
                    new object[] { TransactionSettings.Default.IsolationLevel, TransactionSettings.Default.Timeout, TransactionSettings.Default.UseTransactionScope });
            }
        }
    }
}
