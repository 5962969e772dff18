using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ConvertCALDELIX.Tests
{
    /// <summary>
    /// Drives the program's forms as a user would: private controls are reached by name, a button is
    /// clicked through its own Click handling, and the message boxes it shows are answered.
    /// </summary>
    static class UI
    {
        public static T Get<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
        }

        /// <summary>
        /// Clicks the button (hidden ones too) and answers each message box it shows; returns their texts.
        /// </summary>
        public static List<string> Click(Form form, string button, DialogResult answer = DialogResult.OK)
        {
            List<string> messages = new List<string>();
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToArray())
                {
                    messages.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(box));
                    box.DialogResult = answer;
                }
            };
            timer.Start();
            typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Get<Button>(form, button), new object[] { EventArgs.Empty });
            timer.Stop();
            return messages;
        }

        public static object Cell(Form form, string grid, int row, string column)
        {
            return Get<DataGridView>(form, grid).Rows[row].Cells[column].Value;
        }

        /// <summary>
        /// The rows of a grid that hold data (without the row for a new entry).
        /// </summary>
        public static int Rows(Form form, string grid)
        {
            return Get<DataGridView>(form, grid).Rows.Cast<DataGridViewRow>().Count(r => !r.IsNewRow);
        }

        /// <summary>
        /// Sets the path box and clicks its Load button; returns the message the load shows.
        /// </summary>
        public static string Load(frmTickets form, string pathBox, string button, string path)
        {
            Get<TextBox>(form, pathBox).Text = path;
            return Click(form, button).Single();
        }
    }

    /// <summary>
    /// Builds fixed-length record files: numbers little-endian, amounts in cents, dates as day, month
    /// and a 16-bit year.
    /// </summary>
    class Record
    {
        readonly byte[] data;

        public Record(int size) { data = new byte[size]; }

        public Record Number(int offset, long value, int length)
        {
            for (int i = 0; i < length; i++)
                data[offset + i] = (byte)(value >> (8 * i));
            return this;
        }

        public Record Text(int offset, string text)
        {
            for (int i = 0; i < text.Length; i++)
                data[offset + i] = (byte)text[i];
            return this;
        }

        public Record Date(int offset, int year, int month, int day)
        {
            data[offset] = (byte)day;
            data[offset + 1] = (byte)month;
            return Number(offset + 2, year, 2);
        }

        /// <summary>
        /// Writes the records and a 10-byte tail shorter than a record.
        /// </summary>
        public static string File(params Record[] records)
        {
            string path = Path.GetTempFileName();
            System.IO.File.WriteAllBytes(path, records.SelectMany(r => r.data).Concat(new byte[10]).ToArray());
            return path;
        }
    }

    /// <summary>
    /// Starts the SQL Server stand-in with a new database file on a free port, and points the tests'
    /// connection-string setting at it.
    /// </summary>
    public class StandInServer : IDisposable
    {
        readonly Process server;

        public StandInServer()
        {
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            ConnectionStringSettings setting = ConfigurationManager.ConnectionStrings["PMPlusConnectionString"];
            setting.ConnectionString = new SqlConnectionStringBuilder(setting.ConnectionString) { DataSource = "127.0.0.1," + port }.ConnectionString;

            string file = Path.GetTempFileName();
            System.IO.File.Delete(file);
            server = Process.Start(new ProcessStartInfo("mono", "SqlServer.exe " + port + " " + file)
            {
                WorkingDirectory = AppDomain.CurrentDomain.BaseDirectory,
                UseShellExecute = false
            });
            for (int i = 0; ; i++)
            {
                try
                {
                    using (new TcpClient("127.0.0.1", port))
                        return;
                }
                catch (SocketException)
                {
                    if (i == 100)
                        throw;
                    System.Threading.Thread.Sleep(100);
                }
            }
        }

        public void Dispose()
        {
            server.Kill();
        }
    }

    [CollectionDefinition("database")]
    public class DatabaseCollection : ICollectionFixture<StandInServer>
    {
    }
}
