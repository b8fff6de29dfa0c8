/*
 * Carries the period, the direction flags, the output folder and the credentials that RunProcess
 * turns into arguments; Rfc and Ciec serve CIEC authentication, CerFolder serves FIEL.
 */
using System;

namespace SATDownloaderCore.Entities
{
    /// <summary>What a download by period asks of the downloader.</summary>
    public class DownloadInfo
    {
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
        public bool Emited { get; set; }
        public bool Received { get; set; }
        public string OutputFolder { get; set; }
        public string CerFolder { get; set; }
        public string Rfc { get; set; }
        public string Ciec { get; set; }
    }
}
