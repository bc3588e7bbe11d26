// Stand-in for .NET Framework 4's Entity Framework (System.Data.Entity.dll), which can't be had here.
// It holds only the members the Northwind model calls, plus SaveChanges and Dispose, and hands the
// real work on to Entity Framework Core's SQLite provider: SQLite stands in for SQL Server.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Data.Common;
using System.Data.EntityClient;
using System.Data.Objects.DataClasses;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Runtime.Serialization;
using Microsoft.EntityFrameworkCore;

namespace System.Data.EntityClient {

    /// <summary>
    /// Takes an EntityClient connection string ("name=..." from the configuration file, or
    /// "metadata=...;provider=...;provider connection string=...") and keeps the store's connection string.
    /// </summary>
    public sealed class EntityConnection {
        internal readonly string StoreConnectionString;

        public EntityConnection(string connectionString) {
            DbConnectionStringBuilder builder = new DbConnectionStringBuilder { ConnectionString = connectionString };
            if (builder.TryGetValue("name", out object name)) {
                builder.ConnectionString = ConfigurationManager.ConnectionStrings[(string)name].ConnectionString;
            }
            StoreConnectionString = (string)builder["provider connection string"];
        }
    }
}

namespace System.Data.Objects {

    /// <summary>
    /// The context: its ObjectQuery&lt;T&gt; properties are the entity sets, each the table of its name.
    /// </summary>
    public class ObjectContext : IDisposable {
        private readonly Store _store;

        protected ObjectContext(string connectionString, string defaultContainerName)
            : this(new EntityConnection(connectionString), defaultContainerName) {
        }

        /// <summary>
        /// defaultContainerName is ignored in this stub, whereas Entity Framework keeps it as
        /// DefaultContainerName.
        /// </summary>
        protected ObjectContext(EntityConnection connection, string defaultContainerName) {
            _store = new Store(this, new DbContextOptionsBuilder().UseSqlite(connection.StoreConnectionString).Options);
        }

        /// <summary>
        /// The query string is ignored and the whole set of T is returned, whereas Entity
        /// Framework's CreateQuery parses it as Entity SQL.
        /// </summary>
        public ObjectQuery<T> CreateQuery<T>(string queryString) where T : class {
            return new ObjectQuery<T>(_store.Set<T>());
        }

        /// <summary>
        /// entitySetName is ignored here and the entity goes to the set of its CLR type, whereas
        /// Entity Framework adds it to the named set.
        /// </summary>
        public void AddObject(string entitySetName, object entity) {
            _store.Add(entity);
        }

        public int SaveChanges() {
            return _store.SaveChanges();
        }

        public void Dispose() {
            _store.Dispose();
        }

        private sealed class Store : DbContext {
            private readonly ObjectContext _context;

            public Store(ObjectContext context, DbContextOptions options) : base(options) {
                _context = context;
            }

            protected override void OnModelCreating(ModelBuilder modelBuilder) {
                foreach (PropertyInfo set in _context.GetType().GetProperties()) {
                    if (set.PropertyType.IsGenericType && set.PropertyType.GetGenericTypeDefinition() == typeof(ObjectQuery<>)) {
                        Type type = set.PropertyType.GetGenericArguments()[0];
                        modelBuilder.Entity(type).ToTable(set.Name).HasKey(type.GetProperties()
                            .Where(p => p.GetCustomAttribute<EdmScalarPropertyAttribute>()?.EntityKeyProperty == true)
                            .Select(p => p.Name).ToArray());
                    }
                }
            }
        }
    }

    /// <summary>
    /// A query over an entity set; LINQ on it runs in the database.
    /// </summary>
    public class ObjectQuery<T> : IQueryable<T> {
        private readonly IQueryable<T> _query;

        internal ObjectQuery(IQueryable<T> query) {
            _query = query;
        }

        public Type ElementType => _query.ElementType;
        public Expression Expression => _query.Expression;
        public IQueryProvider Provider => _query.Provider;
        public IEnumerator<T> GetEnumerator() => _query.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }
}

namespace System.Data.Objects.DataClasses {

    [Serializable]
    [DataContract(IsReference = true)]
    public abstract class StructuralObject : INotifyPropertyChanging, INotifyPropertyChanged {
        [field: NonSerialized]
        public event PropertyChangingEventHandler PropertyChanging;
        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        protected void ReportPropertyChanging(string property) {
            PropertyChanging?.Invoke(this, new PropertyChangingEventArgs(property));
        }

        protected void ReportPropertyChanged(string property) {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(property));
        }

        protected static T SetValidValue<T>(T value) {
            return value;
        }

        protected static string SetValidValue(string value, bool isNullable) {
            if (value == null && !isNullable) {
                throw new ConstraintException("This property cannot be set to a null value.");
            }
            return value;
        }
    }

    /// <summary>
    /// Empty in this stub, while Entity Framework's EntityObject carries EntityKey and EntityState.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = true)]
    public abstract class EntityObject : StructuralObject {
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class EdmEntityTypeAttribute : Attribute {
        public string NamespaceName { get; set; }
        public string Name { get; set; }
    }

    [AttributeUsage(AttributeTargets.Property)]
    public sealed class EdmScalarPropertyAttribute : Attribute {
        public bool EntityKeyProperty { get; set; }
        public bool IsNullable { get; set; }
    }
}
