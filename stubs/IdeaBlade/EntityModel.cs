// Stand-in for IdeaBlade DevForce's IdeaBlade.EntityModel, which is not served here: only the members
// that the model calls. An EntityManager queries, through Entity Framework 6, the DbContext that its
// data source key names; it holds no cache of its own and does not save. Not part of the product.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Transactions;
using IsolationLevel = System.Data.IsolationLevel;

namespace IdeaBlade.EntityModel
{
    /// <summary>Names the data source (and so the connection string) that a DbContext serves.</summary>
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class DataSourceKeyNameAttribute : Attribute
    {
        public DataSourceKeyNameAttribute(string keyName)
        {
            KeyName = keyName;
        }

        public string KeyName { get; private set; }
    }

    public enum EntityServiceOption
    {
        UseDefaultService
    }

    public class EntityManagerContext
    {
    }

    /// <summary>The per-entity tracking object; no table.</summary>
    public class EntityAspect
    {
    }

    /// <summary>The list behind a navigation collection.</summary>
    public class RelatedEntityList<T> : List<T>
    {
    }

    public class TransactionSettings
    {
        public TransactionSettings(IsolationLevel isolationLevel, TimeSpan timeout, bool useTransactionScope)
        {
            IsolationLevel = isolationLevel;
            Timeout = timeout;
            UseTransactionScope = useTransactionScope;
        }

        /// <summary>Starts as read committed, the transaction manager's default timeout and a TransactionScope.</summary>
        public static TransactionSettings Default { get; set; } = new TransactionSettings(IsolationLevel.ReadCommitted, TransactionManager.DefaultTimeout, true);

        public IsolationLevel IsolationLevel { get; private set; }

        public TimeSpan Timeout { get; private set; }

        public bool UseTransactionScope { get; private set; }
    }

    /// <summary>A query over the entity set of T in its manager's data source.</summary>
    public class EntityQuery<T> : IQueryable<T> where T : class
    {
        private readonly IQueryable<T> source;

        internal EntityQuery(DbContext dataSource)
        {
            source = dataSource.Set<T>();
        }

        public Type ElementType { get { return source.ElementType; } }

        public Expression Expression { get { return source.Expression; } }

        public IQueryProvider Provider { get { return source.Provider; } }

        public IEnumerator<T> GetEnumerator()
        {
            return source.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    public class EntityManager
    {
        private readonly DbContext dataSource;

        public EntityManager(bool shouldConnect, string dataSourceExtension, EntityServiceOption entityServiceOption, string compositionContextName)
        {
            dataSource = CreateDataSource(dataSourceExtension);
            SetQueries();
        }

        public EntityManager(EntityManagerContext entityManagerContext)
        {
            dataSource = CreateDataSource(null);
            SetQueries();
        }

        public EntityManager(EntityManager entityManager, bool shouldConnect, string dataSourceExtension, EntityServiceOption entityServiceOption, string compositionContextName)
        {
            dataSource = entityManager.dataSource;
            SetQueries();
        }

        public EntityManager(EntityManager entityManager, EntityManagerContext entityManagerContext)
        {
            dataSource = entityManager.dataSource;
            SetQueries();
        }

        /// <summary>
        /// The DbContext in this manager's assembly whose DataSourceKeyName is the manager's class name,
        /// on the connection string of that name, with "_" and the extension when one is given.
        /// </summary>
        private DbContext CreateDataSource(string dataSourceExtension)
        {
            string keyName = GetType().Name;
            Type contextType = GetType().Assembly.GetTypes().Single(type => typeof(DbContext).IsAssignableFrom(type)
                && type.GetCustomAttributes(typeof(DataSourceKeyNameAttribute), false).Cast<DataSourceKeyNameAttribute>().Any(key => key.KeyName == keyName));
            string connectionName = string.IsNullOrEmpty(dataSourceExtension) ? keyName : keyName + "_" + dataSourceExtension;
            return (DbContext)Activator.CreateInstance(contextType, "name=" + connectionName);
        }

        private void SetQueries()
        {
            foreach (PropertyInfo property in GetType().GetProperties())
            {
                if (property.CanWrite && property.PropertyType.IsGenericType && property.PropertyType.GetGenericTypeDefinition() == typeof(EntityQuery<>))
                {
                    property.SetValue(this, Activator.CreateInstance(property.PropertyType, BindingFlags.Instance | BindingFlags.NonPublic, null, new object[] { dataSource }, null));
                }
            }
        }
    }
}
