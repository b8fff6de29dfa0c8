/*
 * Maps a menu option key to an action: it opens a form, runs the table check after the user
 * confirms it, or runs the same check unattended while reporting to a host process over a named
 * pipe. The unattended path connects the pipe first, then routes the check's progress events
 * through ProgressPercent and SendMessage, and both of those write to that shared pipe.
 */
using System;
using System.Text;
using NASA.CONSOFT.WinForms.Common;
using System.Windows.Forms;
using SATDownloader.Forms;
using SATDownloaderCore.Classes;
using System.IO.Pipes;
using System.Threading;
using NASA.CONSOFT.CoreFoundation.eBook.BusinessLayer;

namespace SATDownloader.Classes
{
    public class CLS_MenuOptions : BaseMenuOptions
    {
        /// <summary>
        /// Set only by ChkAuto. SendMessage writes to it, so it must be connected first.
        /// </summary>
        private NamedPipeClientStream _namePipeClientStream;

        public CLS_MenuOptions(string OptionKey) : base(OptionKey) { }

        public override void PerformOption()
        {
            // Any unmatched key reaches default and does nothing.
            switch (OptionKeys)
            {
                case "SDA":
                    PerformForm(new DownloadForm());
                    break;
                case "SDB":
                    PerformForm(new xSDP110010());
                    break;
                case "CHK":
                    PerformChk();
                    break;
                case "CHKAUTO":
                    ChkAuto();
                    break;
                default:
                    break;
            }

        }

        private void PerformForm(Form form)
        {
            // A form with no MDI parent opens modally, blocks until it is closed and is then
            // disposed.
            if (form.MdiParent == null)
                using (form) form.ShowDialog();
            else
                form.Show();

        }

        public void PerformChk()
        {
            try
            {
                // The check runs only on Yes, and any exception it throws is shown to the user
                // rather than rethrown.
                if (MessageBox.Show("¿Confirma que desea ejecutar el proceso de verificación de tabla?", "Pregunta", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    ChkSATDownloader Chk = new ChkSATDownloader();
                    Chk.ExecuteAssemblyBookStructure();
                    MessageBox.Show("Proceso Finalizado Correctamente.", "Información", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(string.Format("PerformChk: {0}", ex.Message), "Información", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        public void ChkAuto()
        {
            try
            {
                // Connect() takes no timeout and blocks until a local server named
                // "ConnectionServer" accepts. It runs before the event subscription, so every
                // progress write has a live pipe.
                _namePipeClientStream = new NamedPipeClientStream("ConnectionServer");

                ChkSATDownloader Chk = new ChkSATDownloader();

                _namePipeClientStream.Connect();

                Chk.ProgressPercent += new CLS_AssemblyStructure.ProgressPercentEventHandler(ProgressPercent);
                Chk.ExecuteAssemblyBookStructure();

                // A final 99 goes out after the check returns, and the pipe then stays open one
                // more second before finally disposes it.
                ProgressPercent(99);

                Thread.Sleep(1000);

                return;
            }
            catch (Exception ex)
            {
                // Before the pipe connects there is no host to tell, so the caller gets the error.
                if (_namePipeClientStream == null || !_namePipeClientStream.IsConnected)
                    throw;
                SendMessage("[ERROR] " + ex.Message);
            }
            finally
            {
                _namePipeClientStream?.Dispose();
            }

        }

        private void ProgressPercent(int Percent)
        {
            SendMessage("[PROGRESS]" + Percent.ToString());
        }

        private void SendMessage(string Message)
        {
            // Under ASCII encoding, non-ASCII characters become '?'. Messages have no delimiter,
            // so progress 45 is sent as the 12 bytes "[PROGRESS]45".
            byte[] Messagebuffer = System.Text.Encoding.ASCII.GetBytes(Message);
            _namePipeClientStream.Write(Messagebuffer, 0, Messagebuffer.Length);
        }

    }
	
}
