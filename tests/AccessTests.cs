/*
 * Drives the Access dialog through its controls and checks what it writes, reading the store back
 * with SQLite directly. The constructor points MainWindow at a fresh temporary folder and resets
 * its shared fields. The open method builds the store and shows the dialog, fill and click act on
 * controls found by name, and insert and rows write and read the Access table. The tests cover
 * start-up, loading, saving, refused and warned saves, cancel, masking, the show-column notice and
 * the encoding helpers.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Mono.Data.Sqlite;
using PassStore;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PassStore.Tests
{
    // Each test works on a store file of its own, set up as Program.Main does; a Timer closes
    // every message box the dialog raises and records its text in messages.
    public class AccessTests : IDisposable
    {
        /// <summary>
        /// A random name under the temp folder gives each test instance its own empty location;
        /// Dispose deletes it with its contents.
        /// </summary>
        private readonly string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        private readonly List<string> messages = new List<string>();
        /// <summary>
        /// A Windows Forms Timer ticks only while a message loop runs, such as that of a modal
        /// message box or DoEvents, so it can close boxes that would otherwise block the test.
        /// </summary>
        private readonly Timer closer = new Timer { Interval = 50 };

        public AccessTests()
        {
            Directory.CreateDirectory(folder);
            // Every shared field is reset, since a previous test may have left a file name, a
            // Dropbox path or reloadItems set.
            MainWindow.fileName = Path.Combine(folder, "store.db");
            MainWindow.dropBoxPath = "";
            MainWindow.reloadItems = false;
            closer.Tick += delegate
            {
                // Every open form except the dialog is taken for a message box; ToList copies the
                // list first because closing a form changes Application.OpenForms.
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => !(f is Access)).ToList())
                {
                    // If the box's class has no msgbox_text field, GetField gives null and the
                    // tick throws.
                    messages.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box));
                    box.Close();
                }
            };
            closer.Start();
        }

        public void Dispose()
        {
            closer.Dispose();
            Directory.Delete(folder, true);
        }

        private Access open()
        {
            // Mirrors Program.Main's create-if-missing step, but uses Show instead of
            // Application.Run so the call returns and the test keeps control.
            if (!File.Exists(MainWindow.fileName))
            {
                Program.createStore();
            }
            Access form = new Access();
            form.Show();
            return form;
        }

        private static T control<T>(Form form, string name) where T : Control
        {
            // Nested controls are searched too; a name that is not found leaves an empty array,
            // and indexing it throws.
            return (T)form.Controls.Find(name, true)[0];
        }

        private static void fill(Form form, string view, string viewConfirm, string modify, string modifyConfirm)
        {
            control<TextBox>(form, "pwView").Text = view;
            control<TextBox>(form, "pwViewConfirm").Text = viewConfirm;
            control<TextBox>(form, "pwModify").Text = modify;
            control<TextBox>(form, "pwModiryConfirm").Text = modifyConfirm;
        }

        private static void click(Form form, string button)
        {
            control<Button>(form, button).PerformClick();
            Application.DoEvents();
        }

        private SqliteConnection store()
        {
            // The file name goes in unquoted, and stored data is checked without going through the
            // OleDb classes.
            SqliteConnection connection = new SqliteConnection("Data Source=" + MainWindow.fileName);
            connection.Open();
            return connection;
        }

        private void insert(long id, string view, string modify)
        {
            using (SqliteConnection connection = store())
            using (SqliteCommand command = new SqliteCommand("INSERT INTO Access VALUES(@id, @view, @modify);", connection))
            {
                command.Parameters.AddWithValue("@id", id);
                command.Parameters.AddWithValue("@view", view);
                command.Parameters.AddWithValue("@modify", modify);
                command.ExecuteNonQuery();
            }
        }

        private List<string> rows()
        {
            List<string> result = new List<string>();
            using (SqliteConnection connection = store())
            using (SqliteDataReader reader = new SqliteCommand("SELECT * FROM Access ORDER BY ID;", connection).ExecuteReader())
            {
                while (reader.Read())
                {
                    // A NULL column reads as DBNull, which prints as empty, so "1||x" does not
                    // tell NULL from an empty string.
                    result.Add(reader["ID"] + "|" + reader["View"] + "|" + reader["Modify"]);
                }
            }
            return result;
        }

        [Fact]
        public void StartCreatesTheStoreAndOpensTheDialogBlank()
        {
            TextWriter output = Console.Out;
            StringWriter console = new StringWriter();
            Console.SetOut(console);
            // With no argument, Main only prints usage and returns before anything is created.
            Program.Main(new string[0]);
            Console.SetOut(output);
            Assert.StartsWith("Usage:", console.ToString());

            List<string> seen = new List<string>();
            Timer inspector = new Timer { Interval = 50 };
            // Ticks inside Application.Run's loop, records the title and the four password boxes,
            // then closes the form so that Main returns.
            inspector.Tick += delegate
            {
                foreach (Access form in Application.OpenForms.OfType<Access>().ToList())
                {
                    seen.Add(form.Text);
                    seen.AddRange(new[] { "pwView", "pwViewConfirm", "pwModify", "pwModiryConfirm" }.Select(name => control<TextBox>(form, name).Text));
                    form.Close();
                }
            };
            inspector.Start();
            Program.Main(new[] { MainWindow.fileName });
            inspector.Dispose();

            Assert.Equal(new[] { "PassHelper Confguration", "", "", "", "" }, seen);
            Assert.Empty(rows());
        }

        [Fact]
        public void LoadShowsTheStoredPasswordsAndOptions()
        {
            Program.createStore();
            // Row 1 holds the two encoded passwords and row 2 the two options as "1" or "0"
            // strings, the same layout the save test produces.
            insert(1, Access.encodeIt("viewer"), Access.encodeIt("admin"));
            insert(2, "1", "1");
            // An existing folder enables the export box; the second open, with an empty path,
            // checks that it is disabled.
            MainWindow.dropBoxPath = folder;
            Access form = open();

            Assert.Equal("viewer", control<TextBox>(form, "pwView").Text);
            Assert.Equal("viewer", control<TextBox>(form, "pwViewConfirm").Text);
            Assert.Equal("admin", control<TextBox>(form, "pwModify").Text);
            Assert.Equal("admin", control<TextBox>(form, "pwModiryConfirm").Text);
            Assert.True(control<CheckBox>(form, "cbShowPWCol").Checked);
            Assert.True(control<CheckBox>(form, "cbExportToDropBox").Checked);
            Assert.True(control<CheckBox>(form, "cbExportToDropBox").Enabled);
            form.Close();

            MainWindow.dropBoxPath = "";
            form = open();
            Assert.False(control<CheckBox>(form, "cbExportToDropBox").Enabled);
            form.Close();
        }

        [Fact]
        public void SaveInsertsThenUpdatesAndCloses()
        {
            Access form = open();
            fill(form, "viewer", "viewer", "admin", "admin");
            control<CheckBox>(form, "cbShowPWCol").Checked = true;
            click(form, "btnSave");
            Assert.True(form.IsDisposed);
            Assert.True(MainWindow.reloadItems);
            // The first save inserts row 1 with the encoded passwords and row 2 with the options;
            // the box left unchecked gives "0".
            Assert.Equal(new[] { "1|" + Access.encodeIt("viewer") + "|" + Access.encodeIt("admin"), "2|1|0" }, rows());

            form = open();
            fill(form, "v2", "v2", "a2", "a2");
            control<CheckBox>(form, "cbShowPWCol").Checked = false;
            click(form, "btnSave");
            Assert.True(form.IsDisposed);
            // The second save updates both rows in place: still IDs 1 and 2, now holding the new
            // values.
            Assert.Equal(new[] { "1|" + Access.encodeIt("v2") + "|" + Access.encodeIt("a2"), "2|0|0" }, rows());
        }

        [Theory]
        [InlineData("viewer", "other", "admin", "admin", "View-Only passwords do not match!")]
        [InlineData("viewer", "viewer", "admin", "other", "Modify passwords do not match!")]
        [InlineData("viewer", "viewer", "", "", "Modify password is blank which is not allowed!")]
        public void SaveIsRefused(string view, string viewConfirm, string modify, string modifyConfirm, string error)
        {
            Access form = open();
            fill(form, view, viewConfirm, modify, modifyConfirm);
            click(form, "btnSave");
            // Exactly one box appears and only its start is compared; the dialog stays open and
            // nothing is stored.
            Assert.StartsWith(error, Assert.Single(messages));
            Assert.False(form.IsDisposed);
            Assert.Empty(rows());
            form.Close();
        }

        [Fact]
        public void BlankViewOnlyPasswordWarnsAndSaves()
        {
            Access form = open();
            fill(form, "", "", "admin", "admin");
            click(form, "btnSave");
            // A blank view-only password only warns, and the save still stores an empty View in
            // row 1.
            Assert.Equal(new[] { "View-Only password is blank!  This is not recommended!" }, messages);
            Assert.True(form.IsDisposed);
            Assert.Equal("1||" + Access.encodeIt("admin"), rows()[0]);
        }

        [Fact]
        public void CancelClosesWithoutWriting()
        {
            Access form = open();
            fill(form, "viewer", "viewer", "admin", "admin");
            click(form, "btnCancel");
            Assert.True(form.IsDisposed);
            Assert.Empty(rows());
        }

        [Fact]
        public void MaskHidesAndShowsEachPassword()
        {
            Access form = open();
            foreach (string[] group in new[] { new[] { "cbViewOnlyMask", "pwView" }, new[] { "cbFullPWMask", "pwModify" } })
            {
                // Unchecked gives PasswordChar '\0', meaning plain text, and checked gives '*'.
                control<CheckBox>(form, group[0]).Checked = false;
                Assert.Equal('\0', control<TextBox>(form, group[1]).PasswordChar);
                control<CheckBox>(form, group[0]).Checked = true;
                Assert.Equal('*', control<TextBox>(form, group[1]).PasswordChar);
            }
            form.Close();
        }

        [Fact]
        public void ShowPasswordColumnTellsItTakesEffectAtNextLaunch()
        {
            Access form = open();
            control<CheckBox>(form, "cbShowPWCol").Checked = true;
            Assert.Equal(new[] { "This setting will take effect at next program launch." }, messages);
            form.Close();
        }

        [Fact]
        public void EncodingRoundTripsAndDecodesAStoredValue()
        {
            Assert.Equal("Pass word!", Access.decodeIt(Access.encodeIt("Pass word!")));
            // Pins one stored form to its decoded text, so a changed encoding that still
            // round-trips is caught.
            Assert.Equal("admin", Access.decodeIt("E696D64616"));
        }
    }
}
