/*
 * Starts the program from the command line. With exactly one argument, it takes that argument as
 * the store file. If the file is missing, it creates it from the Access.sql schema that sits
 * beside the executable, then runs the Access dialog until the dialog closes. Any other argument
 * count only prints usage.
 */
using System;
using System.Data.OleDb;
using System.IO;
using System.Windows.Forms;

namespace PassStore
{
    public static class Program
    {
        [STAThread]
        public static void Main(string[] args)
        {
            if (args.Length != 1)
            {
                Console.WriteLine("Usage: mono PassStore.exe <store file>");
                return;
            }
            MainWindow.fileName = args[0];
            if (!File.Exists(MainWindow.fileName))
            {
                createStore();
            }
            Application.Run(new Access());
        }

        public static void createStore()
        {
            string schema = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Access.sql"));
            // The quoted file name replaces the **FILE** placeholder, and the whole schema file is
            // sent as one command.
            OleDbConnection objConn = new OleDbConnection(MainWindow.connString.Replace("**FILE**", MainWindow.getFileName()));
            objConn.Open();
            OleDbCommand myCommand = new OleDbCommand(schema, objConn);
            myCommand.ExecuteNonQuery();
            objConn.Close();
        }
    }
}
