/*
 * Reads the company row and the configuration row of the company database, and imports CFDI XML
 * files into its comprobantes table. LauchImportationByFolder reads the company RFC once, then
 * hands each file's text to ImportFile. ImportFile parses the file and marks it emitted when the
 * issuer's RFC equals the company's. It then inserts the row keyed by the stamp's UUID, or with
 * overwrite updates it. Only when that statement reports a written row do the configuration flags
 * add the parties and concepts to the catalog tables, each through an insert that ignores rows
 * already there. Emitted payroll (TipoDeComprobante N) feeds the worker catalogs instead of the
 * client and product ones.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using NASA.PROCNASA.Classes;
using NASA.PROCNASA.DataAccess;
using SATDownloaderCore.Entities;

namespace SATDownloaderCore.Classes
{
    /// <summary>The company's data and the import of its CFDIs into the company database.</summary>
    public static class AuditaNETFunctions
    {
        /// <summary>The company database.</summary>
        internal static string ConnectionString => GLOBAL.CONFIG.SystemConnectionString;

        public static (string, string) GetCompanyInfo()
        {
            var company = GetCompany();
            return ((string)company["rfc"], (string)company["nombre"]);
        }

        /// <summary>
        /// The "as string" cast turns a NULL ciec (DBNull) into null instead of throwing, since the
        /// empresa table lets the CIEC be left empty.
        /// </summary>
        public static string GetCiec() => GetCompany()["ciec"] as string;

        /// <summary>
        /// The import folder is read the same way, as empresa also allows it to be NULL.
        /// </summary>
        public static string GetImportationFolder() => GetCompany()["carpeta_importacion"] as string;

        /// <summary>
        /// Each call runs a fresh query, and LIMIT 1 without ORDER BY takes whichever row the
        /// database returns first. An empty empresa table makes Rows[0] throw
        /// IndexOutOfRangeException.
        /// </summary>
        internal static DataRow GetCompany() => SqlHelper.ExecuteDataTable(ConnectionString, "SELECT * FROM empresa LIMIT 1").Rows[0];

        public static AuditaNETConfiguration GetAuditaNETConfiguration()
        {
            var rows = SqlHelper.ExecuteDataTable(ConnectionString, "SELECT * FROM configuracion LIMIT 1").Rows;
            // With no configuracion row every flag stays false, so an import still stores
            // comprobantes but fills no catalog.
            if (rows.Count == 0)
                return new AuditaNETConfiguration();
            return new AuditaNETConfiguration
            {
                AutoImportClient = (bool)rows[0]["auto_import_cliente"],
                AutoImportSupplier = (bool)rows[0]["auto_import_proveedor"],
                AutoImportSupplierProduct = (bool)rows[0]["auto_import_proveedor_producto"],
                AutoImportProduct = (bool)rows[0]["auto_import_producto"],
                AutoImportWorker = (bool)rows[0]["auto_import_trabajador"],
                AutoImportWorkerProduct = (bool)rows[0]["auto_import_trabajador_concepto"]
            };
        }

        /// <summary>Imports each CFDI XML of the folder as emitted (the company is its issuer) or
        /// received; a stored UUID is replaced only with overwrite. Each flag of the configuration
        /// fills its catalog from each comprobante stored. Without keepFiles the files are deleted
        /// once read.</summary>
        public static void LauchImportationByFolder(string folder, bool overwrite, bool keepFiles, AuditaNETConfiguration config)
        {
            var (companyRfc, _) = GetCompanyInfo();
            // Only the top folder is searched, not its subfolders.
            foreach (var file in Directory.GetFiles(folder, "*.xml"))
            {
                // A file that fails to parse or store throws out of the loop before its delete,
                // which leaves it and every later file in the folder.
                ImportFile(File.ReadAllText(file), companyRfc, overwrite, config);
                // A duplicate skipped without overwrite still counts as read and is deleted.
                if (!keepFiles)
                    File.Delete(file);
            }
        }

        private static void ImportFile(string xml, string companyRfc, bool overwrite, AuditaNETConfiguration config)
        {
            var cfdi = XDocument.Parse(xml).Root;
            // Matching by local name lets any CFDI namespace through. A missing Emisor or Receptor
            // gives null, which throws NullReferenceException at its first attribute read.
            var issuer = Child(cfdi, "Emisor");
            var receiver = Child(cfdi, "Receptor");
            // The stamp is searched at any depth, and First throws when there is none.
            // Upper-casing keeps one row per UUID whatever its case, in the form
            // CancelledVerification looks up.
            var uuid = ((string)cfdi.Descendants().First(e => e.Name.LocalName == "TimbreFiscalDigital").Attribute("UUID")).ToUpperInvariant();
            // An issuer Rfc that differs from the company's only in letter case still counts as
            // emitted (tipo E); any other issuer makes the comprobante received (R).
            var emitted = string.Equals((string)issuer.Attribute("Rfc"), companyRfc, StringComparison.OrdinalIgnoreCase);
            // The conflict target is the uuid key. With overwrite every column is replaced and
            // cancelado goes back to false, so a reimported cancelled comprobante shows active
            // until it is verified again; without overwrite the stored row is kept. Fecha and
            // Total are parsed with the invariant culture, so a Total of 1160.50 reads as 1160.50
            // whatever the machine's decimal separator.
            var stored = SqlHelper.ExecuteNonQuery(ConnectionString,
                @"INSERT INTO comprobantes (uuid, tipo, version, tipo_comprobante, fecha, rfc_emisor, nombre_emisor, rfc_receptor, nombre_receptor, total, xml)
                  VALUES (@uuid, @tipo, @version, @tipo_comprobante, @fecha, @rfc_emisor, @nombre_emisor, @rfc_receptor, @nombre_receptor, @total, @xml)
                  ON CONFLICT (uuid) DO " + (overwrite
                    ? @"UPDATE SET tipo = EXCLUDED.tipo, version = EXCLUDED.version, tipo_comprobante = EXCLUDED.tipo_comprobante,
                        fecha = EXCLUDED.fecha, rfc_emisor = EXCLUDED.rfc_emisor, nombre_emisor = EXCLUDED.nombre_emisor,
                        rfc_receptor = EXCLUDED.rfc_receptor, nombre_receptor = EXCLUDED.nombre_receptor, total = EXCLUDED.total,
                        xml = EXCLUDED.xml, cancelado = false"
                    : "NOTHING"),
                ("uuid", uuid), ("tipo", emitted ? "E" : "R"), ("version", (string)cfdi.Attribute("Version")),
                ("tipo_comprobante", (string)cfdi.Attribute("TipoDeComprobante")),
                ("fecha", DateTime.Parse((string)cfdi.Attribute("Fecha"), CultureInfo.InvariantCulture)),
                ("rfc_emisor", (string)issuer.Attribute("Rfc")), ("nombre_emisor", (string)issuer.Attribute("Nombre")),
                ("rfc_receptor", (string)receiver.Attribute("Rfc")), ("nombre_receptor", (string)receiver.Attribute("Nombre")),
                ("total", decimal.Parse((string)cfdi.Attribute("Total"), CultureInfo.InvariantCulture)), ("xml", xml));
            // When no row is written (a UUID already stored, without overwrite), the method ends
            // here, so catalogs are fed only by comprobantes this import stored.
            if (stored == 0)
                return;

            var payroll = (string)cfdi.Attribute("TipoDeComprobante") == "N";
            // Without a Conceptos element the list is empty and both product loops do nothing.
            var concepts = Child(cfdi, "Conceptos")?.Elements().ToList() ?? new List<XElement>();
            // On an emitted, non-payroll comprobante the receiver is the customer.
            if (emitted && !payroll && config.AutoImportClient)
                AddToCatalog("INSERT INTO clientes (rfc, nombre) VALUES (@rfc, @nombre) ON CONFLICT DO NOTHING",
                    ("rfc", (string)receiver.Attribute("Rfc")), ("nombre", (string)receiver.Attribute("Nombre")));
            // On any received comprobante, payroll included, the issuer is the supplier.
            if (!emitted && config.AutoImportSupplier)
                AddToCatalog("INSERT INTO proveedores (rfc, nombre) VALUES (@rfc, @nombre) ON CONFLICT DO NOTHING",
                    ("rfc", (string)issuer.Attribute("Rfc")), ("nombre", (string)issuer.Attribute("Nombre")));
            if (emitted && !payroll && config.AutoImportProduct)
                foreach (var concept in concepts)
                    AddToCatalog("INSERT INTO productos (clave_prod_serv, descripcion) VALUES (@clave, @descripcion) ON CONFLICT DO NOTHING",
                        ("clave", (string)concept.Attribute("ClaveProdServ")), ("descripcion", (string)concept.Attribute("Descripcion")));
            // Supplier products are keyed by supplier RFC, ClaveProdServ and Descripcion, so the
            // same code with another description adds a row.
            if (!emitted && config.AutoImportSupplierProduct)
                foreach (var concept in concepts)
                    AddToCatalog("INSERT INTO proveedor_producto (rfc_proveedor, clave_prod_serv, descripcion) VALUES (@rfc, @clave, @descripcion) ON CONFLICT DO NOTHING",
                        ("rfc", (string)issuer.Attribute("Rfc")), ("clave", (string)concept.Attribute("ClaveProdServ")), ("descripcion", (string)concept.Attribute("Descripcion")));
            // Only emitted payroll carries on to the worker catalogs.
            if (!emitted || !payroll)
                return;

            // First throws if the payroll comprobante has no Nomina element at any depth.
            var payrollData = cfdi.Descendants().First(e => e.Name.LocalName == "Nomina");
            // The Nomina receptor supplies Curp and NumEmpleado, while the RFC and name come from
            // the comprobante's own Receptor.
            var worker = Child(payrollData, "Receptor");
            if (config.AutoImportWorker)
                AddToCatalog("INSERT INTO trabajadores (rfc, nombre, curp, num_empleado) VALUES (@rfc, @nombre, @curp, @num) ON CONFLICT DO NOTHING",
                    ("rfc", (string)receiver.Attribute("Rfc")), ("nombre", (string)receiver.Attribute("Nombre")),
                    ("curp", (string)worker.Attribute("Curp")), ("num", (string)worker.Attribute("NumEmpleado")));
            // Each Percepcion or Deduccion at any depth of Nomina adds one row whose tipo is the
            // first letter of its name, P or D. The key is worker, tipo and clave, so a later
            // Concepto text for the same clave is ignored.
            if (config.AutoImportWorkerProduct)
                foreach (var item in payrollData.Descendants().Where(e => e.Name.LocalName == "Percepcion" || e.Name.LocalName == "Deduccion"))
                    AddToCatalog("INSERT INTO trabajador_conceptos (rfc_trabajador, tipo, clave, concepto) VALUES (@rfc, @tipo, @clave, @concepto) ON CONFLICT DO NOTHING",
                        ("rfc", (string)receiver.Attribute("Rfc")), ("tipo", item.Name.LocalName.Substring(0, 1)),
                        ("clave", (string)item.Attribute("Clave")), ("concepto", (string)item.Attribute("Concepto")));
        }

        /// <summary>
        /// Searches only direct children and returns the first match, or null when there is none.
        /// </summary>
        private static XElement Child(XElement parent, string localName) => parent.Elements().FirstOrDefault(e => e.Name.LocalName == localName);

        private static void AddToCatalog(string sql, params (string, object)[] values) => SqlHelper.ExecuteNonQuery(ConnectionString, sql, values);
    }
}
