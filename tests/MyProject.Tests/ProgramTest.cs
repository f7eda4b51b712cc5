/*
 * Resets everything the program shares between runs before each test: open forms are disposed, the
 * pristine config.ini and data.mdb are copied into the startup folder, two registry trees are
 * removed and static MyModule fields are set. Dispose undoes this by closing forms and the shared
 * connection and deleting both files. Helpers read the ini, query through the program's own data
 * path, write to the database file directly, make picture files, open the stage and raise
 * protected input events by reflection. Answers replies to modal windows by polling the open forms
 * on a UI timer while a dialog's message loop runs.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;
using Mono.Data.Sqlite;
using MyProject;

/// <summary>
/// Each test starts from the shipped config.ini and database, put where the program looks for
/// them (Application.StartupPath), with no open windows and no trial or registration state.
/// </summary>
public abstract class ProgramTest : IDisposable
{
    /// <summary>
    /// Work holds generated pictures; it is created by each constructor and never emptied here.
    /// </summary>
    protected static readonly string Folder = Application.StartupPath;
    protected static readonly string Work = Path.Combine(Path.GetTempPath(), "MyProject.Tests");

    protected ProgramTest()
    {
        // Leftover forms go first, so Answers and the tests see only the windows this test opens.
        CloseForms();
        string pristine = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "pristine");
        File.Copy(Path.Combine(pristine, "config.ini"), Path.Combine(Folder, "config.ini"), true);
        // Overwriting with true replaces a database that an earlier test changed.
        File.Copy(Path.Combine(pristine, "data.mdb"), Path.Combine(Folder, "data.mdb"), true);
        Directory.CreateDirectory(Work);
        // With false, DeleteSubKeyTree does not throw when the tree is already absent, so a first
        // run works.
        Hive(RegistryHive.LocalMachine).DeleteSubKeyTree(@"SOFTWARE\angel", false);
        Hive(RegistryHive.CurrentUser).DeleteSubKeyTree(@"SOFTWARE\Baidu", false);
        // These fields are static and keep their values from earlier tests and from config.ini, so
        // each test fixes them: one pool per round and the 奖项 column shown.
        MyModule.bool_start = false;
        MyModule.Str_huanjiename = null;
        MyModule.str_style = "2";
        MyModule.bool_tf = true;
    }

    public void Dispose()
    {
        CloseForms();
        // The shared connection is closed before its file is deleted.
        MyModule.con_close();
        File.Delete(Path.Combine(Folder, "config.ini"));
        File.Delete(Path.Combine(Folder, "data.mdb"));
    }

    static void CloseForms()
    {
        // ToArray copies the list, because disposing a form removes it from OpenForms during the
        // loop.
        foreach (Form form in Application.OpenForms.Cast<Form>().ToArray())
        {
            form.Dispose();
        }
    }

    /// <summary>The registry as the runtime keeps it (the name Registry is the program's stand-in).</summary>
    protected static RegistryKey Hive(RegistryHive hive)
    {
        return RegistryKey.OpenBaseKey(hive, RegistryView.Default);
    }

    protected static string Ini(string section, string key)
    {
        return Class_Function.ReadIniStr(section, key);
    }

    protected static DataTable Query(string sql)
    {
        // This goes through getDataTable, so it uses the program's connection string and leaves
        // the connection closed.
        return new MyModule().getDataTable(sql);
    }

    /// <summary>Writes straight to the database file, as another tool would.</summary>
    protected static void Execute(string sql, params object[] values)
    {
        // A separate connection, not MyModule.My_con; each value binds to the next '?' in order.
        using (SqliteConnection conn = new SqliteConnection("Data Source=" + Path.Combine(Folder, "data.mdb")))
        {
            conn.Open();
            SqliteCommand cmd = new SqliteCommand(sql, conn);
            foreach (object value in values)
            {
                cmd.Parameters.Add(new SqliteParameter { Value = value });
            }
            cmd.ExecuteNonQuery();
        }
    }

    /// <summary>A picture file of the given colour, or one padded to kilobytes + 1 KB.</summary>
    protected static string Picture(string name, Color color, int kilobytes = 0)
    {
        string path = Path.Combine(Work, name);
        using (Bitmap bmp = new Bitmap(8, 8))
        {
            using (Graphics g = Graphics.FromImage(bmp))
            {
                g.Clear(color);
            }
            bmp.Save(path, ImageFormat.Png);
        }
        if (kilobytes > 0)
        {
            using (FileStream fs = new FileStream(path, FileMode.Append))
            {
                // The zero bytes are appended after the PNG data; kilobytes 2 adds 2*1024+1024 =
                // 3072 bytes.
                fs.Write(new byte[kilobytes * 1024 + 1024], 0, kilobytes * 1024 + 1024);
            }
        }
        return path;
    }

    protected static byte[] Bytes(Image image)
    {
        using (MemoryStream ms = new MemoryStream())
        {
            image.Save(ms, ImageFormat.Png);
            return ms.ToArray();
        }
    }

    /// <summary>The stage as the program opens it, shown.</summary>
    protected static Frm_main OpenStage()
    {
        Frm_main frm = new Frm_main();
        frm.Show();
        // DoEvents runs the pending load and layout messages before the test looks at the form.
        Application.DoEvents();
        return frm;
    }

    /// <summary>Raises a control's own input event (OnClick, OnMouseMove, OnKeyDown...).</summary>
    protected static void Raise(Control control, string method, EventArgs e)
    {
        // The overload is chosen by the exact runtime type of e; if no protected method takes that
        // type, GetMethod returns null and Invoke fails.
        typeof(Control).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { e.GetType() }, null)
            .Invoke(control, new object[] { e });
    }

    /// <summary>Clicks a control as the mouse would.</summary>
    protected static void Click(Control control)
    {
        Raise(control, "OnClick", EventArgs.Empty);
    }

    protected static void Mouse(Control control, string method, MouseButtons button, int x, int y)
    {
        Raise(control, method, new MouseEventArgs(button, 1, x, y, 0));
    }

    protected static ToolStripItem MenuItem(Control control, string text)
    {
        // Only top-level items and their direct drop-down children are searched; First throws when
        // no text matches.
        return control.ContextMenuStrip.Items.Cast<ToolStripItem>()
            .SelectMany(i => new[] { i }.Concat(i is ToolStripMenuItem m ? m.DropDownItems.Cast<ToolStripItem>() : new ToolStripItem[0]))
            .First(i => i.Text == text);
    }

    /// <summary>
    /// Answers the modal windows that open while it lives, in order, as a user would: a string is
    /// typed into a file dialog's name box before Open or Save; true presses OK, false Cancel; with
    /// no reply left, OK. The text of every window answered is kept in Shown.
    /// </summary>
    protected sealed class Answers : IDisposable
    {
        readonly Queue<object> replies;
        readonly HashSet<Form> seen = new HashSet<Form>();
        /// <summary>
        /// A Windows Forms timer ticks on the UI thread, so it still fires inside a ShowDialog
        /// message loop.
        /// </summary>
        readonly Timer timer = new Timer { Interval = 40 };
        public readonly List<string> Shown = new List<string>();

        public Answers(params object[] replies)
        {
            this.replies = new Queue<object>(replies);
            timer.Tick += Tick;
            timer.Start();
        }

        void Tick(object sender, EventArgs e)
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToArray())
            {
                // A form is answered once; seen stops a second reply while it is closing.
                if (!form.Modal || !form.Visible || seen.Contains(form))
                {
                    continue;
                }
                seen.Add(form);
                Shown.Add(TextOf(form));
                object reply = replies.Count > 0 ? replies.Dequeue() : true;
                // Only a string reply uses this; the object in the owner field must have
                // fileNameComboBox and openSaveButton.
                object dialog = Field(form, "owner");
                if (reply is string file)
                {
                    ((Control)Field(dialog, "fileNameComboBox")).Text = file;
                    ((Button)Field(dialog, "openSaveButton")).PerformClick();
                    continue;
                }
                // Ampersands are removed so mnemonic captions such as "&OK" match; First throws
                // when no visible button matches.
                string[] names = (bool)reply ? new[] { "OK", "确定", "Open", "Save" } : new[] { "Cancel", "取消" };
                Buttons(form).First(b => names.Contains(b.Text.Replace("&", ""))).PerformClick();
            }
        }

        static string TextOf(Form form)
        {
            // Without a msgbox_text field, the label texts are joined; Frm_msg shows its text in
            // one Label.
            return Field(form, "msgbox_text") as string
                ?? string.Join(" ", Descendants(form).OfType<Label>().Select(l => l.Text));
        }

        static IEnumerable<Control> Descendants(Control control)
        {
            return control.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(Descendants(c)));
        }

        static IEnumerable<Button> Buttons(Form form)
        {
            return Descendants(form).OfType<Button>().Where(b => b.Visible);
        }

        static object Field(object target, string name)
        {
            // GetField does not return private fields declared on a base type, so each base type
            // is searched in turn.
            for (Type t = target?.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
                if (f != null)
                {
                    return f.GetValue(target);
                }
            }
            return null;
        }

        public void Dispose()
        {
            timer.Dispose();
        }
    }
}
