/*
 * Creates an empty SQLite database and saves one report through a ReportsEntities context,
 * together with a company, a connection, a criteria selection and one row in each of the report's
 * child collections. It then reads every report back in a new context and prints each one with its
 * related rows. The opening calls run in a fixed order: the schema resolver is registered before
 * the first entity connection, and the database exists before the first context saves.
 */
using System;
using System.Configuration;
using System.Data.EntityClient;
using System.Linq;
using braneTra.Reports.Model;
using SqliteStore;

namespace ReportsEntitiesExample
{
    internal static class Program
    {
        private static void Main()
        {
            // Registers the handler that answers requests for System.Data.Resources schema
            // resources, so it must come before the first context, because loading that context's
            // metadata asks for them.
            SqliteDatabase.ResolveEntitySchemas();
            string connectionString = ConfigurationManager.ConnectionStrings["ReportsEntities"].ConnectionString;
            // The configured string is an entity connection string, and SqliteDatabase.Create
            // needs only its inner SQLite part. Create deletes any existing file first, so every
            // run starts from empty tables.
            SqliteDatabase.Create(new EntityConnectionStringBuilder(connectionString).ProviderConnectionString);

            using (ReportsEntities context = new ReportsEntities())
            {
                // The first argument of each Create factory is the key. Zero is only a
                // placeholder, because the database assigns keys on save, as the tests check: the
                // first report saved gets ReportId 1.
                CompanyInformation company = CompanyInformation.CreateCompanyInformation(0, 10115);
                company.Name = "Acme Reports";
                company.City = "Berlin";
                Connection connection = Connection.CreateConnection(0, 1, 2);
                connection.Name = "Sales";
                connection.ServerName = "localhost";
                connection.Database = "Sales";
                CriteriaFieldSelection selection = CriteriaFieldSelection.CreateCriteriaFieldSelection(0, 1);
                selection.Name = "Regions";
                selection.Connection = connection;

                Report report = Report.CreateReport(0, false, true, false, true);
                report.Name = "Monthly sales";
                report.Group = "Sales";
                report.CompanyInformation = company;
                Datasource datasource = Datasource.CreateDatasource(0, 0, 0, 1);
                datasource.Query = "SELECT * FROM Orders";
                // Only the report is added to the context below. The company, connection and
                // selection are saved because the navigation properties set here and above make
                // them reachable from it.
                datasource.Connection = connection;
                report.Datasources.Add(datasource);
                CriteriaField criteriaField = CriteriaField.CreateCriteriaField(0, true, true, false, 0, false);
                criteriaField.FieldName = "Region";
                criteriaField.CriteriaFieldSelection = selection;
                report.CriteriaFields.Add(criteriaField);
                DesignParameter designParameter = DesignParameter.CreateDesignParameter(0, 0, true, 1);
                designParameter.Name = "Title";
                report.DesignParameters.Add(designParameter);
                Filter filter = Filter.CreateFilter(0, 0, 1);
                filter.FieldName = "Year";
                filter.Condition = "=";
                filter.From = "2026";
                report.Filters.Add(filter);
                Sort sort = Sort.CreateSort(0, 0, 1);
                sort.SortField = "Total";
                report.Sorts.Add(sort);

                context.AddToReports(report);
                // Inserts the whole graph in one call, and the keys of the new rows come from the
                // database.
                context.SaveChanges();
            }

            // A second context starts with nothing tracked, so everything printed below comes from
            // the database rather than from the objects built above.
            using (ReportsEntities context = new ReportsEntities())
            {
                // The other collections load lazily when they are read.
                foreach (Report report in context.Reports.Include("CompanyInformation").Include("Datasources.Connection").ToList())
                {
                    Console.WriteLine("Report {0} '{1}' (group {2}) of company {3} '{4}'", report.ReportId, report.Name, report.Group, report.CompanyInformation.CompanyInformationId, report.CompanyInformation.Name);
                    foreach (Datasource datasource in report.Datasources)
                        Console.WriteLine("  Datasource {0}: '{1}' on connection {2} '{3}'", datasource.DatasourceId, datasource.Query, datasource.Connection.ConnectionId, datasource.Connection.Name);
                    foreach (CriteriaField criteriaField in report.CriteriaFields)
                        Console.WriteLine("  CriteriaField {0}: '{1}' from selection {2} '{3}'", criteriaField.CriteriaFieldId, criteriaField.FieldName, criteriaField.CriteriaFieldSelectionId, criteriaField.CriteriaFieldSelection.Name);
                    foreach (DesignParameter designParameter in report.DesignParameters)
                        Console.WriteLine("  DesignParameter {0}: '{1}'", designParameter.DesignParameterId, designParameter.Name);
                    foreach (Filter filter in report.Filters)
                        Console.WriteLine("  Filter {0}: {1} {2} {3}", filter.FilterId, filter.FieldName, filter.Condition, filter.From);
                    foreach (Sort sort in report.Sorts)
                        Console.WriteLine("  Sort {0}: {1} direction {2}", sort.SortId, sort.SortField, sort.SortDirection);
                }
            }
        }
    }
}
