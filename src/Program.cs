/*
 * Starts a Windows Forms program that either runs an option from the command line or opens the
 * main window. Main hooks both exception events, then ChangeConnection picks the connection string
 * and strips any [ProjectId=...] argument from the argument list that both later paths read. With
 * more than six arguments left, all but the executable path go to CLS_Execute. Otherwise
 * LoadMainConfiguration loads configuration, checks the given user, and may run one menu option
 * and exit before frmProcess is shown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using NASA.PROCNASA;
using NASA.PROCNASA.BusinessLayer;
using NASA.PROCNASA.Classes;
using NASA.PROCNASA.DataAccess;
using NASA.PROCNASA.DataModel;
using System.Diagnostics;
using System.Reflection;
using SATDownloader.Classes;
using SATDownloaderCore.Classes;

namespace SATDownloader
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.ThreadException += new System.Threading.ThreadExceptionEventHandler(Application_ThreadException);
            AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler(CurrentDomain_UnhandledException);

            List<string> parameters = Environment.GetCommandLineArgs().ToList();

            // This must come before the count check because it can shrink the list: the executable
            // path plus five arguments plus [ProjectId=3] is 7 entries before and 6 after, so the
            // window path is taken.
            ChangeConnection(parameters);

            if (parameters.Count > 6)
            {
                CLS_Execute ex = new CLS_Execute();
                // Index 0 is the executable path, so CLS_Execute receives only the user's
                // arguments.
                parameters.RemoveAt(0);
                ex.ExecuteOptionByList("", parameters, Environment.CurrentDirectory);
            }
            else
            {
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                LoadMainConfiguration(parameters);
                Application.Run(new frmProcess());
            }
        }

        private static void Application_ThreadException(object sender, System.Threading.ThreadExceptionEventArgs e)
        {
            Debug.WriteLine(e.Exception.Message);
            // UI-thread exceptions end here with a message box, and the message loop keeps
            // running.
            MessageBox.Show(e.Exception.Message, "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private static void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            Debug.WriteLine((e.ExceptionObject as Exception).Message);
            MessageBox.Show((e.ExceptionObject as Exception).Message, "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private static void ChangeConnection(List<string> parameters)
        {
            // Only the first argument containing the marker is used and removed.
            string option = parameters.Find(x => x.Contains("[ProjectId="));
            if (option == null)
            {
                SysFunctions.ConfigureConnectionString();
            }
            else
            {
                // Takes the first run of digits, so "[ProjectId=12]" gives "12"; with no digits
                // the match is empty and Convert.ToInt32 throws a FormatException.
                var number = Regex.Match(option, @"\d+").Value;
                SysFunctions.ConfigureConnectionString(Convert.ToInt32(number));
                parameters.Remove(option);
            }
        }

        private static void LoadMainConfiguration(List<string> arguments)
        {
            try
            {
                LoadNasaSys();
                // The list Main has cleaned of any [ProjectId=...] argument, so the login,
                // password and option stay at indexes 1, 2 and 3.
                var parameters = arguments.ToArray();
                // Login and password sit at indexes 1 and 2, so both must be present before the
                // check runs.
                if (parameters.Length > 2)
                {
                    if (CLS_USUARIO.ExistUsuario_(parameters[1], parameters[2]))
                    {
                        GLOBAL.gUsuario = CLS_USUARIO.GetUsuaurioByLogin_(parameters[1]);
                    }
                    else
                    {
                        MessageBox.Show("El usuario especificado no existe, favor de verificar los datos.");
                        Environment.Exit(0);
                    }
                }

                // A fourth argument names one menu option; after it runs, the program exits
                // without showing the main window.
                if (parameters.Length > 3)
                {
                    var option = parameters[3];
                    CLS_MenuOptions menu = new CLS_MenuOptions(option);
                    if (parameters.Length > 4)
                    {
                        // Every argument after the option is passed on in its original order.
                        for (int count = 4; count < parameters.Length; count++) menu.ParameterList.Add(parameters[count]);
                    }

                    menu.PerformOption();
                    Environment.Exit(0);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show($"{ex.TargetSite.Name} ::: {ex.Message}");
                // Without its configuration or a checked user the main window does not open.
                Environment.Exit(0);
            }
        }



        private static void LoadNasaSys()
        {
            GLOBAL.SateliteProductName = Properties.Resources.ProgramName;
            GLOBAL.SateliteProductVersion = FileVersionInfo.GetVersionInfo(System.Reflection.Assembly.GetExecutingAssembly().Location).FileVersion;

            // The configuration file is read only when no configuration exists or its system
            // connection string is empty.
            if (GLOBAL.CONFIG == null || string.IsNullOrEmpty(GLOBAL.CONFIG.SystemConnectionString))
            {
                GLOBAL.CONFIG = new CLS_Config99("Nasa", Environment.CurrentDirectory);
                GLOBAL.CONFIG.Read();
                // The three CONN_STRING fields are filled from the values just read.
                GLOBAL.CONFIG.CONN_STRING_SIST = GLOBAL.CONFIG.EstuderConnectionString;
                GLOBAL.CONFIG.CONN_STRING_PASS = GLOBAL.CONFIG.PassConnectionString;
                GLOBAL.CONFIG.CONN_STRING_BOOK = GLOBAL.CONFIG.SystemConnectionString;
            }

            // If the system database cannot be reached, the program exits with code 0 and shows no
            // message of its own.
            if (!SqlHelper.VerifyDatabaseConnection(GLOBAL.CONFIG.SystemConnectionString)) Environment.Exit(0);
        }
    }
}
