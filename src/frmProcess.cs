/*
 * Builds the ribbon in code: a General page with one group of three buttons keyed SDA, SDB and
 * CHK. Each button hands its key to CLS_MenuOptions and runs that option. EndInit comes after the
 * pages are added, because the ribbon lays out its tabs from them.
 */
using System.Drawing;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using NASA.CONSOFT.WinForms;
using SATDownloader.Classes;

namespace SATDownloader
{
    /// <summary>The main window: one ribbon button for each interactive menu option.</summary>
    public class frmProcess : eBookGeneralRibbonForm
    {
        public frmProcess()
        {
            var group = new RibbonPageGroup { Text = "Opciones" };
            foreach (var (key, caption) in new[] { ("SDA", "Importación +2000"), ("SDB", "Descargas +2000 x UUID"), ("CHK", "Verificación de Tablas") })
            {
                var item = new BarButtonItem { Caption = caption, Name = key };
                item.ImageOptions.Image = Properties.Resources.StartProcess;
                // The foreach variable is captured fresh on each pass, so each button runs its own
                // key.
                item.ItemClick += (sender, e) => new CLS_MenuOptions(key).PerformOption();
                group.ItemLinks.Add(item);
            }
            var page = new RibbonPage { Text = "General" };
            page.Groups.Add(group);
            RibbonControl.Pages.Add(page);
            RibbonControl.EndInit();

            Name = "frmProcess";
            Text = Properties.Resources.ProgramName;
            ClientSize = new Size(640, 360);
            // The panel fills the space between the ribbon and a 24-pixel strip at the bottom; for
            // example, a ribbon 130 high leaves 360 − 130 − 24 = 206.
            ClientPanel.Bounds = new Rectangle(0, RibbonControl.Height, 640, 360 - RibbonControl.Height - 24);
            FormNameBarStaticItem.Caption = Name;
        }
    }
}
