/*
 * Exercises the folder import against the shared application fixture. Each test calls
 * _app.Clear(), copies sample CFDI XML files from the repository into the fixture's import folder
 * and runs LauchImportationByFolder. It then checks the database tables and what is left in the
 * folder. The class is in the xUnit "app" collection, so its tests never run in parallel with the
 * menu tests that use the same folder and database.
 */
using System;
using System.IO;
using NASA.PROCNASA.DataAccess;
using SATDownloaderCore.Classes;
using SATDownloaderCore.Entities;
using Xunit;

namespace SATDownloader.Tests
{
    /// <summary>The import's rules and the cancelled marking, on the stand-in's sample CFDIs.</summary>
    [Collection("app")]
    public class ImportTests
    {
        /// <summary>
        /// The five sample files that make up the full set; the catalog theory and the cancelled
        /// test both rely on all five being staged.
        /// </summary>
        private static readonly string[] November = { "emitida_33.xml", "emitida_40.xml", "recibida_40.xml", "recibida_33.xml", "nomina_40.xml" };
        /// <summary>
        /// Every catalog table the theory checks, so a flag that also fills another catalog makes
        /// the test fail.
        /// </summary>
        private static readonly string[] Catalogs = { "clientes", "proveedores", "proveedor_producto", "productos", "trabajadores", "trabajador_conceptos" };
        private readonly AppFixture _app;

        public ImportTests(AppFixture app) { _app = app; }

        private static void Stage(params string[] files)
        {
            // Overwriting lets a file left by an earlier import be staged again without an
            // exception.
            foreach (var file in files)
                File.Copy(AppFixture.Repo("stubs", "sat", "data", file), Path.Combine(AppFixture.ImportFolder, file), true);
        }

        /// <summary>
        /// A null config becomes a default configuration; keepFiles true leaves the staged files in
        /// the folder and false leaves it empty, as the second test shows.
        /// </summary>
        private static void Import(bool overwrite, bool keepFiles, AuditaNETConfiguration config = null) =>
            AuditaNETFunctions.LauchImportationByFolder(AppFixture.ImportFolder, overwrite, keepFiles, config ?? new AuditaNETConfiguration());

        private long Count(string sql) => _app.Count(sql);

        /// <summary>
        /// The row counts are what the five staged files yield, e.g. AutoImportProduct gives 3
        /// product rows and AutoImportWorker 1 worker.
        /// </summary>
        [Theory]
        [InlineData(nameof(AuditaNETConfiguration.AutoImportClient), "clientes", 2)]
        [InlineData(nameof(AuditaNETConfiguration.AutoImportSupplier), "proveedores", 2)]
        [InlineData(nameof(AuditaNETConfiguration.AutoImportSupplierProduct), "proveedor_producto", 3)]
        [InlineData(nameof(AuditaNETConfiguration.AutoImportProduct), "productos", 3)]
        [InlineData(nameof(AuditaNETConfiguration.AutoImportWorker), "trabajadores", 1)]
        [InlineData(nameof(AuditaNETConfiguration.AutoImportWorkerProduct), "trabajador_conceptos", 3)]
        public void EachFlagFillsOnlyItsCatalog(string flag, string catalog, long rows)
        {
            _app.Clear();
            Stage(November);
            var config = new AuditaNETConfiguration();
            // Only the named flag is switched on; the assertion below then needs the default
            // configuration to fill no catalog at all.
            typeof(AuditaNETConfiguration).GetProperty(flag).SetValue(config, true);
            Import(false, false, config);
            foreach (var table in Catalogs)
                Assert.Equal(table == catalog ? rows : 0L, Count($"SELECT COUNT(*) FROM {table}"));
        }

        [Fact]
        public void StoresEmittedAndReceivedAndReplacesOnlyWithOverwrite()
        {
            _app.Clear();
            Stage("emitida_33.xml", "recibida_40.xml");
            Import(false, true);
            // An emitted file is stored with tipo E and a received one with tipo R.
            Assert.Equal("E", _app.Scalar("SELECT tipo FROM comprobantes WHERE uuid = '95677962-22A7-4DCE-8A42-18F2C3159A3C'"));
            Assert.Equal("R", _app.Scalar("SELECT tipo FROM comprobantes WHERE uuid = 'CFA042C1-B560-4F5E-8332-42C084C5140B'"));
            // keepFiles was true, so both staged files are still there.
            Assert.Equal(2, Directory.GetFiles(AppFixture.ImportFolder).Length);

            // Zeroing the totals marks the stored rows, so the next import shows whether it
            // rewrote them.
            SqlHelper.ExecuteNonQuery(_app.Connection, "UPDATE comprobantes SET total = 0");
            Import(false, false);
            // Without overwrite, both existing rows keep their zero totals even though the same
            // files are imported again.
            Assert.Equal(2L, Count("SELECT COUNT(*) FROM comprobantes WHERE total = 0"));
            Assert.Empty(Directory.GetFiles(AppFixture.ImportFolder));

            // The previous import ran with keepFiles false and emptied the folder, so the files
            // are staged again.
            Stage("emitida_33.xml", "recibida_40.xml");
            Import(true, false);
            // With overwrite on, the emitted row gets its total back from the file.
            Assert.Equal(17000m, _app.Scalar("SELECT total FROM comprobantes WHERE tipo = 'E'"));
            Assert.Equal(0L, Count("SELECT COUNT(*) FROM comprobantes WHERE total = 0"));
        }

        [Fact]
        public void MarksAsCancelledTheUuidsTheResultLists()
        {
            _app.Clear();
            Stage(November);
            Import(false, false);
            // The result text ends with the UUID in lower case; the row is stored in upper case
            // and is still marked, and string_agg shows that no other row is.
            new CancelledVerification().VerifyCancelled("EMITIDAS: 3 RECIBIDAS: 2 ENCONTRADOS: 5 DOWNLOADED: 5 cfa042c1-b560-4f5e-8332-42c084c5140b");
            Assert.Equal("CFA042C1-B560-4F5E-8332-42C084C5140B", _app.Scalar("SELECT string_agg(uuid, ',') FROM comprobantes WHERE cancelado"));
        }
    }
}
