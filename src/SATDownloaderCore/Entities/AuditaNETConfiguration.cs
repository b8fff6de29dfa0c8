/*
 * Holds six flags, one per configuracion column, that ImportFile checks to choose which catalogs
 * each stored comprobante feeds; each defaults to false.
 */
namespace SATDownloaderCore.Entities
{
    /// <summary>Which catalogs an import fills (table configuracion).</summary>
    public class AuditaNETConfiguration
    {
        public bool AutoImportClient { get; set; }
        public bool AutoImportSupplier { get; set; }
        public bool AutoImportSupplierProduct { get; set; }
        public bool AutoImportProduct { get; set; }
        public bool AutoImportWorker { get; set; }
        public bool AutoImportWorkerProduct { get; set; }
    }
}
