// Stand-in: SQLite in place of the SQL Server database that the models were written for.
// Creates a database file from schema/Reports.sql and lets Mono's System.Data.Entity find the
// schema resources it lacks. Not part of the product.
using System;
using System.Data.SQLite;
using System.IO;

namespace SqliteStore
{
    public static class SqliteDatabase
    {
        /// <summary>
        /// Creates afresh the database file that the SQLite connection string names, with the
        /// tables of schema/Reports.sql.
        /// </summary>
        public static void Create(string connectionString)
        {
            string path = new SQLiteConnectionStringBuilder(connectionString).DataSource;
            if (File.Exists(path))
            {
                File.Delete(path);
            }
            string schema;
            using (Stream stream = typeof(SqliteDatabase).Assembly.GetManifestResourceStream("Reports.sql"))
            using (StreamReader reader = new StreamReader(stream))
            {
                schema = reader.ReadToEnd();
            }
            using (SQLiteConnection connection = new SQLiteConnection(connectionString))
            using (SQLiteCommand command = new SQLiteCommand(schema, connection))
            {
                connection.Open();
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Mono's System.Data.Entity holds none of its System.Data.Resources.*.xsd schemas;
        /// EntityFramework 6's assembly holds resources of the same names.
        /// </summary>
        public static void ResolveEntitySchemas()
        {
            AppDomain.CurrentDomain.ResourceResolve += (sender, args) =>
                args.Name.StartsWith("System.Data.Resources.") ? typeof(System.Data.Entity.DbContext).Assembly : null;
        }
    }
}
