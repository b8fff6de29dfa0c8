using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace SATDownloader.Tests
{
    /// <summary>Runs what opens a form on the UI thread that all the tests share, as the
    /// program has one, and drives the form and its message boxes from the test, as a person would.</summary>
    public sealed class FormDriver : IDisposable
    {
        private static readonly Lazy<Control> UiThread = new Lazy<Control>(() =>
        {
            Control host = null;
            var ready = new ManualResetEventSlim();
            var thread = new Thread(() =>
            {
                host = new Control();
                host.CreateControl();
                ready.Set();
                Application.Run();
            }) { IsBackground = true };
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            ready.Wait();
            return host;
        });

        private readonly ManualResetEventSlim _done = new ManualResetEventSlim();

        public FormDriver(Action open)
        {
            UiThread.Value.BeginInvoke(new Action(() =>
            {
                try { open(); }
                finally { _done.Set(); }
            }));
        }

        public Form Form { get; private set; }

        public static T Wait<T>(Func<T> probe, int seconds = 30) where T : class
        {
            var watch = Stopwatch.StartNew();
            while (watch.Elapsed.TotalSeconds < seconds)
            {
                try
                {
                    var value = probe();
                    if (value != null)
                        return value;
                }
                catch (InvalidOperationException) { }
                Thread.Sleep(100);
            }
            throw new TimeoutException("Nothing came in time");
        }

        private static List<Form> OpenForms() => Application.OpenForms.Cast<Form>().ToList();

        public T WaitForm<T>() where T : Form
        {
            var form = Wait(() => OpenForms().OfType<T>().FirstOrDefault(f => f.IsHandleCreated && f.Visible));
            Form = form;
            return form;
        }

        /// <summary>Waits for a message box, answers it and returns its text.</summary>
        public string Answer(DialogResult result = DialogResult.OK)
        {
            var box = Wait(() => OpenForms().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm" && f.Visible));
            var text = (string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
            box.Invoke(new Action(() => box.DialogResult = result));
            Wait(() => OpenForms().Contains(box) ? null : box);
            return text;
        }

        public T Field<T>(string name) => (T)Form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Form);

        public void Do(Action action) => Form.Invoke(action);

        public TResult Get<TResult>(Func<TResult> read) => (TResult)Form.Invoke(read);

        /// <summary>Waits, as a person would, until the form's wait cursor is gone and the button with
        /// that text is enabled, then clicks it without waiting for what it opens.</summary>
        public void Click(string text)
        {
            var button = Wait(() => Get(() => Form.Cursor != Cursors.Default ? null : All(Form).OfType<Button>().FirstOrDefault(b => b.Text == text && b.Enabled)));
            Form.BeginInvoke(new Action(button.PerformClick));
        }

        private static IEnumerable<Control> All(Control parent) => parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));

        /// <summary>Closes what is still open (message boxes included) until the option returns.</summary>
        public void Dispose()
        {
            for (var tries = 0; tries < 60 && !_done.Wait(500); tries++)
                foreach (var form in OpenForms())
                    form.BeginInvoke(new Action(form.Close));
        }
    }
}
