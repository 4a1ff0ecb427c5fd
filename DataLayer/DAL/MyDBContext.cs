/*
 * An Entity Framework 6 context over the SQLite file DataLayer.db in the program directory. Each
 * new context gets its connection from Open, which first runs the embedded schema.sql script when
 * the file is absent. MyDBConfiguration registers the SQLite provider in code, so EF needs no
 * provider entries in a config file.
 */
using DataLayer.Model;
using System;
using System.Data.Common;
using System.Data.Entity;
using System.Data.Entity.Core.Common;
using System.Data.Entity.Infrastructure;
using System.Data.Entity.ModelConfiguration.Conventions;
using System.Data.SQLite;
using System.Data.SQLite.EF6;
using System.IO;

namespace DataLayer.DAL
{
    /// <summary>
    /// 数据库上下文，数据库文件在程序目录下，不存在时按schema.sql创建
    /// </summary>
    [DbConfigurationType(typeof(MyDBConfiguration))]
    public class MyDBContext : DbContext
    {
        public static readonly string DbPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DataLayer.db");

        /// <summary>
        /// Passing true gives the context ownership of the connection, so disposing the context
        /// disposes it too.
        /// </summary>
        public MyDBContext() : base(Open(), true)
        {
        }

        public DbSet<FileListInfo> FileListInfo { get; set; }
        public DbSet<RuleInfo> RuleInfo { get; set; }
        public DbSet<v_FileListInfo> v_FileListInfo { get; set; }
        public DbSet<v_FileListInfo_ForExport> v_FileListInfo_ForExport { get; set; }
        public DbSet<v_RuleInfo> v_RuleInfo { get; set; }

        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // Without this, EF would look for pluralized table names. Entity names must match the
            // table and view names in schema.sql as written.
            modelBuilder.Conventions.Remove<PluralizingTableNameConvention>();
        }

        private static SQLiteConnection Open()
        {
            var con = new SQLiteConnection("Data Source=" + DbPath);
            // Opening the connection creates the empty file, and the script then builds the schema
            // in it. An existing file is used as it is.
            if (!File.Exists(DbPath))
            {
                con.Open();
                // schema.sql must be embedded under exactly that manifest name. Otherwise
                // GetManifestResourceStream returns null and the StreamReader constructor throws.
                using (var reader = new StreamReader(typeof(MyDBContext).Assembly.GetManifestResourceStream("schema.sql")))
                using (var cmd = new SQLiteCommand(reader.ReadToEnd(), con))
                {
                    cmd.ExecuteNonQuery();
                }
                // The connection is closed again so that the context receives it closed and opens
                // it when needed.
                con.Close();
            }
            return con;
        }
    }

    /// <summary>
    /// 在代码中注册SQLite的EF6提供程序，无需配置文件
    /// </summary>
    public class MyDBConfiguration : DbConfiguration
    {
        public MyDBConfiguration()
        {
            SetProviderFactory("System.Data.SQLite.EF6", SQLiteProviderFactory.Instance);
            SetProviderServices("System.Data.SQLite.EF6", (DbProviderServices)SQLiteProviderFactory.Instance.GetService(typeof(DbProviderServices)));
            // A SQLiteConnection maps straight to the SQLite factory. Other connection types still
            // go through DbProviderFactories.
            SetProviderFactoryResolver(new FactoryResolver());
            // With a null initializer, EF never creates, migrates or checks this database's
            // schema, so schema.sql is its only source.
            SetDatabaseInitializer<MyDBContext>(null);
        }

        private class FactoryResolver : IDbProviderFactoryResolver
        {
            public DbProviderFactory ResolveProviderFactory(DbConnection connection)
            {
                return connection is SQLiteConnection ? SQLiteProviderFactory.Instance : DbProviderFactories.GetFactory(connection);
            }
        }
    }
}
