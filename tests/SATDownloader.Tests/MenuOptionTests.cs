/*
 * Drives the interactive menu options through FormDriver. Each test opens an option by its key,
 * waits for the form and its company data, then sets controls and clicks buttons by field name
 * through Do and Get. It answers the message boxes that follow and finally checks the database,
 * the import folder and the captcha file. SAT_CAPTCHA and SAT_PAUSE are set process-wide before a
 * form opens. SAT_PAUSE is put back to 0 in finally blocks so that a failed assertion does not
 * leave it set for later tests.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using NASA.PROCNASA.DataAccess;
using SATDownloader.Classes;
using SATDownloader.Forms;
using Xunit;

namespace SATDownloader.Tests
{
    /// <summary>The interactive options, each opened as frmProcess opens it.</summary>
    [Collection("app")]
    public class MenuOptionTests
    {
        /// <summary>
        /// The only UUID expected to have cancelado true after the full download of the sample
        /// period.
        /// </summary>
        private const string CancelledUuid = "CFA042C1-B560-4F5E-8332-42C084C5140B";
        private readonly AppFixture _app;

        public MenuOptionTests(AppFixture app) { _app = app; }

        private static FormDriver Open(string key) => new FormDriver(() => new CLS_MenuOptions(key).PerformOption());

        /// <summary>Waits until Shown has filled the company data and ended, when the wait cursor goes.</summary>
        private static void WaitCompanyData(FormDriver driver)
        {
            var label = driver.Field<LabelControl>("CompanyLabelControl");
            // The lambda yields null while the label still holds its {0} template or the form
            // still shows a non-default cursor, and yields the label text once both are done.
            FormDriver.Wait(() => driver.Get(() => label.Text.Contains("{0}") || driver.Form.Cursor != Cursors.Default ? null : label.Text));
        }

        private static void Check(FormDriver driver, params string[] names) =>
            driver.Do(() => { foreach (var name in names) driver.Field<CheckEdit>(name).Checked = true; });

        private static void SetPeriod(FormDriver driver, DateTime start, DateTime end) => driver.Do(() =>
        {
            driver.Field<DateEdit>("StartDateEdit").EditValue = start;
            driver.Field<DateEdit>("EndDateEdit").EditValue = end;
        });

        private static FormDriver OpenWithCompanyData<T>(string key) where T : Form
        {
            var driver = Open(key);
            // The form must exist before Field can look up its label.
            driver.WaitForm<T>();
            WaitCompanyData(driver);
            return driver;
        }

        /// <summary>Waits for the captcha, answers it wrong (a new picture comes) and then right.</summary>
        private static void AnswerCaptcha(FormDriver driver, string paneName)
        {
            var captcha = driver.Field<TextEdit>("CaptchaTextEdit");
            var box = driver.Field<PictureBox>("CaptchaPictureBox");
            var pane = driver.Field<NavigationPane>(paneName);
            // Waits for three conditions: the captcha field is enabled, the picture has a
            // location, and the pane shows page index 2.
            FormDriver.Wait(() => driver.Get(() => captcha.Enabled && !string.IsNullOrEmpty(box.ImageLocation) && pane.SelectedPageIndex == 2 ? captcha : null));
            // The current picture is read before the wrong answer so that the replacement can be
            // compared with it.
            var picture = File.ReadAllBytes("captcha.png");
            driver.Do(() => captcha.Text = "WRONG1");
            driver.Click("Confirmar");
            // The field being cleared is the sign that the wrong answer was rejected.
            FormDriver.Wait(() => driver.Get(() => captcha.Text == "" ? captcha : null));
            Assert.NotEqual(picture, File.ReadAllBytes("captcha.png"));
            // The new picture is written to the same file, and the box points at its full path.
            Assert.Equal(Path.GetFullPath("captcha.png"), driver.Get(() => box.ImageLocation));
            // This answer matches the SAT_CAPTCHA value the callers set.
            driver.Do(() => captcha.Text = "ABC234");
            driver.Click("Confirmar");
        }

        private long Count(string sql) => _app.Count(sql);

        [Fact]
        public void Chk_AsksThenCreatesMissingTablesKeepingRows()
        {
            // Dropping a table lets CHK show that it recreates a missing one.
            SqlHelper.ExecuteNonQuery(_app.Connection, "DROP TABLE trabajadores");
            using (var driver = Open("CHK"))
                Assert.Equal("¿Confirma que desea ejecutar el proceso de verificación de tabla?", driver.Answer(DialogResult.No));
            // Answering No leaves the table missing.
            Assert.Equal(0L, Count("SELECT COUNT(*) FROM pg_tables WHERE tablename = 'trabajadores'"));

            using (var driver = Open("CHK"))
            {
                driver.Answer(DialogResult.Yes);
                Assert.Equal("Proceso Finalizado Correctamente.", driver.Answer());
            }
            // The table is back and empty, while the single company row survived the check.
            Assert.Equal(0L, Count("SELECT COUNT(*) FROM trabajadores"));
            Assert.Equal(1L, Count("SELECT COUNT(*) FROM empresa"));
        }

        [Fact]
        public void Sda_ShowsTheStoredCompanyData()
        {
            using (var driver = OpenWithCompanyData<DownloadForm>("SDA"))
            {
                Assert.Equal("Datos de la Empresa:   DES010101AA1 - DESCARGAS DEMO SA DE CV", driver.Get(() => driver.Field<LabelControl>("CompanyLabelControl").Text));
                Assert.Equal(DateTime.Today, driver.Get(() => driver.Field<DateEdit>("StartDateEdit").DateTime));
                Assert.Equal(DateTime.Today, driver.Get(() => driver.Field<DateEdit>("EndDateEdit").DateTime));
                var flags = new[] { "ClientsCheckEdit", "SuppliersCheckEdit", "SupProdCheckEdit", "ProductsCheckEdit", "EmployesCheckEdit", "EmpProcheckEdit" };
                // The import flags shown come from the stored company data: clients, suppliers,
                // products and employees are on, while supplier products and employee concepts are
                // off.
                Assert.Equal(new[] { true, true, false, true, true, false }, driver.Get(() => flags.Select(name => driver.Field<CheckEdit>(name).Checked).ToArray()));

                driver.Click("Login");
                Check(driver, "CiecCheckEdit");
                var rfc = driver.Field<TextEdit>("CiecRFCTextEdit");
                var ciec = driver.Field<TextEdit>("CiecPassTextEdit");
                // Checking CIEC shows both credential fields, already filled with the fixture's
                // RFC and the stored password.
                Assert.Equal((true, AppFixture.Rfc, true, "ciec1234"), driver.Get(() => (rfc.Visible, rfc.Text, ciec.Visible, ciec.Text)));
            }
        }

        [Fact]
        public void Sda_DownloadsAPeriodByFielAndImportsIt()
        {
            _app.Clear();
            using (var driver = OpenWithCompanyData<DownloadForm>("SDA"))
            {
                Check(driver, "EmitidasCheckEdit", "RecibidasCheckEdit");
                SetPeriod(driver, new DateTime(2026, 11, 1), new DateTime(2026, 11, 30));
                driver.Click("Iniciar");
                Assert.Equal("Proceso Finalizado", driver.Answer());
                var labels = new[] { "EmitidasLabelControl", "RecibidasLabelControl", "TotalLabelControl", "TotalDownLabelControl" };
                // The five files found are 3 emitted plus 2 received, and all five were
                // downloaded.
                Assert.Equal(new[] { "Emitidas Encontradas: 3", "Recibidas Encontradas: 2", "Comprobantes Encontrados: 5", "Comprobantes Descargados: 5" },
                    driver.Get(() => labels.Select(name => driver.Field<LabelControl>(name).Text).ToArray()));
            }
            Assert.Equal(3L, Count("SELECT COUNT(*) FROM comprobantes WHERE tipo = 'E'"));
            Assert.Equal(2L, Count("SELECT COUNT(*) FROM comprobantes WHERE tipo = 'R'"));
            // The download is followed by an import, which marks the cancelled UUID, fills clients
            // and workers, and empties the import folder.
            Assert.Equal(CancelledUuid, _app.Scalar("SELECT string_agg(uuid, ',') FROM comprobantes WHERE cancelado"));
            Assert.Equal(2L, Count("SELECT COUNT(*) FROM clientes"));
            Assert.Equal(1L, Count("SELECT COUNT(*) FROM trabajadores"));
            Assert.Empty(Directory.GetFiles(AppFixture.ImportFolder));
        }
    
        [Fact]
        public void Sda_ByCiecAsksForTheCaptchaUntilItIsRight()
        {
            _app.Clear();
            Environment.SetEnvironmentVariable("SAT_CAPTCHA", "ABC234");
            using (var driver = OpenWithCompanyData<DownloadForm>("SDA"))
            {
                Check(driver, "RecibidasCheckEdit", "CiecCheckEdit");
                SetPeriod(driver, new DateTime(2026, 11, 1), new DateTime(2026, 11, 30));
                driver.Click("Iniciar");
                AnswerCaptcha(driver, "NavigationPane");
                Assert.Equal("Proceso Finalizado", driver.Answer());
            }
            Assert.Equal(2L, Count("SELECT COUNT(*) FROM comprobantes WHERE tipo = 'R'"));
            // The captcha picture is deleted once the process ends.
            Assert.False(File.Exists("captcha.png"));
        }

        [Fact]
        public void Sda_SaysWhyItCannotDownload()
        {
            using (var driver = OpenWithCompanyData<DownloadForm>("SDA"))
            {
                driver.Click("Iniciar");
                // With no comprobante type checked, the process does not start.
                Assert.Equal("Seleccione el tipo de comprobante", driver.Answer());

                Check(driver, "EmitidasCheckEdit");
                SetPeriod(driver, new DateTime(2026, 1, 1), new DateTime(2026, 1, 31));
                driver.Click("Iniciar");
                // For a period with no comprobantes, the all-zero result text is shown as the
                // message.
                Assert.Equal("EMITIDAS: 0 RECIBIDAS: 0 ENCONTRADOS: 0 DOWNLOADED: 0", driver.Answer());

                Check(driver, "CiecCheckEdit");
                driver.Do(() => driver.Field<TextEdit>("CiecPassTextEdit").Text = "");
                driver.Click("Iniciar");
                // An empty CIEC password stops the process before any download.
                Assert.Equal("No se Ingresaron los datos de RFC y Contraseña, Favor de verificar", driver.Answer());
            }
        }

        [Fact]
        public void Sda_StopImportsWhatWasAlreadyDownloaded()
        {
            _app.Clear();
            Environment.SetEnvironmentVariable("SAT_PAUSE", "2");
            // Starts a full download and stops it once at least two files have arrived. It
            // confirms the stop and returns the message that follows, after waiting until Start is
            // enabled again, which means the process is over.
            string Stop()
            {
                using (var driver = OpenWithCompanyData<DownloadForm>("SDA"))
                {
                    Check(driver, "EmitidasCheckEdit", "RecibidasCheckEdit");
                    SetPeriod(driver, new DateTime(2026, 11, 1), new DateTime(2026, 11, 30));
                    driver.Click("Iniciar");
                    FormDriver.Wait(() => Directory.GetFiles(AppFixture.ImportFolder).Length >= 2 ? "" : null);
                    driver.Click("Detener");
                    Assert.StartsWith("Al detener el proceso", driver.Answer(DialogResult.Yes));
                    var message = driver.Answer();
                    var start = driver.Field<BarButtonItem>("StartBarButtonItem");
                    FormDriver.Wait(() => driver.Get(() => start.Enabled ? start : null));
                    return message;
                }
            }
            try
            {
                // Stopping after two files, and before all five, leaves between 2 and 4 imported
                // rows.
                Assert.Equal("Proceso Completado.", Stop());
                Assert.InRange(Count("SELECT COUNT(*) FROM comprobantes"), 2L, 4L);
                System.Threading.Thread.Sleep(2500);
                // After the pause, the files that were downloaded and imported are gone from the
                // folder.
                Assert.Empty(Directory.GetFiles(AppFixture.ImportFolder));

                SqlHelper.ExecuteNonQuery(_app.Connection, "DROP TABLE comprobantes");
                // Without the comprobantes table, the import run on stop fails and its error
                // message is shown.
                Assert.StartsWith("LaunchImportation: ", Stop());
            }
            finally
            {
                Environment.SetEnvironmentVariable("SAT_PAUSE", "0");
            }
        }

        [Fact]
        public void Sdb_StopShowsAFailedImportOfWhatWasDownloaded()
        {
            _app.Clear();
            // The table is dropped up front so that importing whatever was downloaded before the
            // stop fails.
            SqlHelper.ExecuteNonQuery(_app.Connection, "DROP TABLE comprobantes");
            Environment.SetEnvironmentVariable("SAT_PAUSE", "2");
            try
            {
                using (var driver = OpenWithCompanyData<xSDP110010>("SDB"))
                {
                    // Three UUIDs separated only by spaces.
                    driver.Do(() => driver.Field<ButtonEdit>("UUIDEmitidostextEdit").Text =
                        "95677962-22A7-4DCE-8A42-18F2C3159A3C 2934EF58-8B0C-4EDF-8D2B-1E903BE747BE A964230A-6D6A-47A7-BF06-47AE025B86F1");
                    driver.Click("Iniciar");
                    FormDriver.Wait(() => Directory.GetFiles(AppFixture.ImportFolder).Length >= 1 ? "" : null);
                    driver.Click("Detener");
                    driver.Answer(DialogResult.Yes);
                    Assert.StartsWith("LaunchImportation: ", driver.Answer());
                }
            }
            finally
            {
                Environment.SetEnvironmentVariable("SAT_PAUSE", "0");
            }
        }

        [Fact]
        public void Sdb_DownloadsTypedUuidsByCiecInAFreshWorkingFolder()
        {
            _app.Clear();
            Environment.SetEnvironmentVariable("SAT_CAPTCHA", "ABC234");
            // Removing Temp makes the option create its working folder from scratch.
            if (Directory.Exists("Temp"))
                Directory.Delete("Temp", true);
            using (var driver = OpenWithCompanyData<xSDP110010>("SDB"))
            {
                Assert.Equal("Datos de la Empresa:   DES010101AA1 - DESCARGAS DEMO SA DE CV", driver.Get(() => driver.Field<LabelControl>("CompanyLabelControl").Text));
                driver.Click("Iniciar");
                Assert.Equal("No se ha ingresado UUIDs a Procesar.", driver.Answer());

                Check(driver, "CiecCheckEdit");
                driver.Do(() => driver.Field<ButtonEdit>("UUIDEmitidostextEdit").Text =
                    "95677962-22A7-4DCE-8A42-18F2C3159A3C, 2934EF58-8B0C-4EDF-8D2B-1E903BE747BE A964230A-6D6A-47A7-BF06-47AE025B86F1");
                driver.Click("Iniciar");
                AnswerCaptcha(driver, "ParamsNavigationPane");
                Assert.Equal("Proceso Finalizado", driver.Answer());
            }
            Assert.Equal(3L, Count("SELECT COUNT(*) FROM comprobantes WHERE tipo = 'E'"));
            // Only emitted UUIDs were typed, so no received rows are stored.
            Assert.Equal(0L, Count("SELECT COUNT(*) FROM comprobantes WHERE tipo = 'R'"));
        }
    }
}
