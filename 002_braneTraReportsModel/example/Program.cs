/*
 * Creates an empty SQLite database and saves two reports through braneTraReportDBContext. One
 * report has a company, a connection and a row in each child collection; the other is bare. It
 * then reads the Sales group back through braneTraReportEntities and prints each report with its
 * related rows, followed by the group count and the default transaction settings. Related rows are
 * not read with a report, so the loop fetches them by foreign key through the same object before
 * it prints them.
 */
using System;
using System.Configuration;
using System.Linq;
using braneTra.Reports.Model;
using IdeaBlade.EntityModel;
using SqliteStore;

namespace braneTraReportEntitiesExample
{
    internal static class Program
    {
        private static void Main()
        {
            // Here the named connection string is passed as a SQLite connection string as it
            // stands, not as an entity connection string. The file it names is deleted and rebuilt
            // from the schema.
            SqliteDatabase.Create(ConfigurationManager.ConnectionStrings["braneTraReportEntities"].ConnectionString);

            using (braneTraReportDBContext context = new braneTraReportDBContext())
            {
                // No keys are set on any entity here; the database assigns them when SaveChanges
                // runs.
                Connection connection = new Connection { Name = "Sales", ConnectionType = 1, AuthenticationType = 2, ServerName = "localhost", Database = "Sales" };
                context.Reports.Add(new Report
                {
                    Name = "Monthly sales",
                    Group = "Sales",
                    WebViewerAddress = "http://localhost/viewer",
                    UseAllAndOperator = true,
                    CompanyInformations = new CompanyInformation { Name = "Acme Reports", Zip = 10115, City = "Berlin" },
                    Datasources = new RelatedEntityList<Datasource> { new Datasource { Query = "SELECT * FROM Orders", DataSourceType = 1, Connections = connection } },
                    CriteriaFields = new RelatedEntityList<CriteriaField> { new CriteriaField { FieldName = "Region", IsRequired = true, Show = true } },
                    DesignParameters = new RelatedEntityList<DesignParameter> { new DesignParameter { Name = "Title", Show = true, SortId = 1 } },
                    Filters = new RelatedEntityList<Filter> { new Filter { FieldName = "Year", Condition = "=", From = "2026", SortId = 1 } },
                    Sorts = new RelatedEntityList<Sort> { new Sort { SortField = "Total", SortDirection = 1 } }
                });
                // A second report in another group, with no company and no children. The group
                // filter below skips it, so its missing company is never printed.
                context.Reports.Add(new Report { Name = "Stock", Group = "Warehouse" });
                context.SaveChanges();
            }

            braneTraReportEntities manager = new braneTraReportEntities();
            // ToList reads all matching reports before the loop body issues its own queries, so no
            // query is still being read while the next one runs.
            foreach (Report report in manager.Reports.Where(r => r.Group == "Sales").OrderBy(r => r.Name).ToList())
            {
                // Rows read through the same manager attach to the report they belong to.
                manager.CompanyInformations.Where(c => c.CompanyInformationId == report.CompanyInformationId).ToList();
                // The results are thrown away. Each query runs only for its effect on the report,
                // which fills the collections printed below.
                manager.Datasources.Where(d => d.ReportId == report.ReportId).ToList();
                // Connections have no report key to filter on, so all of them are read, which lets
                // each datasource's Connections resolve.
                manager.Connections.ToList();
                manager.CriteriaFields.Where(c => c.ReportId == report.ReportId).ToList();
                manager.DesignParameters.Where(d => d.ReportId == report.ReportId).ToList();
                manager.Filters.Where(f => f.ReportId == report.ReportId).ToList();
                manager.Sorts.Where(s => s.ReportId == report.ReportId).ToList();

                // CompanyInformations was filled by the company query above, and only Sales
                // reports, which all have a company here, reach this line.
                Console.WriteLine("Report {0} '{1}' (group {2}, viewer {3}, all AND {4}) of company {5} '{6}'", report.ReportId, report.Name, report.Group, report.WebViewerAddress, report.UseAllAndOperator, report.CompanyInformationId, report.CompanyInformations.Name);
                foreach (Datasource datasource in report.Datasources)
                    Console.WriteLine("  Datasource {0}: '{1}' on connection {2} '{3}'", datasource.DatasourceId, datasource.Query, datasource.ConnectionId, datasource.Connections.Name);
                foreach (CriteriaField criteriaField in report.CriteriaFields)
                    Console.WriteLine("  CriteriaField {0}: '{1}' required {2}", criteriaField.CriteriaFieldId, criteriaField.FieldName, criteriaField.IsRequired);
                foreach (DesignParameter designParameter in report.DesignParameters)
                    Console.WriteLine("  DesignParameter {0}: '{1}'", designParameter.DesignParameterId, designParameter.Name);
                foreach (Filter filter in report.Filters)
                    Console.WriteLine("  Filter {0}: {1} {2} {3}", filter.FilterId, filter.FieldName, filter.Condition, filter.From);
                foreach (Sort sort in report.Sorts)
                    Console.WriteLine("  Sort {0}: {1} direction {2}", sort.SortId, sort.SortField, sort.SortDirection);
            }
            // Both counts run in the database, and with the two reports saved above this prints 1
            // of 2.
            Console.WriteLine("{0} of {1} reports in group Sales", manager.Reports.Count(r => r.Group == "Sales"), manager.Reports.Count());
            // Default starts as read committed, the transaction manager's default timeout and
            // TransactionScope use. Nothing here changes it, so those are the values printed.
            Console.WriteLine("TransactionSettings.Default: {0}, timeout {1}, TransactionScope {2}",
                TransactionSettings.Default.IsolationLevel, TransactionSettings.Default.Timeout, TransactionSettings.Default.UseTransactionScope);
        }
    }
}
