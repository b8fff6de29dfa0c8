// Stand-in for the maker's in-house framework (NASA.PROCNASA, not to be had here): configuration
// file, connection strings, data access, users and the unattended option launcher.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using Npgsql;
using NASA.CONSOFT.WinForms.Common;
using NASA.PROCNASA.BusinessLayer;
using NASA.PROCNASA.Classes;
using NASA.PROCNASA.DataAccess;
using NASA.PROCNASA.DataModel;

namespace NASA.PROCNASA
{
    public class CLS_Execute
    {
        /// <summary>Runs a program's menu option unattended: parameters are LOGIN PASSWORD OPTION
        /// PARAM...; the option class is the BaseMenuOptions of the assembly named (in folder), or
        /// of the program itself when the name is empty. An unknown user runs nothing.</summary>
        public void ExecuteOptionByList(string assemblyName, List<string> parameters, string folder)
        {
            if (!CLS_USUARIO.ExistUsuario_(parameters[0], parameters[1]))
                return;
            Classes.GLOBAL.gUsuario = CLS_USUARIO.GetUsuaurioByLogin_(parameters[0]);
            var assembly = string.IsNullOrEmpty(assemblyName)
                ? Assembly.GetEntryAssembly()
                : Assembly.LoadFrom(Path.Combine(folder, assemblyName));
            var optionType = assembly.GetTypes().First(type => type.IsSubclassOf(typeof(BaseMenuOptions)));
            var option = (BaseMenuOptions)Activator.CreateInstance(optionType, parameters[2]);
            option.ParameterList.AddRange(parameters.Skip(3));
            option.PerformOption();
        }
    }
}

namespace NASA.PROCNASA.GLOBAL
{
    public static class Global
    {
        public static string EbookConnectionString => Classes.GLOBAL.CONFIG.CONN_STRING_BOOK;
    }
}

namespace NASA.PROCNASA.Classes
{
    public static class GLOBAL
    {
        public static USUARIO gUsuario;
        public static string SateliteProductName;
        public static string SateliteProductVersion;
        public static CLS_Config99 CONFIG;
    }

    /// <summary>The configuration file NAME.ini in a folder: one KEY=VALUE a line.</summary>
    public class CLS_Config99
    {
        private readonly string _path;
        private Dictionary<string, string> _values = new Dictionary<string, string>();

        public CLS_Config99(string name, string folder) { _path = Path.Combine(folder, name + ".ini"); }

        public string this[string key] => _values[key];
        public string SystemConnectionString { get; set; }
        public string EstuderConnectionString { get; set; }
        public string PassConnectionString { get; set; }
        public string CONN_STRING_SIST { get; set; }
        public string CONN_STRING_PASS { get; set; }
        public string CONN_STRING_BOOK { get; set; }

        public void Read()
        {
            _values = File.ReadAllLines(_path)
                .Where(line => line.Contains("=") && !line.TrimStart().StartsWith("#"))
                .Select(line => line.Split(new[] { '=' }, 2))
                .ToDictionary(pair => pair[0].Trim(), pair => pair[1].Trim());
            _values.TryGetValue(nameof(SystemConnectionString), out var system);
            _values.TryGetValue(nameof(EstuderConnectionString), out var estuder);
            _values.TryGetValue(nameof(PassConnectionString), out var pass);
            SystemConnectionString = system;
            EstuderConnectionString = estuder;
            PassConnectionString = pass;
        }
    }

    public static class SysFunctions
    {
        /// <summary>Sets GLOBAL.CONFIG from Nasa.ini in the working folder.</summary>
        public static void ConfigureConnectionString()
        {
            var config = new CLS_Config99("Nasa", Environment.CurrentDirectory);
            config.Read();
            config.CONN_STRING_SIST = config.EstuderConnectionString;
            config.CONN_STRING_PASS = config.PassConnectionString;
            config.CONN_STRING_BOOK = config.SystemConnectionString;
            GLOBAL.CONFIG = config;
        }

        /// <summary>As above, with project N's database (key ProjectNConnectionString) as the system one.</summary>
        public static void ConfigureConnectionString(int projectId)
        {
            ConfigureConnectionString();
            GLOBAL.CONFIG.SystemConnectionString = GLOBAL.CONFIG.CONN_STRING_BOOK = GLOBAL.CONFIG[$"Project{projectId}ConnectionString"];
        }
    }
}

namespace NASA.PROCNASA.DataModel
{
    public class USUARIO
    {
        public string Login { get; set; }
        public string Nombre { get; set; }
    }
}

namespace NASA.PROCNASA.BusinessLayer
{
    /// <summary>The users of the PASS database (table usuarios, stubs/nasa.sql).</summary>
    public class CLS_USUARIO
    {
        public static bool ExistUsuario_(string login, string password)
        {
            return Convert.ToInt64(SqlHelper.ExecuteScalar(Classes.GLOBAL.CONFIG.CONN_STRING_PASS,
                "SELECT COUNT(*) FROM usuarios WHERE login = @login AND password = @password",
                ("login", login), ("password", password))) > 0;
        }

        public static USUARIO GetUsuaurioByLogin_(string login)
        {
            var row = SqlHelper.ExecuteDataTable(Classes.GLOBAL.CONFIG.CONN_STRING_PASS,
                "SELECT login, nombre FROM usuarios WHERE login = @login", ("login", login)).Rows[0];
            return new USUARIO { Login = (string)row["login"], Nombre = row["nombre"] as string };
        }
    }
}

namespace NASA.PROCNASA.DataAccess
{
    /// <summary>PostgreSQL access; values are passed as named parameters (null becomes NULL).</summary>
    public static class SqlHelper
    {
        public static bool VerifyDatabaseConnection(string connectionString)
        {
            try
            {
                using (var connection = new NpgsqlConnection(connectionString))
                    connection.Open();
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public static int ExecuteNonQuery(string connectionString, string commandText, params (string Name, object Value)[] parameters)
        {
            using (var connection = new NpgsqlConnection(connectionString))
            using (var command = CreateCommand(connection, commandText, parameters))
                return command.ExecuteNonQuery();
        }

        public static object ExecuteScalar(string connectionString, string commandText, params (string Name, object Value)[] parameters)
        {
            using (var connection = new NpgsqlConnection(connectionString))
            using (var command = CreateCommand(connection, commandText, parameters))
                return command.ExecuteScalar();
        }

        public static DataTable ExecuteDataTable(string connectionString, string commandText, params (string Name, object Value)[] parameters)
        {
            using (var connection = new NpgsqlConnection(connectionString))
            using (var command = CreateCommand(connection, commandText, parameters))
            using (var reader = command.ExecuteReader())
            {
                var table = new DataTable();
                table.Load(reader);
                return table;
            }
        }

        private static NpgsqlCommand CreateCommand(NpgsqlConnection connection, string commandText, (string Name, object Value)[] parameters)
        {
            connection.Open();
            var command = new NpgsqlCommand(commandText, connection);
            foreach (var (name, value) in parameters)
                command.Parameters.AddWithValue(name, value ?? DBNull.Value);
            return command;
        }
    }
}
