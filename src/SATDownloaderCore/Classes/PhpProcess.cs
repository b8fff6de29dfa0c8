/*
 * Builds command lines for an external PHP downloader and runs it, returning its trimmed standard
 * output. Period downloads come from a DownloadInfo. UUID-list downloads are built by the two
 * GetUUIDParameters methods and passed to RunProcess(string). Either kind ends with FIEL
 * authentication (a certificate folder) or CIEC authentication (RFC and CIEC).
 */
using System;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using SATDownloaderCore.Entities;

namespace SATDownloaderCore.Classes
{
    /// <summary>Runs the PHP downloader (settings PhpCommand and PhpScript) in the working folder,
    /// where it exchanges captcha.png and captcha.txt with the forms, and returns its result line.</summary>
    public static class PhpProcess
    {
        public static string GetUUIDParameters(string uuidFile, bool emitted, string outputFolder, string cerFolder)
            => $"{UUIDParameters(uuidFile, emitted, outputFolder)} --fiel={Quote(cerFolder)}";

        public static string GetUUIDParametersCIEC(string uuidFile, bool emitted, string outputFolder, string rfc, string ciec)
            => $"{UUIDParameters(uuidFile, emitted, outputFolder)} {CiecParameters(rfc, ciec)}";

        public static string RunProcess(DownloadInfo info, bool isCiecAuth, bool showWindow)
        {
            // Emited and Received each add their own flag, so both can be asked at once, and with
            // neither set no flag is added. Dates go as yyyy-MM-dd, and each path and credential
            // is quoted.
            var parameters = $"--modo=periodo --inicio={info.StartDate:yyyy-MM-dd} --fin={info.EndDate:yyyy-MM-dd}"
                + (info.Emited ? " --emitidas" : "") + (info.Received ? " --recibidas" : "")
                + $" --salida={Quote(info.OutputFolder)} "
                + (isCiecAuth ? CiecParameters(info.Rfc, info.Ciec) : $"--fiel={Quote(info.CerFolder)}");
            return RunProcess(parameters, showWindow);
        }

        /// <summary>Runs the downloader and waits for it; a thread aborted meanwhile stops it too.</summary>
        public static string RunProcess(string parameters, bool showWindow = false)
        {
            // The script path is taken relative to the application folder, while the process runs
            // in the current directory; the two can differ.
            var script = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ConfigurationManager.AppSettings["PhpScript"]);
            var startInfo = new ProcessStartInfo(ConfigurationManager.AppSettings["PhpCommand"], $"{Quote(script)} {parameters}")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                CreateNoWindow = !showWindow,
                WorkingDirectory = Environment.CurrentDirectory
            };
            using (var process = Process.Start(startInfo))
            {
                try
                {
                    process.WaitForExit();
                    // Output is read only after exit, so all of it comes back at once, trimmed of
                    // surrounding whitespace and line breaks.
                    return process.StandardOutput.ReadToEnd().Trim();
                }
                finally
                {
                    if (!process.HasExited)
                        process.Kill();
                }
            }
        }

        private static string UUIDParameters(string uuidFile, bool emitted, string outputFolder)
            => $"--modo=uuid --uuids={Quote(uuidFile)} {(emitted ? "--emitidas" : "--recibidas")} --salida={Quote(outputFolder)}";

        private static string CiecParameters(string rfc, string ciec) => $"--rfc={Quote(rfc)} --ciec={Quote(ciec)}";

        /// <summary>
        /// Double quotes keep a path with spaces as a single argument.
        /// </summary>
        private static string Quote(string value) => $"\"{value}\"";
    }
}
