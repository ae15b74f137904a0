/*
 * Checks the ReportsEntities model against SQLite database files. Most tests get a fresh file from
 * CreateDatabase and fill it through AddReport, which adds one row to each of the ten sets and
 * links them through either collections or references. They save in one context and read back in a
 * new one, so the results come from the database. The tests cover the three constructors, keys
 * assigned on save, foreign keys set from either end, explicit loading and Include, the password's
 * absence from serialized output, optional relationships, and foreign keys that name no row.
 */
using System;
using System.Configuration;
using System.Data;
using System.Data.EntityClient;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Text;
using SqliteStore;
using Xunit;

namespace braneTra.Reports.Model.Tests
{
    /// <summary>
    /// Tests that use CreateDatabase each get their own file, so they never see one another's rows.
    /// Only EachConstructorReadsTheTenSets writes to the configured file.
    /// </summary>
    public class ReportsEntitiesTests
    {
        /// <summary>The connection string named ReportsEntities in this assembly's App.config.</summary>
        private static readonly string ConfiguredConnectionString = ConfigurationManager.ConnectionStrings["ReportsEntities"].ConnectionString;

        /// <summary>
        /// Runs once, before the first test of the class, so the schema resource handler is in
        /// place before any context loads its metadata. The handler then stays registered for the
        /// AppDomain.
        /// </summary>
        static ReportsEntitiesTests()
        {
            SqliteDatabase.ResolveEntitySchemas();
        }

        private static string CreateDatabase()
        {
            EntityConnectionStringBuilder builder = new EntityConnectionStringBuilder(ConfiguredConnectionString);
            // Keeps the metadata and provider of the configured string and swaps only the SQLite
            // part for a new file under a GUID name, so no two calls share a file. Foreign
            // Keys=True turns on SQLite's foreign key checks, which SQLite leaves off by default
            // and which DatasourceNamingNoReportOrConnectionIsRefused relies on.
            builder.ProviderConnectionString = "Data Source=" + Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".db") + ";Foreign Keys=True";
            SqliteDatabase.Create(builder.ProviderConnectionString);
            // Returns the whole entity connection string, ready for the ReportsEntities string
            // constructor.
            return builder.ConnectionString;
        }

        /// <summary>Adds one row to each of the ten sets, linked through the navigation properties.</summary>
        private static Report AddReport(ReportsEntities context, bool throughCollections)
        {
            CompanyInformation company = CompanyInformation.CreateCompanyInformation(0, 10115);
            company.Name = "Acme";
            Connection connection = Connection.CreateConnection(0, 1, 2);
            connection.ServerName = "server";
            // The serialization test looks for this value in the serialized output and must not
            // find it.
            connection.Password = "secret";
            CriteriaFieldSelection selection = CriteriaFieldSelection.CreateCriteriaFieldSelection(0, 3);
            Report report = Report.CreateReport(0, true, true, false, true);
            report.Name = "Sales";
            report.Group = "Monthly";
            report.Layout = new byte[] { 1, 2, 3 };
            // The 4 is read back as DataSourceType. Likewise, the selection's 3 comes back as
            // FieldSourceType and the sort's 7 as SortDirection in the loading test.
            Datasource datasource = Datasource.CreateDatasource(0, 0, 0, 4);
            datasource.Query = "SELECT 1";
            CriteriaField criteriaField = CriteriaField.CreateCriteriaField(0, true, false, true, 0, false);
            DesignParameter designParameter = DesignParameter.CreateDesignParameter(0, 0, true, 5);
            Filter filter = Filter.CreateFilter(0, 0, 6);
            filter.From = "2026";
            Sort sort = Sort.CreateSort(0, 0, 7);
            Letter letter = Letter.CreateLetter(0);
            letter.Body = "Dear customer";

            // Every entity, the letter included, is added to its own set before any link is made,
            // so both branches below only relate objects that are already tracked.
            context.AddToCompanyInformations(company);
            context.AddToConnections(connection);
            context.AddToCriteriaFieldSelections(selection);
            context.AddToReports(report);
            context.AddToDatasources(datasource);
            context.AddToCriteriaFields(criteriaField);
            context.AddToDesignParameters(designParameter);
            context.AddToFilters(filter);
            context.AddToSorts(sort);
            context.AddToLetters(letter);
            if (throughCollections)
            {
                // Collection side: each Add links the child to its principal. The datasource is
                // added to two collections because it depends on both a connection and a report.
                company.Reports.Add(report);
                connection.CriteriaFieldSelections.Add(selection);
                connection.Datasources.Add(datasource);
                selection.CriteriaFields.Add(criteriaField);
                report.Datasources.Add(datasource);
                report.CriteriaFields.Add(criteriaField);
                report.DesignParameters.Add(designParameter);
                report.Filters.Add(filter);
                report.Sorts.Add(sort);
            }
            else
            {
                // Reference side: the same nine links, set from the dependent end.
                // RelationshipsSaveFromEitherEnd checks that both branches save equal foreign
                // keys, and the letter stays unlinked in both.
                report.CompanyInformation = company;
                selection.Connection = connection;
                datasource.Connection = connection;
                criteriaField.CriteriaFieldSelection = selection;
                datasource.Report = report;
                criteriaField.Report = report;
                designParameter.Report = report;
                filter.Report = report;
                sort.Report = report;
            }
            return report;
        }

        private static int[] CountSets(ReportsEntities context)
        {
            // Counts the sets in alphabetical order; after one saved AddReport, every entry is 1.
            return new[]
            {
                context.CompanyInformations.Count(), context.Connections.Count(), context.CriteriaFields.Count(),
                context.CriteriaFieldSelections.Count(), context.Datasources.Count(), context.DesignParameters.Count(),
                context.Filters.Count(), context.Letters.Count(), context.Reports.Count(), context.Sorts.Count()
            };
        }

        [Fact]
        public void EachConstructorReadsTheTenSets()
        {
            string connectionString = ConfiguredConnectionString;
            // The configured file is recreated empty here, and the parameterless constructor must
            // find the same rows as the other two constructors.
            SqliteDatabase.Create(new EntityConnectionStringBuilder(connectionString).ProviderConnectionString);
            using (ReportsEntities context = new ReportsEntities(connectionString))
            {
                AddReport(context, false);
                context.SaveChanges();
            }

            using (ReportsEntities byName = new ReportsEntities())
            using (ReportsEntities byString = new ReportsEntities(connectionString))
            using (ReportsEntities byConnection = new ReportsEntities(new EntityConnection(connectionString)))
            {
                foreach (ReportsEntities context in new[] { byName, byString, byConnection })
                {
                    Assert.Equal(Enumerable.Repeat(1, 10), CountSets(context));
                    Assert.Equal("Sales", context.Reports.Where(r => r.Group == "Monthly").Select(r => r.Name).Single());
                }
            }
        }

        [Fact]
        public void AddedEntitiesAreReadBackWithTheKeysTheDatabaseAssigned()
        {
            string connectionString = CreateDatabase();
            Report first, second;
            using (ReportsEntities context = new ReportsEntities(connectionString))
            {
                first = AddReport(context, false);
                second = AddReport(context, true);
                // Two AddReport calls on one context, ten rows each, give 20 inserted rows.
                Assert.Equal(20, context.SaveChanges());
            }
            // After SaveChanges the objects carry the keys the database assigned, and in a new
            // file the two reports get 1 and 2.
            Assert.Equal(new[] { 1, 2 }, new[] { first.ReportId, second.ReportId });

            using (ReportsEntities context = new ReportsEntities(connectionString))
            {
                Report report = context.Reports.Single(r => r.ReportId == second.ReportId);
                Assert.Equal(new object[] { "Sales", "Monthly", true, true, false, true, second.CompanyInformationId },
                    new object[] { report.Name, report.Group, report.GenerateViaService, report.AllowChangeFieldname, report.AllowRemoveFieldname, report.AllowAddFieldname, report.CompanyInformationId });
                Assert.Equal(new byte[] { 1, 2, 3 }, report.Layout);
                // Each AddReport adds a letter, so the two letters have keys 1 and 2.
                Assert.Equal(new[] { 1, 2 }, context.Letters.OrderBy(l => l.LetterId).Select(l => l.LetterId).ToArray());
                Assert.Equal("Dear customer", context.Letters.First().Body);
                Datasource datasource = context.Datasources.Single(d => d.ReportId == second.ReportId);
                // The test expects the second call's datasource to get key 2, with its query and
                // its DataSourceType of 4 intact.
                Assert.Equal(new object[] { 2, "SELECT 1", 4 }, new object[] { datasource.DatasourceId, datasource.Query, datasource.DataSourceType });
            }
        }

        /// <summary>
        /// Runs once with the links set through collections and once with them set through
        /// references.
        /// </summary>
        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void RelationshipsSaveFromEitherEnd(bool throughCollections)
        {
            string connectionString = CreateDatabase();
            AddReportWith(connectionString, throughCollections);

            using (ReportsEntities context = new ReportsEntities(connectionString))
            {
                int connectionId = context.Connections.Single().ConnectionId;
                int reportId = context.Reports.Single().ReportId;
                // Each Single holds because the file has exactly one row per set. Each assertion
                // compares a foreign key with the key of the row it should name.
                Assert.Equal(context.CompanyInformations.Single().CompanyInformationId, context.Reports.Single().CompanyInformationId);
                Assert.Equal(connectionId, context.CriteriaFieldSelections.Single().ConnectionId);
                Assert.Equal(connectionId, context.Datasources.Single().ConnectionId);
                Assert.Equal(context.CriteriaFieldSelections.Single().CriteriaFieldSelectionId, context.CriteriaFields.Single().CriteriaFieldSelectionId);
                Assert.Equal(new[] { reportId, reportId, reportId, reportId, reportId },
                    new[] { context.Datasources.Single().ReportId, context.CriteriaFields.Single().ReportId, context.DesignParameters.Single().ReportId, context.Filters.Single().ReportId, context.Sorts.Single().ReportId });
            }
        }

        private static void AddReportWith(string connectionString, bool throughCollections)
        {
            // Saving in a context of its own, which is disposed afterwards, means the caller's
            // next context reads only from the database.
            using (ReportsEntities context = new ReportsEntities(connectionString))
            {
                AddReport(context, throughCollections);
                context.SaveChanges();
            }
        }

        [Fact]
        public void ReferencesAndCollectionsLoadEachRelationship()
        {
            string connectionString = CreateDatabase();
            AddReportWith(connectionString, false);

            using (ReportsEntities context = new ReportsEntities(connectionString))
            {
                // With lazy loading off, navigation properties stay empty until they are loaded,
                // so each value asserted below comes from one of the explicit Load calls.
                context.ContextOptions.LazyLoadingEnabled = false;
                Report report = context.Reports.Single();
                CriteriaFieldSelection selection = context.CriteriaFieldSelections.Single();
                Connection connection = context.Connections.Single();
                report.CompanyInformationReference.Load();
                report.Datasources.Load();
                report.CriteriaFields.Load();
                report.DesignParameters.Load();
                report.Filters.Load();
                report.Sorts.Load();
                selection.ConnectionReference.Load();
                selection.CriteriaFields.Load();
                connection.Datasources.Load();
                // The company's Reports load into the report that is already tracked. Assert.Same
                // can compare instances because one context holds a single object per key.
                context.CompanyInformations.Single().Reports.Load();
                Assert.Equal("Acme", report.CompanyInformation.Name);
                Assert.Same(report, report.CompanyInformation.Reports.Single());
                Assert.Same(connection, selection.Connection);
                // connection.CriteriaFieldSelections gets no Load of its own. The test expects it
                // to be filled because the selection and its connection are both tracked in this
                // context.
                Assert.Same(connection, connection.CriteriaFieldSelections.Single().Connection);
                Assert.Same(selection, selection.CriteriaFields.Single().CriteriaFieldSelection);
                Assert.Same(report.Datasources.Single(), connection.Datasources.Single());
                Assert.Same(report, report.CriteriaFields.Single().Report);
                Assert.Same(report, report.DesignParameters.Single().Report);
                Assert.Equal("2026", report.Filters.Single().From);
                Assert.Equal(7, report.Sorts.Single().SortDirection);
            }

            // A fresh context, so each dependent end loads its principal with nothing already
            // tracked from the first block.
            using (ReportsEntities context = new ReportsEntities(connectionString))
            {
                context.ContextOptions.LazyLoadingEnabled = false;
                Datasource datasource = context.Datasources.Single();
                CriteriaField criteriaField = context.CriteriaFields.Single();
                DesignParameter designParameter = context.DesignParameters.Single();
                Filter filter = context.Filters.Single();
                Sort sort = context.Sorts.Single();
                // All five children depend on the same report, so each reference must load the
                // report named Sales.
                foreach (System.Data.Objects.DataClasses.EntityReference<Report> reference in new[] { datasource.ReportReference, criteriaField.ReportReference, designParameter.ReportReference, filter.ReportReference, sort.ReportReference })
                {
                    reference.Load();
                    Assert.Equal("Sales", reference.Value.Name);
                }
                datasource.ConnectionReference.Load();
                criteriaField.CriteriaFieldSelectionReference.Load();
                Assert.Equal("server", datasource.Connection.ServerName);
                Assert.Equal(3, criteriaField.CriteriaFieldSelection.FieldSourceType);
            }
        }

        [Fact]
        public void IncludeReadsEachRelationshipFromEitherEnd()
        {
            string connectionString = CreateDatabase();
            AddReportWith(connectionString, true);

            using (ReportsEntities context = new ReportsEntities(connectionString))
            {
                // Lazy loading is off in each block, so only the Include paths fill navigation
                // properties. A dotted path such as Datasources.Connection loads two levels in one
                // query.
                context.ContextOptions.LazyLoadingEnabled = false;
                Assert.Equal("Acme", context.Reports.Include("CompanyInformation").Single().CompanyInformation.Name);
                Assert.Equal("SELECT 1", context.Reports.Include("Datasources.Connection").Single().Datasources.Single().Query);
                Assert.Single(context.Reports.Include("CriteriaFields").Single().CriteriaFields);
                Assert.Single(context.Reports.Include("DesignParameters").Single().DesignParameters);
                Assert.Single(context.Reports.Include("Filters").Single().Filters);
                Assert.Single(context.Reports.Include("Sorts").Single().Sorts);
            }
            // Each block uses a new context, so entities tracked by an earlier block cannot
            // satisfy its assertions.
            using (ReportsEntities context = new ReportsEntities(connectionString))
            {
                context.ContextOptions.LazyLoadingEnabled = false;
                Assert.Single(context.CompanyInformations.Include("Reports").Single().Reports);
                Connection connection = context.Connections.Include("CriteriaFieldSelections.CriteriaFields").Single();
                Assert.Single(connection.CriteriaFieldSelections.Single().CriteriaFields);
                Assert.Equal("server", context.Datasources.Include("Connection").Include("Report").Single().Connection.ServerName);
                Assert.Equal(1, context.Connections.Include("Datasources").Single().Datasources.Count);
            }
            using (ReportsEntities context = new ReportsEntities(connectionString))
            {
                context.ContextOptions.LazyLoadingEnabled = false;
                CriteriaField criteriaField = context.CriteriaFields.Include("Report").Include("CriteriaFieldSelection.Connection").Single();
                Assert.Equal("server", criteriaField.CriteriaFieldSelection.Connection.ServerName);
                Assert.Equal("Sales", criteriaField.Report.Name);
                Assert.Equal("Sales", context.DesignParameters.Include("Report").Single().Report.Name);
                Assert.Equal("Sales", context.Filters.Include("Report").Single().Report.Name);
                Assert.Equal("Sales", context.Sorts.Include("Report").Single().Report.Name);
            }
        }

        [Fact]
        public void ConnectionPasswordIsSavedButNotSerialized()
        {
            string connectionString = CreateDatabase();
            AddReportWith(connectionString, false);

            using (ReportsEntities context = new ReportsEntities(connectionString))
            {
                context.ContextOptions.LazyLoadingEnabled = false;
                Connection connection = context.Connections.Single();
                // The password is stored and read back, so its absence below comes from
                // serialization, not from the database.
                Assert.Equal("secret", connection.Password);
                using (MemoryStream dataContract = new MemoryStream())
                using (MemoryStream binary = new MemoryStream())
                {
                    new DataContractSerializer(typeof(Connection)).WriteObject(dataContract, connection);
                    new BinaryFormatter().Serialize(binary, connection);
                    foreach (MemoryStream stream in new[] { dataContract, binary })
                    {
                        // The binary output is decoded as UTF-8 only so it can be searched as
                        // text. Finding the server name shows the entity was written, so the
                        // missing password is a real omission.
                        string serialized = Encoding.UTF8.GetString(stream.ToArray());
                        Assert.Contains("server", serialized);
                        Assert.DoesNotContain("secret", serialized);
                    }
                }
            }
        }

        [Fact]
        public void OptionalRelationshipsSaveWithoutTheirPrincipal()
        {
            string connectionString = CreateDatabase();
            using (ReportsEntities context = new ReportsEntities(connectionString))
            {
                // A report with no company, a criteria field with no selection and a selection
                // with no connection. Each foreign key that is left out is saved as null.
                Report report = Report.CreateReport(0, false, false, false, false);
                report.CriteriaFields.Add(CriteriaField.CreateCriteriaField(0, false, false, false, 0, false));
                context.AddToReports(report);
                context.AddToCriteriaFieldSelections(CriteriaFieldSelection.CreateCriteriaFieldSelection(0, 1));
                context.SaveChanges();
            }

            using (ReportsEntities context = new ReportsEntities(connectionString))
            {
                Report report = context.Reports.Single();
                // Loading a reference that has no row leaves it null rather than throwing.
                report.CompanyInformationReference.Load();
                Assert.Null(report.CompanyInformation);
                Assert.Null(report.CompanyInformationId);
                Assert.Null(context.CriteriaFields.Include("CriteriaFieldSelection").Single().CriteriaFieldSelection);
                Assert.Null(context.CriteriaFieldSelections.Single().ConnectionId);
            }
        }

        [Fact]
        public void DatasourceNamingNoReportOrConnectionIsRefused()
        {
            string connectionString = CreateDatabase();
            AddReportWith(connectionString, false);

            using (ReportsEntities context = new ReportsEntities(connectionString))
            {
                // Report 99 does not exist. Because foreign keys are enforced in this file, the
                // insert fails and SaveChanges throws UpdateException.
                context.AddToDatasources(Datasource.CreateDatasource(0, 99, context.Connections.Single().ConnectionId, 1));
                Assert.Throws<UpdateException>(() => context.SaveChanges());
            }
            // A new context is used because the refused datasource stays pending in the previous
            // one.
            using (ReportsEntities context = new ReportsEntities(connectionString))
            {
                context.AddToDatasources(Datasource.CreateDatasource(0, context.Reports.Single().ReportId, 99, 1));
                Assert.Throws<UpdateException>(() => context.SaveChanges());
                // Counted in the database, the only datasource is the one from AddReportWith, so
                // neither refused insert was written.
                Assert.Equal(1, context.Datasources.Count());
            }
        }
    }
}
