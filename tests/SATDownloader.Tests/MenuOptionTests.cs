using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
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
        private const string CancelledUuid = "CFA042C1-B560-4F5E-8332-42C084C5140B";
        private readonly AppFixture _app;

        public MenuOptionTests(AppFixture app) { _app = app; }

        private static FormDriver Open(string key) => new FormDriver(() => new CLS_MenuOptions(key).PerformOption());

        private static void WaitCompanyData(FormDriver driver)
        {
            var label = driver.Field<LabelControl>("CompanyLabelControl");
            FormDriver.Wait(() => driver.Get(() => label.Text.Contains("{0}") ? null : label.Text));
        }

        private static void Check(FormDriver driver, params string[] names) =>
            driver.Do(() => { foreach (var name in names) driver.Field<CheckEdit>(name).Checked = true; });

        private long Count(string sql) => Convert.ToInt64(_app.Scalar(sql));

        [Fact]
        public void Chk_AsksThenCreatesMissingTablesKeepingRows()
        {
            SqlHelper.ExecuteNonQuery(_app.Connection, "DROP TABLE trabajadores");
            using (var driver = Open("CHK"))
                Assert.Equal("¿Confirma que desea ejecutar el proceso de verificación de tabla?", driver.Answer(DialogResult.No));
            Assert.Equal(0L, Count("SELECT COUNT(*) FROM pg_tables WHERE tablename = 'trabajadores'"));

            using (var driver = Open("CHK"))
            {
                driver.Answer(DialogResult.Yes);
                Assert.Equal("Proceso Finalizado Correctamente.", driver.Answer());
            }
            Assert.Equal(0L, Count("SELECT COUNT(*) FROM trabajadores"));
            Assert.Equal(1L, Count("SELECT COUNT(*) FROM empresa"));
        }

        [Fact]
        public void Sda_ShowsTheStoredCompanyData()
        {
            using (var driver = Open("SDA"))
            {
                driver.WaitForm<DownloadForm>();
                WaitCompanyData(driver);
                Assert.Equal("Datos de la Empresa:   DES010101AA1 - DESCARGAS DEMO SA DE CV", driver.Get(() => driver.Field<LabelControl>("CompanyLabelControl").Text));
                Assert.Equal(DateTime.Today, driver.Get(() => driver.Field<DateEdit>("StartDateEdit").DateTime));
                Assert.Equal(DateTime.Today, driver.Get(() => driver.Field<DateEdit>("EndDateEdit").DateTime));
                var flags = new[] { "ClientsCheckEdit", "SuppliersCheckEdit", "SupProdCheckEdit", "ProductsCheckEdit", "EmployesCheckEdit", "EmpProcheckEdit" };
                Assert.Equal(new[] { true, true, false, true, true, false }, driver.Get(() => flags.Select(name => driver.Field<CheckEdit>(name).Checked).ToArray()));

                driver.Click("Login");
                Check(driver, "CiecCheckEdit");
                var rfc = driver.Field<TextEdit>("CiecRFCTextEdit");
                var ciec = driver.Field<TextEdit>("CiecPassTextEdit");
                Assert.Equal((true, AppFixture.Rfc, true, "ciec1234"), driver.Get(() => (rfc.Visible, rfc.Text, ciec.Visible, ciec.Text)));
            }
        }

        [Fact]
        public void Sda_DownloadsAPeriodByFielAndImportsIt()
        {
            _app.Clear();
            using (var driver = Open("SDA"))
            {
                driver.WaitForm<DownloadForm>();
                WaitCompanyData(driver);
                Check(driver, "EmitidasCheckEdit", "RecibidasCheckEdit");
                driver.Do(() =>
                {
                    driver.Field<DateEdit>("StartDateEdit").EditValue = new DateTime(2026, 11, 1);
                    driver.Field<DateEdit>("EndDateEdit").EditValue = new DateTime(2026, 11, 30);
                });
                driver.Click("Iniciar");
                Assert.Equal("Proceso Finalizado", driver.Answer());
                var labels = new[] { "EmitidasLabelControl", "RecibidasLabelControl", "TotalLabelControl", "TotalDownLabelControl" };
                Assert.Equal(new[] { "Emitidas Encontradas: 3", "Recibidas Encontradas: 2", "Comprobantes Encontrados: 5", "Comprobantes Descargados: 5" },
                    driver.Get(() => labels.Select(name => driver.Field<LabelControl>(name).Text).ToArray()));
            }
            Assert.Equal(3L, Count("SELECT COUNT(*) FROM comprobantes WHERE tipo = 'E'"));
            Assert.Equal(2L, Count("SELECT COUNT(*) FROM comprobantes WHERE tipo = 'R'"));
            Assert.Equal(CancelledUuid, _app.Scalar("SELECT string_agg(uuid, ',') FROM comprobantes WHERE cancelado"));
            Assert.Equal(2L, Count("SELECT COUNT(*) FROM clientes"));
            Assert.Equal(1L, Count("SELECT COUNT(*) FROM trabajadores"));
            Assert.Empty(Directory.GetFiles(AppFixture.ImportFolder));
        }
    }
}
