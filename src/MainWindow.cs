/*
 * Holds the program-wide settings the other classes read and set: the connection-string template,
 * the store file name, the Dropbox folder found at start-up and a reload flag.
 */
using System;
using System.IO;

namespace PassStore
{
    public static class MainWindow
    {
        public static string connString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=**FILE**";
        public static string fileName = "";
        public static string dropBoxPath = findDropBox();
        public static bool reloadItems = false;

        public static string getFileName()
        {
            // Quotes the name so that a path with spaces or semicolons stays a single Data Source
            // value.
            return "\"" + fileName + "\"";
        }

        private static string findDropBox()
        {
            string path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "Dropbox");
            // An empty string means there is no Dropbox folder under the user profile.
            return Directory.Exists(path) ? path : "";
        }
    }
}
