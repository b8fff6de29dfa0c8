/*
 * Runs a ribbon form that searches for, downloads and imports comprobantes for a date range, using
 * either the Fiel.DownloadLocal path or a CIEC login with a captcha that the user types. Start
 * validates the inputs, builds a DownloadInfo from the controls and hands one or two threads to
 * the shared _callBack: an optional captcha watcher and the download worker. The worker threads
 * report progress by firing step strings such as SHOWSPLASH, SETTOTALES, ERROR and FINISHED, and
 * Callback_GralCallBack turns those into changes to the splash, labels and buttons. The captcha
 * exchange goes through files in the working directory: the code waits for captcha.png to appear,
 * writes the typed answer to captcha.txt, and ends the wait when captcha.png is gone. Stop aborts
 * the thread held by the callback, and the worker then imports whatever reached the importation
 * folder.
 */
using DevExpress.XtraEditors;
using SATDownloaderCore.Classes;
using SATDownloaderCore.Entities;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using NASA.PROCNASA.BackgroundTask;
using NASA.PROCNASA.Controls;
using NASA.PROCNASA.GLOBAL;

namespace SATDownloader.Forms
{
    /// <summary>
    /// Takes bEnableEvents, FormNameBarStaticItem, SetProgramMessage and the ribbon from the base
    /// form. Each UI handler here that checks bEnableEvents clears it while it runs, so re-entrant
    /// events return early, and restores it in finally.
    /// </summary>
    public class DownloadForm : NASA.CONSOFT.WinForms.eBookGeneralRibbonForm
    {
        #region Variables
        /// <summary>
        /// Created in Load and shared by every worker thread. FireEvent on it reaches
        /// Callback_GralCallBack, and its ThreadToRun is the thread that Stop aborts.
        /// </summary>
        private CLS_BackgroundCallBack _callBack;
        /// <summary>
        /// Built in Load with a progress bar. Only Callback_GralCallBack shows, updates or hides
        /// it.
        /// </summary>
        private CTRL_LoadingSplash _loadingSplash;
        /// <summary>
        /// Set by the captcha button on the UI thread and read by WaitInputCaptcha once captcha.png
        /// is gone. DownloadProcess and IsDownloadValid reset it to false on failure.
        /// </summary>
        private Boolean _isValidCaptcha = false;
        #endregion
        #region Constructores
        public DownloadForm()
        {
            InitializeComponent();
            // Falls back to the eBook connection string only when none is configured yet, so an
            // existing value is kept.
            if (string.IsNullOrEmpty(CONFIG.SystemConnectionString))
                CONFIG.SystemConnectionString = Global.EbookConnectionString;
        }
        #endregion
        #region Eventos
        /// <summary>
        /// Creates the callback and the splash before Shown runs. Callback_GralCallBack is
        /// subscribed only here, so every event a worker fires lands in that one handler.
        /// </summary>
        private void XSTP100010_Load(object sender, EventArgs e)
        {
            if (!this.bEnableEvents)
                return;
            try
            {
                this.bEnableEvents = false;
                this.Cursor = Cursors.WaitCursor;
                this.FormNameBarStaticItem.Caption = this.Name;
                this._callBack = new CLS_BackgroundCallBack();
                _callBack.GralCallBack += Callback_GralCallBack;
                this._loadingSplash = new CTRL_LoadingSplash(this, CTRL_LoadingSplash.eLoadingType.eltProgressBar, DevExpress.Utils.HorzAlignment.Default);
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                MessageBox.Show($"xSTP100010_Load: {ex.Message}", @"Información", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            finally
            {
                this.bEnableEvents = true;
                this.Cursor = Cursors.Default;
            }
        }
        /// <summary>
        /// Fills the form after it is visible. Company data and the stored CIEC are fetched on
        /// thread-pool threads with await, so the window stays responsive, and bEnableEvents stays
        /// false until both have returned and the CIEC controls are hidden.
        /// </summary>
        private async void XSDP100010_Shown(object sender, EventArgs e)
        {
            if (!this.bEnableEvents)
                return;
            try
            {
                this.bEnableEvents = false;
                this.Cursor = Cursors.WaitCursor;
                var (rfc, name) = await Task.Run(() => AuditaNETFunctions.GetCompanyInfo());
                // The designer text holds {0} and {1} placeholders, so this format works only
                // once. Example: rfc R and name N give 'Datos de la Empresa:   R - N', which has
                // no placeholders left.
                this.CompanyLabelControl.Text = string.Format(this.CompanyLabelControl.Text, rfc, name);
                this.StartDateEdit.EditValue = DateTime.Today;
                this.EndDateEdit.EditValue = DateTime.Today;
                this.CiecRFCTextEdit.Text = rfc;
                // Pre-filling the stored CIEC lets IsFormValid pass without typing whenever the
                // stored value is non-empty.
                this.CiecPassTextEdit.Text = await Task.Run(() => AuditaNETFunctions.GetCiec());
                this.LoadDataConfig();
                // Hidden whatever the state of CiecCheckEdit. Toggling that box later calls the
                // same method.
                SetVibleControllCiec(false);
            }
            catch (Exception ex)
            {
                MessageBox.Show($"xSDP100010_Shown: {ex.Message}", @"Información", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            finally
            {
                this.bEnableEvents = true;
                this.Cursor = Cursors.Default;
            }
        }
        /// <summary>
        /// Maps each step string from the workers to UI changes. A step that matches no case is
        /// ignored, and any exception is caught and shown in a message box.
        /// </summary>
        private void Callback_GralCallBack(object sender, CLS_BackgroundResponse e)
        {
            try
            {
                switch (e.Response.StepCustom)
                {
                    case @"SHOWSPLASH":
                        this._loadingSplash.Show();
                        this._loadingSplash.SetCaption(e.Response.MssgGral);
                        this._loadingSplash.SetDescription(e.Response.MssgDet);
                        break;
                    // PROGRESS updates the caption, text and bar but does not call Show.
                    case @"PROGRESS":
                        this._loadingSplash.SetCaption(e.Response.MssgGral);
                        this._loadingSplash.SetDescription(e.Response.MssgDet);
                        this._loadingSplash.SetProgressValue(e.Response.IntValue);
                        break;
                    case @"HIDESPLASH":
                        this._loadingSplash.Hide();
                        break;
                    // FINISHED and ERROR are the only steps that disable Stop and re-enable Start,
                    // which closes a run.
                    case @"FINISHED":
                        MessageBox.Show("Proceso Finalizado", @"Información", MessageBoxButtons.OK,MessageBoxIcon.Information);
                        this.StopBarButtonItem.Enabled = false;
                        this.StartBarButtonItem.Enabled = true;
                        break;
                    case @"SETTOTALES":
                        var totalsString = e.Response.MssgGral;
                        if (string.IsNullOrEmpty(e.Response.MssgGral))
                            totalsString = @"0 0 0 0";
                        // Keeps only tokens that parse as Int32 and maps them by position to
                        // Emitidas, Recibidas, found and downloaded. Example: 'A 5 B 3' gives 5
                        // and 3 to the first two labels, and ElementAtOrDefault yields null for
                        // positions 2 and 3, so those labels show nothing after the colon. An
                        // empty message becomes '0 0 0 0', which zeroes all four.
                        var totals = totalsString.Split(' ').Where(x => Int32.TryParse(x, out _));
                        this.EmitidasLabelControl.Text =
                            $"Emitidas Encontradas: {totals.ElementAtOrDefault(0)}";
                        this.RecibidasLabelControl.Text =
                            $"Recibidas Encontradas: {totals.ElementAtOrDefault(1)}";
                        this.TotalLabelControl.Text =
                            $"Comprobantes Encontrados: {totals.ElementAtOrDefault(2)}";
                        this.TotalDownLabelControl.Text =
                            $"Comprobantes Descargados: {totals.ElementAtOrDefault(3)}";
                        break;
                    // DownloadProcess also sends the 'Proceso Completado.' text through ERROR
                    // after a Stop, so this step ends a run whether or not it failed.
                    case @"ERROR":
                        this._loadingSplash.Hide();
                        MessageBox.Show(e.Response.MssgGral, @"Información", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        this.StopBarButtonItem.Enabled = false;
                        this.StartBarButtonItem.Enabled =  true;
                        break;
                    // Toggles only the captcha text box and the send button.
                    case "ENABLECONTROLL":
                        SetEnableControlls(e.Response.BoolValue);
                        break;
                }
                   
            }
            catch (Exception ex)
            {
                MessageBox.Show($"callback_GralCallBack: {ex.Message}", @"Información", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

        }

        /// <summary>
        /// A failed validation returns inside try, so finally still restores bEnableEvents and the
        /// cursor. StartProcess only launches threads, so finally runs while the work continues.
        /// Start stays disabled until FINISHED or ERROR arrives.
        /// </summary>
        private void StartbarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!this.bEnableEvents) return;
            try
            {
                this.bEnableEvents = false;
                this.Cursor = Cursors.WaitCursor;
                if (!IsFormValid())
                    return;
                StopBarButtonItem.Enabled = true;
                StartBarButtonItem.Enabled = false;
                StartProcess();
            }
            catch (Exception ex)
            {
                MessageBox.Show($"StartBarButtonItem_ItemClick: {ex.Message}", @"Información", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            finally
            {
                this.bEnableEvents = true;
                this.Cursor = Cursors.Default;
            }


        }
        /// <summary>
        /// Not guarded by bEnableEvents, so it responds while work is running. Declining the
        /// confirmation leaves the threads untouched.
        /// </summary>
        private void StopBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var msj =
                "Al detener el proceso, se cancelará la búsqueda, sin embargo la descarga e importación continuará con los comprobantes encontrados hasta el momento.\n¿Realmente desea detenerlo?";
            var result = MessageBox.Show(msj, @"Confirmar", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (result != DialogResult.Yes)
                return;
            // Aborting raises ThreadAbortException in the download thread. DownloadProcess
            // recognises it and imports whatever was already downloaded.
            this._callBack.ThreadToRun.Abort();
        }
        /// <summary>
        /// Answers a captcha. The typed text goes to captcha.txt. If captcha.png is still on disk
        /// after a 3 s wait, the answer counts as rejected and the picture is reloaded for another
        /// try.
        /// </summary>
        private void SendCaptchaSimpleButton_Click(object sender, EventArgs e)
		{
			if (!this.bEnableEvents)
				return;
			try
			{
				this.bEnableEvents = false;
				this.Cursor = Cursors.WaitCursor;
				// Written relative to the current directory, the same place where WaitInputCaptcha
				// watches for captcha.png.
				File.WriteAllText("captcha.txt", this.CaptchaTextEdit.Text);
				if (WasCaptchaIncorrect())
				{
					LoadCaptchaPicture();
					this._isValidCaptcha = false;
				}
				else
				{
					// Deleting the file is the signal that unblocks the second wait loop in
					// WaitInputCaptcha, which then reads _isValidCaptcha, so the flag is set first.
					this._isValidCaptcha = true;
					File.Delete("captcha.png");
					this.CaptchaPictureBox.ImageLocation = "";
				}
				// The text is cleared on both paths. On a rejection the box keeps the new picture
				// that LoadCaptchaPicture just loaded.
				this.CaptchaTextEdit.Text = "";
            }
			catch (Exception ex)
			{
				MessageBox.Show($"{nameof(SendCaptchaSimpleButton_Click)}: {ex.Message}", @"Información", MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
			finally
			{
				this.bEnableEvents = true;
				this.Cursor = Cursors.Default;
			}
		}
        /// <summary>
        /// Shows the RFC and CIEC edits and the captcha group, and enables the two edits, only
        /// while CIEC access is checked.
        /// </summary>
        private void CiecCheckEdit_CheckedChanged(object sender, EventArgs e)
        {
            SetVibleControllCiec(this.CiecCheckEdit.Checked);
        }
        #endregion
        #region Métodos
        /// <summary>
        /// Reads the form into parameters on the UI thread, then hands the threads to _callBack.
        /// With CIEC, the captcha watcher is registered before the download worker, so it is
        /// already polling for captcha.png. Without CIEC, Fiel.DownloadLocal runs here on the UI
        /// thread and returns before the worker is created.
        /// </summary>
        private void StartProcess()
        {
            var parameters = GetParameters();
            if (this.CiecCheckEdit.Checked)
            {
                this._callBack.RunMethod(new Thread(() => WaitInputCaptcha()));
                // Name and priority are set on ThreadToRun right after RunMethod receives the
                // watcher thread.
                this._callBack.ThreadToRun.Name = @"Captcha";
                this._callBack.ThreadToRun.Priority = ThreadPriority.AboveNormal;
            }
            else
            {
                Fiel.DownloadLocal(parameters.CerFolder);
            }
            // CiecCheckEdit.Checked inside the lambda is read when the worker thread runs it,
            // whereas parameters was captured above.
            this._callBack.RunMethod(new Thread(() => DownloadProcess(this.CiecCheckEdit.Checked,parameters)));
        }
        /// <summary>
        /// Polls in two phases on the watcher thread: every 5 ms until captcha.png exists, then
        /// every 3 s until it is deleted. When the file appears, the captcha is shown, input is
        /// enabled and the splash is hidden. When the file disappears and the button has marked the
        /// answer valid, input is disabled and the waiting splash returns. If the flag is false,
        /// the method simply ends.
        /// </summary>
        private void WaitInputCaptcha()
        {
            while (!System.IO.File.Exists("captcha.png"))
                Thread.Sleep(5);
            // The image path is set on the UI thread. Enabling the captcha controls goes through
            // FireEvent.
            this.Invoke(new Action(() => this.CaptchaPictureBox.ImageLocation = new FileInfo("captcha.png").FullName));
            this._callBack.FireEvent(new CLS_BackgroundResponseInfo
            {
                StepCustom = @"ENABLECONTROLL",
                BoolValue = true
            });
            this._callBack.FireEvent(new CLS_BackgroundResponseInfo
            {
                StepCustom = @"HIDESPLASH"
            });
            while (System.IO.File.Exists("captcha.png"))
                Thread.Sleep(3000);
            if (_isValidCaptcha)
            {
                this._callBack.FireEvent(new CLS_BackgroundResponseInfo
                {
                    StepCustom = @"ENABLECONTROLL",
                    BoolValue = false
                });
                this._callBack.FireEvent(new CLS_BackgroundResponseInfo
                {
                    StepCustom = @"SHOWSPLASH",
                    MssgGral = @"Por favor espere...",
                    MssgDet = @"Intentando Recuperar Comprobantes..."
                });
            }
        }
        /// <summary>
        /// Worker body. It clears the totals, shows the splash, runs PhpProcess.RunProcess with the
        /// parameters and the CIEC flag, and on a valid result imports and verifies cancellations.
        /// Every failure and every Stop ends in the catch, which zeroes the totals and fires ERROR
        /// with the message.
        /// </summary>
        private void DownloadProcess(Boolean IsCiecAuth, DownloadInfo parameters)
        {
            try
            {
                // An empty message zeroes the four total labels before the new run starts.
                this._callBack.FireEvent(new CLS_BackgroundResponseInfo
                {
                    StepCustom = @"SETTOTALES",
                    MssgGral = ""
                });
                this._callBack.FireEvent(new CLS_BackgroundResponseInfo
				{
					StepCustom = @"SHOWSPLASH",
					MssgGral = @"Por favor espere...",
					MssgDet = @"Intentando Recuperar Comprobantes..."
				});
				Thread.Sleep(1);
				// Blocks this thread until the process returns its result string. IsDownloadValid
				// checks that string, and the cancellation check reuses it.
				var result = PhpProcess.RunProcess(parameters,IsCiecAuth,false);
				// IsDownloadValid throws instead of returning false, so the import runs only on
				// success and every failure goes to the catch.
				if (IsDownloadValid(result))
					StartImportAndVerificationCancell(result);
            }
            catch (Exception ex)
            {
				// Cleared so that a later run does not start with an accepted-captcha flag.
				this._isValidCaptcha = false;
				var msg = ex.Message;
                // Stop aborts this thread; the abort is recognised by its exception type.
                if (ex is ThreadAbortException)
                {
                    // The abort is cancelled so that a failed import below is caught here.
                    Thread.ResetAbort();
                    msg = "Proceso Completado.";
                    // Counts the files at the top level of the importation folder. The folder is
                    // imported only when it is non-empty.
                    var files = Directory.GetFiles(AuditaNETFunctions.GetImportationFolder());
                    if (files.Length > 0)
                    {
                        this._callBack.FireEvent(new CLS_BackgroundResponseInfo
                        {
                            StepCustom = @"SHOWSPLASH",
                            MssgGral = @"Por favor espere...",
                            MssgDet = @"Iniciando Importación..."
                        });
                        try
                        {
                            LaunchImportation();
                        }
                        catch (Exception importException)
                        {
                            // A failed import is reported instead of the completion text.
                            msg = importException.Message;
                        }
                    }
                }
                // The totals are zeroed on every catch path, including a completed Stop.
                this._callBack.FireEvent(new CLS_BackgroundResponseInfo
                {
                    StepCustom = @"SETTOTALES",
                    MssgGral = ""
                });
                // Example: a run whose result contains 'ERROR' shows that whole result text, and
                // an aborted run with no files shows 'Proceso Completado.'.
                this._callBack.FireEvent(new CLS_BackgroundResponseInfo
                {
                    StepCustom = @"ERROR",
                    MssgGral = msg
                });
            }
        }
        /// <summary>
        /// Runs in order on the worker: import the folder, check cancellations against the raw
        /// download result, hide the splash, then report FINISHED. An exception at any step skips
        /// the rest, including FINISHED, and reaches the catch in DownloadProcess.
        /// </summary>
        private void StartImportAndVerificationCancell(string DownloadResult)
        {
            this._callBack.FireEvent(new CLS_BackgroundResponseInfo
            {
                StepCustom = @"SHOWSPLASH",
                MssgGral = @"Por favor espere...",
                MssgDet = @"Iniciando Importación..."
            });
            LaunchImportation();
            this._callBack.FireEvent(new CLS_BackgroundResponseInfo
            {
                StepCustom = @"SHOWSPLASH",
                MssgGral = @"Por favor espere...",
                MssgDet = @"Verificando Canceladas..."
            });
            LauchCancellatedVerification(DownloadResult);
            this._callBack.FireEvent(new CLS_BackgroundResponseInfo
            {
                StepCustom = @"HIDESPLASH"
            });
            this._callBack.FireEvent(new CLS_BackgroundResponseInfo
            {
                StepCustom = @"FINISHED"
            });
        }
        /// <summary>
        /// Disables the captcha input first. It then rejects a null or empty result, or one
        /// containing 'ERROR' or 'DOWNLOADED: 0', by throwing with the result as the message.
        /// Otherwise the whole result goes to SETTOTALES for its numeric tokens. It never returns
        /// false.
        /// </summary>
        private bool IsDownloadValid(string downloadResult)
        {
            this._callBack.FireEvent(new CLS_BackgroundResponseInfo
            {
                StepCustom = @"ENABLECONTROLL",
                BoolValue = false
            });
            if (string.IsNullOrEmpty(downloadResult) || downloadResult.Contains("ERROR") || downloadResult.Contains("DOWNLOADED: 0"))
            {
                this._isValidCaptcha = false;
                this._callBack.FireEvent(new CLS_BackgroundResponseInfo
                {
                    StepCustom = @"SETTOTALES",
                    MssgGral = ""
                });
                // With a null result, .NET substitutes its default exception message, and ERROR
                // shows that instead.
                throw new Exception(downloadResult);
            }
            this._callBack.FireEvent(new CLS_BackgroundResponseInfo
            {
                StepCustom = @"SETTOTALES",
                MssgGral = downloadResult
            });
            return true;
        }
        /// <summary>
        /// Builds the run's DownloadInfo from the controls. It creates a Temp folder under the
        /// current directory when one is missing and uses it as CerFolder, the folder that
        /// Fiel.DownloadLocal receives.
        /// </summary>
        private DownloadInfo GetParameters()
		{
            var tempDir = System.IO.Path.Combine(Environment.CurrentDirectory,"Temp");
            if (!Directory.Exists(tempDir))
                Directory.CreateDirectory(tempDir);
            return new DownloadInfo()
            {
                StartDate = this.StartDateEdit.DateTime,
                EndDate = this.EndDateEdit.DateTime,
                Emited = this.EmitidasCheckEdit.Checked,
                Received = this.RecibidasCheckEdit.Checked,
                OutputFolder = AuditaNETFunctions.GetImportationFolder(),
                CerFolder = tempDir,
                Rfc = CiecRFCTextEdit.Text,
                Ciec=CiecPassTextEdit.Text
            };
        }
        /// <summary>
        /// Wraps any import failure with the method name. On the abort path DownloadProcess shows
        /// it through the ERROR step.
        /// </summary>
        private void LaunchImportation()
        {
            try
            {
                // The program message is cleared only on success. On failure it keeps the start
                // text.
                SetProgramMessage(@"Iniciando Importación...");
                // Options come from the form: the overwrite and keep-files check boxes, plus the
                // Alta Automática choices through GetConfiguracion.
                AuditaNETFunctions.LauchImportationByFolder(AuditaNETFunctions.GetImportationFolder(), this.OverWriteCheckEdit.Checked, this.KeepFilesCheckEdit.Checked, GetConfiguracion());
                SetProgramMessage(@"");
            }
            catch (Exception ex)
            {
                // Example: an inner message M becomes 'LaunchImportation: M'. Only the message
                // text is carried over, not the inner exception.
                throw new Exception($"{nameof(LaunchImportation)}: {ex.Message}");
            }
        }
        private void LauchCancellatedVerification(string processResult)
        {
            // Receives the raw download result string unchanged.
            new CancelledVerification().VerifyCancelled(processResult);
        }
        /// <summary>
        /// Copies the six auto-import flags from the stored configuration into the Extras check
        /// boxes. GetConfiguracion does the reverse when importing.
        /// </summary>
        private void LoadDataConfig()
        {
            var Config = AuditaNETFunctions.GetAuditaNETConfiguration();
            this.ClientsCheckEdit.Checked = Config.AutoImportClient;
            this.SuppliersCheckEdit.Checked = Config.AutoImportSupplier;
            this.SupProdCheckEdit.Checked = Config.AutoImportSupplierProduct;
            this.ProductsCheckEdit.Checked = Config.AutoImportProduct;
            this.EmployesCheckEdit.Checked = Config.AutoImportWorker;
            this.EmpProcheckEdit.Checked = Config.AutoImportWorkerProduct;
        }
        /// <summary>
        /// Fetches a fresh configuration and overwrites only the six auto-import flags with the
        /// check box states, leaving every other setting as fetched.
        /// </summary>
        private AuditaNETConfiguration GetConfiguracion()
        {
            var Config = AuditaNETFunctions.GetAuditaNETConfiguration();
            Config.AutoImportClient = this.ClientsCheckEdit.Checked;
            Config.AutoImportSupplier = this.SuppliersCheckEdit.Checked;
            Config.AutoImportSupplierProduct = this.SupProdCheckEdit.Checked;
            Config.AutoImportProduct = this.ProductsCheckEdit.Checked;
            Config.AutoImportWorker = this.EmployesCheckEdit.Checked;
            Config.AutoImportWorkerProduct = this.EmpProcheckEdit.Checked;
            return Config;
        }

        private void SetEnableControlls(Boolean IsEnable)
        {
            // Chained assignment: both controls receive IsEnable.
            this.CaptchaTextEdit.Enabled =
            this.SendCaptchaSimpleButton.Enabled = IsEnable;
        }
        private void SetVibleControllCiec(Boolean IsVisible)
        {
            // One chained assignment sets Visible on every listed control and Enabled on the two
            // CIEC edits, so showing CIEC also unlocks the edits and hiding it locks them. The
            // captcha edit and button keep their own Enabled state, which ENABLECONTROLL drives.
            this.CiecRFCTextEdit.Visible =
            this.CiecPassTextEdit.Visible = this.CiecRFCTextEdit.Enabled =
            this.CiecPassTextEdit.Enabled = this.PasswordLabel.Visible =
            this.RFCLabel.Visible = this.CaptchaPictureBox.Visible =
            this.CaptchaTextEdit.Visible = this.SendCaptchaSimpleButton.Visible =
            this.CaptchaGroupControl.Visible = IsVisible;
        }
        /// <summary>
        /// At least one of Emitidas or Recibidas must be checked. With CIEC, both the RFC and the
        /// CIEC text must be non-empty, and the Login page is then brought forward so the captcha
        /// will be visible. Each failure shows a message and returns false.
        /// </summary>
        private bool IsFormValid()
		{
            if (!this.EmitidasCheckEdit.Checked && !this.RecibidasCheckEdit.Checked)
            {
                MessageBox.Show(@"Seleccione el tipo de comprobante", @"Información", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            if (this.CiecCheckEdit.Checked)
            {
                if(string.IsNullOrEmpty(this.CiecRFCTextEdit.Text) ||
                   string.IsNullOrEmpty(this.CiecPassTextEdit.Text))
                {
                    MessageBox.Show("No se Ingresaron los datos de RFC y Contraseña, Favor de verificar"
                        , @"Información", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;
                }
                else
                {
                    // Index 2 is the Login page, the last of the three added in the designer
                    // (Basic, Extras, Login).
                    this.NavigationPane.SelectedPageIndex = 2;
                }
            }
            return true;
        }
        /// <summary>
        /// Blocks the UI thread for 3 s, then treats a captcha.png still on disk as a rejected
        /// answer.
        /// </summary>
        private Boolean WasCaptchaIncorrect()
        {
            System.Threading.Thread.Sleep(3000);
            return System.IO.File.Exists("captcha.png");
        }
        private void LoadCaptchaPicture()
        {
            // Reloads the same path, so the picture shows whatever captcha.png holds now. Refresh
            // repaints it immediately.
            this.CaptchaPictureBox.ImageLocation = new FileInfo("captcha.png").FullName;
            this.CaptchaPictureBox.Refresh();
        }
        #endregion
        #region Diseñador
        /// <summary>
        /// Never assigned in InitializeComponent, so it stays null and Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. It also wires Load, Shown, the Start, Stop and captcha button handlers
        /// and the CIEC check box, so renaming a handler means renaming it here too. Stop and the
        /// captcha input start disabled here.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DownloadForm));
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem1 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem2 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem4 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem5 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem3 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem6 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem7 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem4 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem4 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem8 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem9 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem5 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem5 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem10 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip6 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem11 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem6 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem6 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem12 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip7 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem13 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem7 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem7 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem14 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip8 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem15 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem8 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem8 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem16 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip9 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem17 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem9 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem9 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem18 = new DevExpress.Utils.ToolTipTitleItem();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.panelControl6 = new DevExpress.XtraEditors.PanelControl();
            this.CompanyLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.NavigationPane = new DevExpress.XtraBars.Navigation.NavigationPane();
            this.BasicNavigationPage = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.GroupControlComprobante = new DevExpress.XtraEditors.GroupControl();
            this.RecibidasCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.EmitidasCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.GroupControlPeriodo = new DevExpress.XtraEditors.GroupControl();
            this.EndDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.StartDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.labelControlFechaFin = new DevExpress.XtraEditors.LabelControl();
            this.labelControlFechaInicial = new DevExpress.XtraEditors.LabelControl();
            this.ExtrasNavigationPage = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.EmpProcheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.EmployesCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.ProductsCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.SupProdCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.SuppliersCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.ClientsCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.OverWriteCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.KeepFilesCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.navigationPageAcceso = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.CaptchaGroupControl = new DevExpress.XtraEditors.GroupControl();
            this.SendCaptchaSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.CaptchaPictureBox = new System.Windows.Forms.PictureBox();
            this.CaptchaTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.CapturaGroupControl = new DevExpress.XtraEditors.GroupControl();
            this.PasswordLabel = new System.Windows.Forms.Label();
            this.RFCLabel = new System.Windows.Forms.Label();
            this.CiecPassTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.CiecRFCTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.CiecCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.ProgresoGroupControl = new DevExpress.XtraEditors.GroupControl();
            this.EmitidasLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.RecibidasLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.TotalDownLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.TotalLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.StartBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.StopBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.RibbonControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ClientPanel)).BeginInit();
            this.ClientPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GeneralSmallImageCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RepositoryItemProgressBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl6)).BeginInit();
            this.panelControl6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NavigationPane)).BeginInit();
            this.NavigationPane.SuspendLayout();
            this.BasicNavigationPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GroupControlComprobante)).BeginInit();
            this.GroupControlComprobante.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.RecibidasCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmitidasCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GroupControlPeriodo)).BeginInit();
            this.GroupControlPeriodo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.EndDateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EndDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.StartDateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.StartDateEdit.Properties)).BeginInit();
            this.ExtrasNavigationPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.EmpProcheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmployesCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProductsCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SupProdCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SuppliersCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ClientsCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.OverWriteCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.KeepFilesCheckEdit.Properties)).BeginInit();
            this.navigationPageAcceso.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CaptchaGroupControl)).BeginInit();
            this.CaptchaGroupControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CaptchaPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CaptchaTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CapturaGroupControl)).BeginInit();
            this.CapturaGroupControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CiecPassTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CiecRFCTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CiecCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProgresoGroupControl)).BeginInit();
            this.ProgresoGroupControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            this.SuspendLayout();
            // 
            // RibbonControl
            // 
            this.RibbonControl.ApplicationButtonImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("RibbonControl.ApplicationButtonImageOptions.Image")));
            this.RibbonControl.ExpandCollapseItem.Id = 0;
            this.RibbonControl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.StartBarButtonItem,
            this.StopBarButtonItem});
            this.RibbonControl.MaxItemId = 12;
            this.RibbonControl.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.RibbonControl.SearchEditItem.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.RibbonControl.SearchEditItem.EditWidth = 150;
            this.RibbonControl.SearchEditItem.Id = -5000;
            this.RibbonControl.SearchEditItem.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.RibbonControl.Size = new System.Drawing.Size(793, 130);
            this.RibbonControl.Toolbar.ShowCustomizeItem = false;
            // 
            // ClientPanel
            // 
            this.ClientPanel.Controls.Add(this.layoutControl1);
            this.ClientPanel.Location = new System.Drawing.Point(0, 130);
            this.ClientPanel.Size = new System.Drawing.Size(793, 438);
            // 
            // GeneralSmallImageCollection
            // 
            this.GeneralSmallImageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("GeneralSmallImageCollection.ImageStream")));
            this.GeneralSmallImageCollection.Images.SetKeyName(0, "exit_24_hot.png");
            this.GeneralSmallImageCollection.Images.SetKeyName(1, "user_32.png");
            this.GeneralSmallImageCollection.Images.SetKeyName(2, "win_32_hot.png");
            this.GeneralSmallImageCollection.Images.SetKeyName(3, "Help.png");
            this.GeneralSmallImageCollection.Images.SetKeyName(4, "1412975925_Revert.png");
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.panelControl6);
            this.layoutControl1.Controls.Add(this.NavigationPane);
            this.layoutControl1.Controls.Add(this.ProgresoGroupControl);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(793, 438);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // panelControl6
            // 
            this.panelControl6.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl6.Controls.Add(this.CompanyLabelControl);
            this.panelControl6.Location = new System.Drawing.Point(12, 12);
            this.panelControl6.Name = "panelControl6";
            this.panelControl6.Size = new System.Drawing.Size(769, 30);
            this.panelControl6.TabIndex = 12;
            // 
            // CompanyLabelControl
            // 
            this.CompanyLabelControl.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CompanyLabelControl.Appearance.Options.UseFont = true;
            this.CompanyLabelControl.Location = new System.Drawing.Point(2, 6);
            this.CompanyLabelControl.Name = "CompanyLabelControl";
            this.CompanyLabelControl.Size = new System.Drawing.Size(207, 16);
            this.CompanyLabelControl.TabIndex = 0;
            this.CompanyLabelControl.Text = "Datos de la Empresa:   {0} - {1}";
            // 
            // NavigationPane
            // 
            this.NavigationPane.Controls.Add(this.BasicNavigationPage);
            this.NavigationPane.Controls.Add(this.ExtrasNavigationPage);
            this.NavigationPane.Controls.Add(this.navigationPageAcceso);
            this.NavigationPane.Location = new System.Drawing.Point(12, 46);
            this.NavigationPane.Name = "NavigationPane";
            this.NavigationPane.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] {
            this.BasicNavigationPage,
            this.ExtrasNavigationPage,
            this.navigationPageAcceso});
            this.NavigationPane.RegularSize = new System.Drawing.Size(769, 228);
            this.NavigationPane.SelectedPage = this.BasicNavigationPage;
            this.NavigationPane.Size = new System.Drawing.Size(769, 228);
            this.NavigationPane.TabIndex = 13;
            this.NavigationPane.Text = "Básico";
            // 
            // BasicNavigationPage
            // 
            this.BasicNavigationPage.Caption = "Básico";
            this.BasicNavigationPage.Controls.Add(this.GroupControlComprobante);
            this.BasicNavigationPage.Controls.Add(this.GroupControlPeriodo);
            this.BasicNavigationPage.Name = "BasicNavigationPage";
            this.BasicNavigationPage.Size = new System.Drawing.Size(704, 168);
            // 
            // GroupControlComprobante
            // 
            this.GroupControlComprobante.Controls.Add(this.RecibidasCheckEdit);
            this.GroupControlComprobante.Controls.Add(this.EmitidasCheckEdit);
            this.GroupControlComprobante.Location = new System.Drawing.Point(3, 4);
            this.GroupControlComprobante.Name = "GroupControlComprobante";
            this.GroupControlComprobante.Size = new System.Drawing.Size(326, 119);
            this.GroupControlComprobante.TabIndex = 7;
            this.GroupControlComprobante.Text = "Tipo de Comprobante";
            // 
            // RecibidasCheckEdit
            // 
            this.RecibidasCheckEdit.Location = new System.Drawing.Point(105, 32);
            this.RecibidasCheckEdit.MenuManager = this.RibbonControl;
            this.RecibidasCheckEdit.Name = "RecibidasCheckEdit";
            this.RecibidasCheckEdit.Properties.Caption = "Recibidos";
            this.RecibidasCheckEdit.Size = new System.Drawing.Size(75, 19);
            toolTipTitleItem1.Text = "Recibidos";
            toolTipItem1.Text = "Seleccione esta opción para buscar comprobantes recibidos.";
            toolTipTitleItem2.Text = "RalleNia";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            superToolTip1.Items.Add(toolTipSeparatorItem1);
            superToolTip1.Items.Add(toolTipTitleItem2);
            this.RecibidasCheckEdit.SuperTip = superToolTip1;
            this.RecibidasCheckEdit.TabIndex = 1;
            // 
            // EmitidasCheckEdit
            // 
            this.EmitidasCheckEdit.Location = new System.Drawing.Point(5, 32);
            this.EmitidasCheckEdit.MenuManager = this.RibbonControl;
            this.EmitidasCheckEdit.Name = "EmitidasCheckEdit";
            this.EmitidasCheckEdit.Properties.Caption = "Emitidos";
            this.EmitidasCheckEdit.Size = new System.Drawing.Size(75, 19);
            toolTipTitleItem3.Text = "Emitidos";
            toolTipItem2.Text = "Seleccione esta opción para buscar comprobantes emitidos.";
            toolTipTitleItem4.Text = "RalleNia";
            superToolTip2.Items.Add(toolTipTitleItem3);
            superToolTip2.Items.Add(toolTipItem2);
            superToolTip2.Items.Add(toolTipSeparatorItem2);
            superToolTip2.Items.Add(toolTipTitleItem4);
            this.EmitidasCheckEdit.SuperTip = superToolTip2;
            this.EmitidasCheckEdit.TabIndex = 0;
            // 
            // GroupControlPeriodo
            // 
            this.GroupControlPeriodo.Controls.Add(this.EndDateEdit);
            this.GroupControlPeriodo.Controls.Add(this.StartDateEdit);
            this.GroupControlPeriodo.Controls.Add(this.labelControlFechaFin);
            this.GroupControlPeriodo.Controls.Add(this.labelControlFechaInicial);
            this.GroupControlPeriodo.Location = new System.Drawing.Point(335, 5);
            this.GroupControlPeriodo.Name = "GroupControlPeriodo";
            this.GroupControlPeriodo.Size = new System.Drawing.Size(363, 118);
            this.GroupControlPeriodo.TabIndex = 0;
            this.GroupControlPeriodo.Text = "Período";
            // 
            // EndDateEdit
            // 
            this.EndDateEdit.EditValue = null;
            this.EndDateEdit.Location = new System.Drawing.Point(70, 64);
            this.EndDateEdit.MenuManager = this.RibbonControl;
            this.EndDateEdit.Name = "EndDateEdit";
            this.EndDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.EndDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.EndDateEdit.Size = new System.Drawing.Size(202, 20);
            this.EndDateEdit.TabIndex = 5;
            // 
            // StartDateEdit
            // 
            this.StartDateEdit.EditValue = null;
            this.StartDateEdit.Location = new System.Drawing.Point(70, 33);
            this.StartDateEdit.MenuManager = this.RibbonControl;
            this.StartDateEdit.Name = "StartDateEdit";
            this.StartDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.StartDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.StartDateEdit.Size = new System.Drawing.Size(202, 20);
            this.StartDateEdit.TabIndex = 4;
            // 
            // labelControlFechaFin
            // 
            this.labelControlFechaFin.Location = new System.Drawing.Point(5, 67);
            this.labelControlFechaFin.Name = "labelControlFechaFin";
            this.labelControlFechaFin.Size = new System.Drawing.Size(54, 13);
            this.labelControlFechaFin.TabIndex = 3;
            this.labelControlFechaFin.Text = "Fecha Final";
            // 
            // labelControlFechaInicial
            // 
            this.labelControlFechaInicial.Location = new System.Drawing.Point(5, 37);
            this.labelControlFechaInicial.Name = "labelControlFechaInicial";
            this.labelControlFechaInicial.Size = new System.Drawing.Size(59, 13);
            this.labelControlFechaInicial.TabIndex = 2;
            this.labelControlFechaInicial.Text = "Fecha Inicial";
            // 
            // ExtrasNavigationPage
            // 
            this.ExtrasNavigationPage.Caption = "Extras";
            this.ExtrasNavigationPage.Controls.Add(this.groupControl2);
            this.ExtrasNavigationPage.Controls.Add(this.groupControl1);
            this.ExtrasNavigationPage.Name = "ExtrasNavigationPage";
            this.ExtrasNavigationPage.Size = new System.Drawing.Size(704, 168);
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.EmpProcheckEdit);
            this.groupControl2.Controls.Add(this.EmployesCheckEdit);
            this.groupControl2.Controls.Add(this.ProductsCheckEdit);
            this.groupControl2.Controls.Add(this.SupProdCheckEdit);
            this.groupControl2.Controls.Add(this.SuppliersCheckEdit);
            this.groupControl2.Controls.Add(this.ClientsCheckEdit);
            this.groupControl2.Location = new System.Drawing.Point(319, 12);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(373, 100);
            this.groupControl2.TabIndex = 1;
            this.groupControl2.Text = "Alta Automática";
            // 
            // EmpProcheckEdit
            // 
            this.EmpProcheckEdit.Location = new System.Drawing.Point(219, 52);
            this.EmpProcheckEdit.MenuManager = this.RibbonControl;
            this.EmpProcheckEdit.Name = "EmpProcheckEdit";
            this.EmpProcheckEdit.Properties.Caption = "Trabajador - Conceptos";
            this.EmpProcheckEdit.Size = new System.Drawing.Size(138, 19);
            this.EmpProcheckEdit.TabIndex = 5;
            // 
            // EmployesCheckEdit
            // 
            this.EmployesCheckEdit.Location = new System.Drawing.Point(103, 49);
            this.EmployesCheckEdit.MenuManager = this.RibbonControl;
            this.EmployesCheckEdit.Name = "EmployesCheckEdit";
            this.EmployesCheckEdit.Properties.Caption = "Trabajadores";
            this.EmployesCheckEdit.Size = new System.Drawing.Size(89, 19);
            this.EmployesCheckEdit.TabIndex = 4;
            // 
            // ProductsCheckEdit
            // 
            this.ProductsCheckEdit.Location = new System.Drawing.Point(6, 49);
            this.ProductsCheckEdit.MenuManager = this.RibbonControl;
            this.ProductsCheckEdit.Name = "ProductsCheckEdit";
            this.ProductsCheckEdit.Properties.Caption = "Productos";
            this.ProductsCheckEdit.Size = new System.Drawing.Size(75, 19);
            this.ProductsCheckEdit.TabIndex = 3;
            // 
            // SupProdCheckEdit
            // 
            this.SupProdCheckEdit.Location = new System.Drawing.Point(219, 27);
            this.SupProdCheckEdit.MenuManager = this.RibbonControl;
            this.SupProdCheckEdit.Name = "SupProdCheckEdit";
            this.SupProdCheckEdit.Properties.Caption = "Proveedores - Producto";
            this.SupProdCheckEdit.Size = new System.Drawing.Size(138, 19);
            this.SupProdCheckEdit.TabIndex = 2;
            // 
            // SuppliersCheckEdit
            // 
            this.SuppliersCheckEdit.Location = new System.Drawing.Point(103, 28);
            this.SuppliersCheckEdit.MenuManager = this.RibbonControl;
            this.SuppliersCheckEdit.Name = "SuppliersCheckEdit";
            this.SuppliersCheckEdit.Properties.Caption = "Proveedores";
            this.SuppliersCheckEdit.Size = new System.Drawing.Size(89, 19);
            this.SuppliersCheckEdit.TabIndex = 1;
            // 
            // ClientsCheckEdit
            // 
            this.ClientsCheckEdit.Location = new System.Drawing.Point(6, 27);
            this.ClientsCheckEdit.MenuManager = this.RibbonControl;
            this.ClientsCheckEdit.Name = "ClientsCheckEdit";
            this.ClientsCheckEdit.Properties.Caption = "Clientes";
            this.ClientsCheckEdit.Size = new System.Drawing.Size(75, 19);
            this.ClientsCheckEdit.TabIndex = 0;
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.OverWriteCheckEdit);
            this.groupControl1.Controls.Add(this.KeepFilesCheckEdit);
            this.groupControl1.Location = new System.Drawing.Point(13, 12);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(299, 100);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "Opciones";
            // 
            // OverWriteCheckEdit
            // 
            this.OverWriteCheckEdit.Location = new System.Drawing.Point(5, 24);
            this.OverWriteCheckEdit.Name = "OverWriteCheckEdit";
            this.OverWriteCheckEdit.Properties.Caption = "Sobrescribir Comprobantes Existentes";
            this.OverWriteCheckEdit.Size = new System.Drawing.Size(208, 19);
            this.OverWriteCheckEdit.TabIndex = 0;
            // 
            // KeepFilesCheckEdit
            // 
            this.KeepFilesCheckEdit.Location = new System.Drawing.Point(5, 52);
            this.KeepFilesCheckEdit.Name = "KeepFilesCheckEdit";
            this.KeepFilesCheckEdit.Properties.Caption = "Mantener XML's descargados";
            this.KeepFilesCheckEdit.Size = new System.Drawing.Size(208, 19);
            this.KeepFilesCheckEdit.TabIndex = 1;
            // 
            // navigationPageAcceso
            // 
            this.navigationPageAcceso.Caption = "Login";
            this.navigationPageAcceso.Controls.Add(this.CaptchaGroupControl);
            this.navigationPageAcceso.Controls.Add(this.CapturaGroupControl);
            this.navigationPageAcceso.Name = "navigationPageAcceso";
            this.navigationPageAcceso.Size = new System.Drawing.Size(704, 168);
            // 
            // CaptchaGroupControl
            // 
            this.CaptchaGroupControl.Controls.Add(this.SendCaptchaSimpleButton);
            this.CaptchaGroupControl.Controls.Add(this.CaptchaPictureBox);
            this.CaptchaGroupControl.Controls.Add(this.CaptchaTextEdit);
            this.CaptchaGroupControl.Location = new System.Drawing.Point(362, 3);
            this.CaptchaGroupControl.Name = "CaptchaGroupControl";
            this.CaptchaGroupControl.Size = new System.Drawing.Size(316, 162);
            this.CaptchaGroupControl.TabIndex = 2;
            this.CaptchaGroupControl.Text = "Captcha";
            // 
            // SendCaptchaSimpleButton
            // 
            this.SendCaptchaSimpleButton.Enabled = false;
            this.SendCaptchaSimpleButton.Location = new System.Drawing.Point(212, 134);
            this.SendCaptchaSimpleButton.Name = "SendCaptchaSimpleButton";
            this.SendCaptchaSimpleButton.Size = new System.Drawing.Size(75, 23);
            toolTipTitleItem5.Text = "Confirmar";
            toolTipItem3.Text = "Pulsar para verificar captcha capturado, si los datos ingresados son correctos iniciara de inmediato la busqueda y descarga de comprobantes.";
            toolTipTitleItem6.Text = "RalleNia";
            superToolTip3.Items.Add(toolTipTitleItem5);
            superToolTip3.Items.Add(toolTipItem3);
            superToolTip3.Items.Add(toolTipSeparatorItem3);
            superToolTip3.Items.Add(toolTipTitleItem6);
            this.SendCaptchaSimpleButton.SuperTip = superToolTip3;
            this.SendCaptchaSimpleButton.TabIndex = 4;
            this.SendCaptchaSimpleButton.Text = "Confirmar";
            this.SendCaptchaSimpleButton.Click += new System.EventHandler(this.SendCaptchaSimpleButton_Click);
            // 
            // CaptchaPictureBox
            // 
            this.CaptchaPictureBox.Location = new System.Drawing.Point(43, 24);
            this.CaptchaPictureBox.Name = "CaptchaPictureBox";
            this.CaptchaPictureBox.Size = new System.Drawing.Size(244, 104);
            this.CaptchaPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.CaptchaPictureBox.TabIndex = 3;
            this.CaptchaPictureBox.TabStop = false;
            // 
            // CaptchaTextEdit
            // 
            this.CaptchaTextEdit.Enabled = false;
            this.CaptchaTextEdit.Location = new System.Drawing.Point(43, 137);
            this.CaptchaTextEdit.MenuManager = this.RibbonControl;
            this.CaptchaTextEdit.Name = "CaptchaTextEdit";
            this.CaptchaTextEdit.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.CaptchaTextEdit.Size = new System.Drawing.Size(163, 20);
            toolTipTitleItem7.Text = "Captcha";
            toolTipItem4.Text = "Capturar Captcha";
            toolTipTitleItem8.Text = "RalleNia";
            superToolTip4.Items.Add(toolTipTitleItem7);
            superToolTip4.Items.Add(toolTipItem4);
            superToolTip4.Items.Add(toolTipSeparatorItem4);
            superToolTip4.Items.Add(toolTipTitleItem8);
            this.CaptchaTextEdit.SuperTip = superToolTip4;
            this.CaptchaTextEdit.TabIndex = 1;
            // 
            // CapturaGroupControl
            // 
            this.CapturaGroupControl.Controls.Add(this.PasswordLabel);
            this.CapturaGroupControl.Controls.Add(this.RFCLabel);
            this.CapturaGroupControl.Controls.Add(this.CiecPassTextEdit);
            this.CapturaGroupControl.Controls.Add(this.CiecRFCTextEdit);
            this.CapturaGroupControl.Controls.Add(this.CiecCheckEdit);
            this.CapturaGroupControl.Location = new System.Drawing.Point(3, 3);
            this.CapturaGroupControl.Name = "CapturaGroupControl";
            this.CapturaGroupControl.Size = new System.Drawing.Size(353, 162);
            this.CapturaGroupControl.TabIndex = 1;
            this.CapturaGroupControl.Text = "Captura";
            // 
            // PasswordLabel
            // 
            this.PasswordLabel.AutoSize = true;
            this.PasswordLabel.Location = new System.Drawing.Point(16, 99);
            this.PasswordLabel.Name = "PasswordLabel";
            this.PasswordLabel.Size = new System.Drawing.Size(31, 13);
            this.PasswordLabel.TabIndex = 4;
            this.PasswordLabel.Text = "CIEC";
            // 
            // RFCLabel
            // 
            this.RFCLabel.AutoSize = true;
            this.RFCLabel.Location = new System.Drawing.Point(16, 73);
            this.RFCLabel.Name = "RFCLabel";
            this.RFCLabel.Size = new System.Drawing.Size(27, 13);
            this.RFCLabel.TabIndex = 3;
            this.RFCLabel.Text = "RFC";
            // 
            // CiecPassTextEdit
            // 
            this.CiecPassTextEdit.Enabled = false;
            this.CiecPassTextEdit.Location = new System.Drawing.Point(120, 96);
            this.CiecPassTextEdit.MenuManager = this.RibbonControl;
            this.CiecPassTextEdit.Name = "CiecPassTextEdit";
            this.CiecPassTextEdit.Properties.UseSystemPasswordChar = true;
            this.CiecPassTextEdit.Size = new System.Drawing.Size(207, 20);
            toolTipTitleItem9.Text = "CIEC(Contraseña)";
            toolTipItem5.Text = "Clave de indentificación electrónica confidencial.";
            toolTipTitleItem10.Text = "RalleNia";
            superToolTip5.Items.Add(toolTipTitleItem9);
            superToolTip5.Items.Add(toolTipItem5);
            superToolTip5.Items.Add(toolTipSeparatorItem5);
            superToolTip5.Items.Add(toolTipTitleItem10);
            this.CiecPassTextEdit.SuperTip = superToolTip5;
            this.CiecPassTextEdit.TabIndex = 2;
            // 
            // CiecRFCTextEdit
            // 
            this.CiecRFCTextEdit.Enabled = false;
            this.CiecRFCTextEdit.Location = new System.Drawing.Point(120, 70);
            this.CiecRFCTextEdit.MenuManager = this.RibbonControl;
            this.CiecRFCTextEdit.Name = "CiecRFCTextEdit";
            this.CiecRFCTextEdit.Size = new System.Drawing.Size(207, 20);
            toolTipTitleItem11.Text = "RFC";
            toolTipItem6.Text = "RFC del Contribuyente.";
            toolTipTitleItem12.Text = "RalleNia";
            superToolTip6.Items.Add(toolTipTitleItem11);
            superToolTip6.Items.Add(toolTipItem6);
            superToolTip6.Items.Add(toolTipSeparatorItem6);
            superToolTip6.Items.Add(toolTipTitleItem12);
            this.CiecRFCTextEdit.SuperTip = superToolTip6;
            this.CiecRFCTextEdit.TabIndex = 1;
            // 
            // CiecCheckEdit
            // 
            this.CiecCheckEdit.Location = new System.Drawing.Point(19, 32);
            this.CiecCheckEdit.MenuManager = this.RibbonControl;
            this.CiecCheckEdit.Name = "CiecCheckEdit";
            this.CiecCheckEdit.Properties.Caption = "Acceso por CIEC";
            this.CiecCheckEdit.Size = new System.Drawing.Size(139, 19);
            toolTipTitleItem13.Text = "Acceso por Contraseña";
            toolTipItem7.Text = "Activar si va realizar las descargas de comprobantes mediante CIEC.";
            toolTipTitleItem14.Text = "RalleNia";
            superToolTip7.Items.Add(toolTipTitleItem13);
            superToolTip7.Items.Add(toolTipItem7);
            superToolTip7.Items.Add(toolTipSeparatorItem7);
            superToolTip7.Items.Add(toolTipTitleItem14);
            this.CiecCheckEdit.SuperTip = superToolTip7;
            this.CiecCheckEdit.TabIndex = 0;
            this.CiecCheckEdit.CheckedChanged += new System.EventHandler(this.CiecCheckEdit_CheckedChanged);
            // 
            // ProgresoGroupControl
            // 
            this.ProgresoGroupControl.Controls.Add(this.EmitidasLabelControl);
            this.ProgresoGroupControl.Controls.Add(this.RecibidasLabelControl);
            this.ProgresoGroupControl.Controls.Add(this.TotalDownLabelControl);
            this.ProgresoGroupControl.Controls.Add(this.TotalLabelControl);
            this.ProgresoGroupControl.Location = new System.Drawing.Point(12, 278);
            this.ProgresoGroupControl.Name = "ProgresoGroupControl";
            this.ProgresoGroupControl.Size = new System.Drawing.Size(769, 148);
            this.ProgresoGroupControl.TabIndex = 11;
            // 
            // EmitidasLabelControl
            // 
            this.EmitidasLabelControl.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.EmitidasLabelControl.Appearance.Options.UseFont = true;
            this.EmitidasLabelControl.Location = new System.Drawing.Point(17, 73);
            this.EmitidasLabelControl.Name = "EmitidasLabelControl";
            this.EmitidasLabelControl.Size = new System.Drawing.Size(130, 14);
            this.EmitidasLabelControl.TabIndex = 10;
            this.EmitidasLabelControl.Text = "Emitidas Encontradas: 0";
            // 
            // RecibidasLabelControl
            // 
            this.RecibidasLabelControl.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.RecibidasLabelControl.Appearance.Options.UseFont = true;
            this.RecibidasLabelControl.Location = new System.Drawing.Point(17, 53);
            this.RecibidasLabelControl.Name = "RecibidasLabelControl";
            this.RecibidasLabelControl.Size = new System.Drawing.Size(139, 14);
            this.RecibidasLabelControl.TabIndex = 9;
            this.RecibidasLabelControl.Text = "Recibidas Encontradas : 0";
            // 
            // TotalDownLabelControl
            // 
            this.TotalDownLabelControl.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.TotalDownLabelControl.Appearance.Options.UseFont = true;
            this.TotalDownLabelControl.Location = new System.Drawing.Point(17, 106);
            this.TotalDownLabelControl.Name = "TotalDownLabelControl";
            this.TotalDownLabelControl.Size = new System.Drawing.Size(166, 14);
            this.TotalDownLabelControl.TabIndex = 8;
            this.TotalDownLabelControl.Text = "Comprobantes Descargados: 0";
            // 
            // TotalLabelControl
            // 
            this.TotalLabelControl.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.TotalLabelControl.Appearance.Options.UseFont = true;
            this.TotalLabelControl.Location = new System.Drawing.Point(17, 33);
            this.TotalLabelControl.Name = "TotalLabelControl";
            this.TotalLabelControl.Size = new System.Drawing.Size(166, 14);
            this.TotalLabelControl.TabIndex = 6;
            this.TotalLabelControl.Text = "Comprobantes Encontrados: 0";
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem3});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(793, 438);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.panelControl6;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(773, 34);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.NavigationPane;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 34);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(773, 232);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.ProgresoGroupControl;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 266);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(773, 152);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "General";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.StartBarButtonItem);
            this.ribbonPageGroup1.ItemLinks.Add(this.StopBarButtonItem);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "Proceso";
            // 
            // StartBarButtonItem
            // 
            this.StartBarButtonItem.Caption = "Iniciar";
            this.StartBarButtonItem.Id = 10;
            this.StartBarButtonItem.ImageOptions.Image = global::SATDownloader.Properties.Resources.StartProcess;
            this.StartBarButtonItem.Name = "StartBarButtonItem";
            this.StartBarButtonItem.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            toolTipTitleItem15.Text = "Iniciar";
            toolTipItem8.Text = "Pulse para empezar el proceso de búsqueda, descarga e importación de comprobantes.";
            toolTipTitleItem16.Text = "RalleNia";
            superToolTip8.Items.Add(toolTipTitleItem15);
            superToolTip8.Items.Add(toolTipItem8);
            superToolTip8.Items.Add(toolTipSeparatorItem8);
            superToolTip8.Items.Add(toolTipTitleItem16);
            this.StartBarButtonItem.SuperTip = superToolTip8;
            this.StartBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.StartbarButtonItem_ItemClick);
            // 
            // StopBarButtonItem
            // 
            this.StopBarButtonItem.Caption = "Detener";
            this.StopBarButtonItem.Enabled = false;
            this.StopBarButtonItem.Id = 11;
            this.StopBarButtonItem.ImageOptions.Image = global::SATDownloader.Properties.Resources.StopProcess;
            this.StopBarButtonItem.ImageOptions.LargeImage = global::SATDownloader.Properties.Resources.StopProcess;
            this.StopBarButtonItem.Name = "StopBarButtonItem";
            this.StopBarButtonItem.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            toolTipTitleItem17.Text = "Detener";
            toolTipItem9.Text = "Pulse para detener el proceso de busqueda y descarga de Comprobantes.";
            toolTipTitleItem18.Text = "RalleNia";
            superToolTip9.Items.Add(toolTipTitleItem17);
            superToolTip9.Items.Add(toolTipItem9);
            superToolTip9.Items.Add(toolTipSeparatorItem9);
            superToolTip9.Items.Add(toolTipTitleItem18);
            this.StopBarButtonItem.SuperTip = superToolTip9;
            this.StopBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.StopBarButtonItem_ItemClick);
            // 
            // DownloadForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(793, 599);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("xSDP100010.IconOptions.Icon")));
            this.Name = "DownloadForm";
            this.Text = "Importación +2000";
            this.Load += new System.EventHandler(this.XSTP100010_Load);
            this.Shown += new System.EventHandler(this.XSDP100010_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.RibbonControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ClientPanel)).EndInit();
            this.ClientPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GeneralSmallImageCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RepositoryItemProgressBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl6)).EndInit();
            this.panelControl6.ResumeLayout(false);
            this.panelControl6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NavigationPane)).EndInit();
            this.NavigationPane.ResumeLayout(false);
            this.BasicNavigationPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GroupControlComprobante)).EndInit();
            this.GroupControlComprobante.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.RecibidasCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmitidasCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GroupControlPeriodo)).EndInit();
            this.GroupControlPeriodo.ResumeLayout(false);
            this.GroupControlPeriodo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.EndDateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EndDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.StartDateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.StartDateEdit.Properties)).EndInit();
            this.ExtrasNavigationPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.EmpProcheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmployesCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProductsCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SupProdCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SuppliersCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ClientsCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.OverWriteCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.KeepFilesCheckEdit.Properties)).EndInit();
            this.navigationPageAcceso.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.CaptchaGroupControl)).EndInit();
            this.CaptchaGroupControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.CaptchaPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CaptchaTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CapturaGroupControl)).EndInit();
            this.CapturaGroupControl.ResumeLayout(false);
            this.CapturaGroupControl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CiecPassTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CiecRFCTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CiecCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProgresoGroupControl)).EndInit();
            this.ProgresoGroupControl.ResumeLayout(false);
            this.ProgresoGroupControl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.PanelControl panelControl6;
        /// <summary>
        /// Its designer text is the format string that Shown fills in.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl CompanyLabelControl;
        /// <summary>
        /// Holds its pages in the order Basic, Extras, Login, and IsFormValid selects the Login
        /// page by index.
        /// </summary>
        private DevExpress.XtraBars.Navigation.NavigationPane NavigationPane;
        private DevExpress.XtraBars.Navigation.NavigationPage BasicNavigationPage;
        private DevExpress.XtraEditors.GroupControl GroupControlComprobante;
        private DevExpress.XtraEditors.CheckEdit RecibidasCheckEdit;
        private DevExpress.XtraEditors.CheckEdit EmitidasCheckEdit;
        private DevExpress.XtraEditors.GroupControl GroupControlPeriodo;
        private DevExpress.XtraEditors.DateEdit EndDateEdit;
        private DevExpress.XtraEditors.DateEdit StartDateEdit;
        private DevExpress.XtraEditors.LabelControl labelControlFechaFin;
        private DevExpress.XtraEditors.LabelControl labelControlFechaInicial;
        private DevExpress.XtraBars.Navigation.NavigationPage ExtrasNavigationPage;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.CheckEdit EmpProcheckEdit;
        private DevExpress.XtraEditors.CheckEdit EmployesCheckEdit;
        private DevExpress.XtraEditors.CheckEdit ProductsCheckEdit;
        private DevExpress.XtraEditors.CheckEdit SupProdCheckEdit;
        private DevExpress.XtraEditors.CheckEdit SuppliersCheckEdit;
        private DevExpress.XtraEditors.CheckEdit ClientsCheckEdit;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.CheckEdit OverWriteCheckEdit;
        private DevExpress.XtraEditors.CheckEdit KeepFilesCheckEdit;
        private DevExpress.XtraEditors.GroupControl ProgresoGroupControl;
        /// <summary>
        /// This label and the other three in the progress group are rewritten by SETTOTALES.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl TotalDownLabelControl;
        private DevExpress.XtraEditors.LabelControl TotalLabelControl;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.BarButtonItem StartBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem StopBarButtonItem;
        private DevExpress.XtraBars.Navigation.NavigationPage navigationPageAcceso;
        /// <summary>
        /// Its state chooses CIEC or Fiel in StartProcess and is passed to PhpProcess through
        /// DownloadProcess.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit CiecCheckEdit;
        private DevExpress.XtraEditors.GroupControl CapturaGroupControl;
        private DevExpress.XtraEditors.TextEdit CiecPassTextEdit;
        private DevExpress.XtraEditors.TextEdit CiecRFCTextEdit;
        private System.Windows.Forms.Label PasswordLabel;
        private System.Windows.Forms.Label RFCLabel;
        private DevExpress.XtraEditors.GroupControl CaptchaGroupControl;
        private DevExpress.XtraEditors.TextEdit CaptchaTextEdit;
        /// <summary>
        /// Displays captcha.png by file path, set from the watcher thread through Invoke and from
        /// the captcha button.
        /// </summary>
        private System.Windows.Forms.PictureBox CaptchaPictureBox;
        private DevExpress.XtraEditors.LabelControl EmitidasLabelControl;
        private DevExpress.XtraEditors.LabelControl RecibidasLabelControl;
        private DevExpress.XtraEditors.SimpleButton SendCaptchaSimpleButton;
        #endregion
    }
}
