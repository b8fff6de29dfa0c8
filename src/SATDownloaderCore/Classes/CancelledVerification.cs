/*
 * Finds every UUID-shaped substring in the downloader's result text and flags the stored
 * comprobante with that UUID as cancelled. A UUID with no stored row changes nothing.
 */
using System.Text.RegularExpressions;
using NASA.PROCNASA.DataAccess;

namespace SATDownloaderCore.Classes
{
    public class CancelledVerification
    {
        private static readonly Regex Uuid = new Regex(@"[0-9A-Fa-f]{8}-[0-9A-Fa-f]{4}-[0-9A-Fa-f]{4}-[0-9A-Fa-f]{4}-[0-9A-Fa-f]{12}");

        /// <summary>Marks as cancelled each stored comprobante whose UUID the downloader's result lists.</summary>
        public void VerifyCancelled(string result)
        {
            // A null result scans as empty, and upper-casing matches the form ImportFile stores.
            foreach (Match uuid in Uuid.Matches(result ?? ""))
                SqlHelper.ExecuteNonQuery(AuditaNETFunctions.ConnectionString,
                    "UPDATE comprobantes SET cancelado = true WHERE uuid = @uuid", ("uuid", uuid.Value.ToUpperInvariant()));
        }
    }
}
