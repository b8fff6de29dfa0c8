// Stand-in for the maker's in-house WinForms framework (NASA.PROCNASA / NASA.CONSOFT, not to be
// had here): the ribbon base form, the background callback, the loading splash and the menu
// option and table-structure bases.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using NASA.PROCNASA.Classes;

namespace NASA.CONSOFT.WinForms
{
    /// <summary>A ribbon form with a client panel under the ribbon and a status bar showing the
    /// form's name and the program message.</summary>
    public class eBookGeneralRibbonForm : RibbonForm
    {
        protected readonly RibbonControl RibbonControl = new RibbonControl();
        protected readonly PanelControl ClientPanel = new PanelControl();
        protected readonly ImageCollection GeneralSmallImageCollection = new ImageCollection();
        protected readonly RepositoryItemProgressBar RepositoryItemProgressBar1 = new RepositoryItemProgressBar();
        protected readonly BarStaticItem FormNameBarStaticItem = new BarStaticItem();
        private readonly BarStaticItem _messageBarStaticItem = new BarStaticItem();
        protected bool bEnableEvents = true;

        public eBookGeneralRibbonForm()
        {
            var statusBar = new RibbonStatusBar();
            statusBar.ItemLinks.Add(FormNameBarStaticItem);
            statusBar.ItemLinks.Add(_messageBarStaticItem);
            Controls.Add(ClientPanel);
            Controls.Add(statusBar);
            Controls.Add(RibbonControl);
        }

        /// <summary>The program's configuration (GLOBAL.CONFIG).</summary>
        protected CLS_Config99 CONFIG => GLOBAL.CONFIG;

        /// <summary>Shows the message in the status bar; callable from any thread.</summary>
        public void SetProgramMessage(string message)
        {
            if (InvokeRequired)
                BeginInvoke(new Action<string>(SetProgramMessage), message);
            else
                _messageBarStaticItem.Caption = message;
        }
    }
}

namespace NASA.CONSOFT.WinForms.Common
{
    /// <summary>A menu option of a program, chosen by its key and run with PerformOption.</summary>
    public abstract class BaseMenuOptions
    {
        protected BaseMenuOptions(string optionKey) { OptionKeys = optionKey; }

        public string OptionKeys { get; }
        public List<string> ParameterList { get; } = new List<string>();
        public abstract void PerformOption();
    }
}

namespace NASA.CONSOFT.CoreFoundation.eBook.BusinessLayer
{
    /// <summary>Base of a program's table verification, which reports its progress.</summary>
    public class CLS_AssemblyStructure
    {
        public delegate void ProgressPercentEventHandler(int Percent);
        public event ProgressPercentEventHandler ProgressPercent;
        protected void OnProgressPercent(int percent) => ProgressPercent?.Invoke(percent);
    }
}

namespace NASA.PROCNASA.BackgroundTask
{
    public class CLS_BackgroundResponseInfo
    {
        public string StepCustom { get; set; }
        public string MssgGral { get; set; }
        public string MssgDet { get; set; }
        public int IntValue { get; set; }
        public bool BoolValue { get; set; }
    }

    public class CLS_BackgroundResponse : EventArgs
    {
        public CLS_BackgroundResponse(CLS_BackgroundResponseInfo response) { Response = response; }
        public CLS_BackgroundResponseInfo Response { get; }
    }

    /// <summary>Runs worker threads and raises their steps on the thread that created it.</summary>
    public class CLS_BackgroundCallBack
    {
        private readonly SynchronizationContext _context = SynchronizationContext.Current ?? new WindowsFormsSynchronizationContext();

        public Thread ThreadToRun { get; private set; }
        public event EventHandler<CLS_BackgroundResponse> GralCallBack;

        public void RunMethod(Thread thread)
        {
            ThreadToRun = thread;
            thread.IsBackground = true;
            thread.Start();
        }

        public void FireEvent(CLS_BackgroundResponseInfo info)
        {
            _context.Send(state => GralCallBack?.Invoke(this, new CLS_BackgroundResponse(info)), null);
        }
    }
}

namespace NASA.PROCNASA.Controls
{
    /// <summary>A panel over the middle of the form with a caption, a description and a progress bar.</summary>
    public class CTRL_LoadingSplash : Panel
    {
        public enum eLoadingType { eltProgressBar, GeneralLoading }

        private readonly Label _caption = new Label { Font = new Font(FontFamily.GenericSansSerif, 10F, FontStyle.Bold), Bounds = new Rectangle(10, 8, 340, 20) };
        private readonly Label _description = new Label { Bounds = new Rectangle(10, 32, 340, 20) };
        private readonly ProgressBar _progress = new ProgressBar { Bounds = new Rectangle(10, 60, 340, 18) };

        public CTRL_LoadingSplash(Form owner, eLoadingType loadingType, HorzAlignment alignment)
        {
            Size = new Size(362, 90);
            BorderStyle = BorderStyle.FixedSingle;
            Visible = false;
            _progress.Style = loadingType == eLoadingType.eltProgressBar ? ProgressBarStyle.Continuous : ProgressBarStyle.Marquee;
            Controls.AddRange(new Control[] { _caption, _description, _progress });
            owner.Controls.Add(this);
        }

        public new void Show()
        {
            Location = new Point((Parent.ClientSize.Width - Width) / 2, (Parent.ClientSize.Height - Height) / 2);
            base.Show();
            BringToFront();
        }

        public void SetCaption(string caption) => _caption.Text = caption;
        public void SetDescription(string description) => _description.Text = description;
        public void SetProgressValue(int value) => _progress.Value = value;
    }
}
