/*
 * Builds, once for every test class in the "app" collection, the environment the program expects.
 * It recreates two PostgreSQL databases and writes Nasa.ini, pointing the system, Estuder and PASS
 * connections at the first and project 2 at the second. It then makes the work folder current, so
 * that ConfigureConnectionString, which reads Nasa.ini from there, can fill GLOBAL.CONFIG. Only
 * after that does it create the product tables and seed the users table, one company and one
 * configuration row. Tests use Scalar and Count to query the default database and call Clear to
 * reset data between runs.
 */
using System;
using System.IO;
using NASA.PROCNASA.Classes;
using NASA.PROCNASA.DataAccess;
using SATDownloaderCore.Classes;
using Xunit;

namespace SATDownloader.Tests
{
    /// <summary>
    /// xUnit gives every class marked [Collection("app")] this one AppFixture and does not run
    /// those classes in parallel with each other.
    /// </summary>
    [CollectionDefinition("app")]
    public class AppCollection : ICollectionFixture<AppFixture> { }

    /// <summary>Fresh databases (the default one and project 2's), the users table, the product's
    /// tables and one company, and a working folder holding Nasa.ini that becomes the current one.</summary>
    public class AppFixture
    {
        public const string Rfc = "DES010101AA1";
        /// <summary>
        /// The server string has no database part; each connection below appends its own Database=.
        /// </summary>
        public static readonly string Server = Environment.GetEnvironmentVariable("SATDOWNLOADER_TEST_DB")
            ?? "Host=localhost;Username=satdownloader;Password=satdownloader";
        public static readonly string Work = Path.Combine(Path.GetTempPath(), "satdownloader-tests");
        public static readonly string ImportFolder = Path.Combine(Work, "Importacion");
        public readonly string Connection = Server + ";Database=satdownloader_test";
        public readonly string Project2 = Server + ";Database=satdownloader_test2";

        public AppFixture()
        {
            if (Directory.Exists(Work))
                Directory.Delete(Work, true);
            Directory.CreateDirectory(ImportFolder);
            foreach (var database in new[] { "satdownloader_test", "satdownloader_test2" })
            {
                // DROP and CREATE DATABASE cannot run inside the database they name, so both go
                // through the postgres database; dropping first lets every run start empty.
                SqlHelper.ExecuteNonQuery(Server + ";Database=postgres", $"DROP DATABASE IF EXISTS {database}");
                SqlHelper.ExecuteNonQuery(Server + ";Database=postgres", $"CREATE DATABASE {database}");
            }
            File.WriteAllLines(Path.Combine(Work, "Nasa.ini"), new[]
            {
                "SystemConnectionString=" + Connection,
                "EstuderConnectionString=" + Connection,
                "PassConnectionString=" + Connection,
                "Project2ConnectionString=" + Project2
            });
            // Must come before ConfigureConnectionString, which reads Nasa.ini from the current
            // directory; CommandLineTests also starts the program here.
            Environment.CurrentDirectory = Work;
            // A control touched from a worker thread throws, as it does on .NET under a debugger.
            System.Windows.Forms.Control.CheckForIllegalCrossThreadCalls = true;
            Environment.SetEnvironmentVariable("SAT_PAUSE", "0");
            SqlHelper.ExecuteNonQuery(Connection, File.ReadAllText(Repo("stubs", "nasa.sql")));
            SqlHelper.ExecuteNonQuery(Connection, "INSERT INTO usuarios VALUES ('admin', 'secreto', 'Administrador')");
            SysFunctions.ConfigureConnectionString();
            // The empresa and configuracion inserts below need the tables to exist by this point.
            new ChkSATDownloader().ExecuteAssemblyBookStructure();
            SqlHelper.ExecuteNonQuery(Connection,
                "INSERT INTO empresa VALUES (@rfc, 'DESCARGAS DEMO SA DE CV', 'ciec1234', @cer, @key, @folder)",
                ("rfc", Rfc), ("cer", File.ReadAllBytes(Repo("stubs", "sat", "fiel", Rfc + ".cer"))),
                ("key", File.ReadAllBytes(Repo("stubs", "sat", "fiel", Rfc + ".key"))), ("folder", ImportFolder));
            SqlHelper.ExecuteNonQuery(Connection, "INSERT INTO configuracion VALUES (true, true, false, true, true, false)");
        }

        /// <summary>
        /// Walks up from the test binary folder until a folder holds stubs. TrimEnd('/') makes
        /// GetDirectoryName climb a level: "/r/tests/bin/Debug/" becomes "/r/tests/bin/Debug", then
        /// "/r/tests/bin".
        /// </summary>
        public static string Repo(params string[] parts)
        {
            var folder = AppDomain.CurrentDomain.BaseDirectory;
            while (!Directory.Exists(Path.Combine(folder, "stubs")))
                folder = Path.GetDirectoryName(folder.TrimEnd('/'));
            return Path.Combine(folder, Path.Combine(parts));
        }

        public object Scalar(string sql) => SqlHelper.ExecuteScalar(Connection, sql);

        /// <summary>
        /// COUNT(*) comes back as bigint, so the scalar converts to long.
        /// </summary>
        public long Count(string sql) => Convert.ToInt64(Scalar(sql));

        /// <summary>Empties the comprobantes and catalogs (creating any a test dropped) and the import folder.</summary>
        public void Clear()
        {
            // Runs first so that any table a test dropped exists again; TRUNCATE fails on a
            // missing table.
            new ChkSATDownloader().ExecuteAssemblyBookStructure();
            // empresa and configuracion are not listed, so the seeded company and settings
            // survive.
            SqlHelper.ExecuteNonQuery(Connection, "TRUNCATE comprobantes, clientes, proveedores, productos, proveedor_producto, trabajadores, trabajador_conceptos");
            foreach (var file in Directory.GetFiles(ImportFolder))
                File.Delete(file);
        }
    }
}
