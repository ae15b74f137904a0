// Stand-in glue: Entity Framework 6 on SQLite (System.Data.SQLite.EF6) in place of SQL Server, named by
// the caller's App.config (<entityFramework codeConfigurationType="SqliteStore.SqliteConfiguration, SqliteStore">).
// Not part of the product.
using System;
using System.Data.Common;
using System.Data.Entity;
using System.Data.Entity.Core.Common;
using System.Data.Entity.Infrastructure;
using System.Data.SQLite;
using System.Data.SQLite.EF6;

namespace SqliteStore
{
    public class SqliteConfiguration : DbConfiguration
    {
        public SqliteConfiguration()
        {
            SetProviderFactory("System.Data.SQLite.EF6", SQLiteProviderFactory.Instance);
            SetProviderServices("System.Data.SQLite.EF6", (DbProviderServices)((IServiceProvider)SQLiteProviderFactory.Instance).GetService(typeof(DbProviderServices)));
            SetProviderFactoryResolver(new FactoryResolver());
        }

        /// <summary>The netstandard System.Data.SQLite's connection names no factory of its own.</summary>
        private sealed class FactoryResolver : IDbProviderFactoryResolver
        {
            public DbProviderFactory ResolveProviderFactory(DbConnection connection)
            {
                return connection is SQLiteConnection ? SQLiteProviderFactory.Instance : DbProviderFactories.GetFactory(connection);
            }
        }
    }
}
