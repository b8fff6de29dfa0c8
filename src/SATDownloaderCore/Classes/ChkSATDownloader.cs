/*
 * Creates the downloader's nine tables in the company database, one statement at a time, and
 * reports progress before each. Every statement uses CREATE TABLE IF NOT EXISTS. So on a database
 * where a table already exists, a column added to its definition here never reaches it.
 */
using NASA.CONSOFT.CoreFoundation.eBook.BusinessLayer;
using NASA.PROCNASA.DataAccess;

namespace SATDownloaderCore.Classes
{
    /// <summary>Verifies the company database: creates each table the downloader uses that is
    /// missing, and never touches one that exists.</summary>
    public class ChkSATDownloader : CLS_AssemblyStructure
    {
        /// <summary>
        /// configuracion has no key, so nothing limits it to one row, and GetAuditaNETConfiguration
        /// reads only the first. The catalog keys decide what an import's ON CONFLICT DO NOTHING
        /// skips: productos is keyed by code and description, and trabajador_conceptos by worker,
        /// type and clave without the concepto text.
        /// </summary>
        private static readonly string[] Tables =
        {
            @"CREATE TABLE IF NOT EXISTS empresa (
                rfc varchar(13) PRIMARY KEY,
                nombre varchar(254) NOT NULL,
                ciec varchar(100),
                fiel_cer bytea,
                fiel_key bytea,
                carpeta_importacion varchar(500))",
            @"CREATE TABLE IF NOT EXISTS configuracion (
                auto_import_cliente boolean NOT NULL DEFAULT false,
                auto_import_proveedor boolean NOT NULL DEFAULT false,
                auto_import_proveedor_producto boolean NOT NULL DEFAULT false,
                auto_import_producto boolean NOT NULL DEFAULT false,
                auto_import_trabajador boolean NOT NULL DEFAULT false,
                auto_import_trabajador_concepto boolean NOT NULL DEFAULT false)",
            @"CREATE TABLE IF NOT EXISTS comprobantes (
                uuid varchar(36) PRIMARY KEY,
                tipo char(1) NOT NULL,
                version varchar(5),
                tipo_comprobante varchar(2),
                fecha timestamp,
                rfc_emisor varchar(13),
                nombre_emisor varchar(254),
                rfc_receptor varchar(13),
                nombre_receptor varchar(254),
                total numeric(18,2),
                xml text NOT NULL,
                cancelado boolean NOT NULL DEFAULT false)",
            @"CREATE TABLE IF NOT EXISTS clientes (rfc varchar(13) PRIMARY KEY, nombre varchar(254))",
            @"CREATE TABLE IF NOT EXISTS proveedores (rfc varchar(13) PRIMARY KEY, nombre varchar(254))",
            @"CREATE TABLE IF NOT EXISTS productos (
                clave_prod_serv varchar(8),
                descripcion varchar(1000),
                PRIMARY KEY (clave_prod_serv, descripcion))",
            @"CREATE TABLE IF NOT EXISTS proveedor_producto (
                rfc_proveedor varchar(13),
                clave_prod_serv varchar(8),
                descripcion varchar(1000),
                PRIMARY KEY (rfc_proveedor, clave_prod_serv, descripcion))",
            @"CREATE TABLE IF NOT EXISTS trabajadores (
                rfc varchar(13) PRIMARY KEY,
                nombre varchar(254),
                curp varchar(18),
                num_empleado varchar(15))",
            @"CREATE TABLE IF NOT EXISTS trabajador_conceptos (
                rfc_trabajador varchar(13),
                tipo char(1),
                clave varchar(15),
                concepto varchar(100),
                PRIMARY KEY (rfc_trabajador, tipo, clave))"
        };

        public void ExecuteAssemblyBookStructure()
        {
            for (var index = 0; index < Tables.Length; index++)
            {
                // This is integer division: with nine statements it reports 0, 11, 22 and so on up
                // to 88, and never 100 from inside the loop.
                OnProgressPercent(index * 100 / Tables.Length);
                // Statements run in array order; a failing one throws out of the loop, and the
                // tables created before it stay.
                SqlHelper.ExecuteNonQuery(AuditaNETFunctions.ConnectionString, Tables[index]);
            }
        }
    }
}
