using System.IO;

namespace SATDownloaderCore.Classes
{
    /// <summary>The company's e.firma (FIEL), stored with the company.</summary>
    public static class Fiel
    {
        /// <summary>Writes the stored certificate and key into the folder as RFC.cer and RFC.key.</summary>
        public static void DownloadLocal(string folder)
        {
            var company = AuditaNETFunctions.GetCompany();
            var rfc = (string)company["rfc"];
            File.WriteAllBytes(Path.Combine(folder, rfc + ".cer"), (byte[])company["fiel_cer"]);
            File.WriteAllBytes(Path.Combine(folder, rfc + ".key"), (byte[])company["fiel_key"]);
        }
    }
}
