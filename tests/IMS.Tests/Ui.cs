using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using IMS.BaseClass;

namespace IMS.Tests
{
    /// <summary>
    /// Runs a piece of the program's UI code and answers the message boxes and modal forms it shows:
    /// each MessageBox is recorded and answered (Yes where offered, else OK); a modal form is handed to onForm, then closed.
    /// </summary>
    public static class Ui
    {
        public static List<string> Run(Action action, DialogResult answer = DialogResult.Yes, Action<Form> onForm = null)
        {
            Setup.Ensure();
            List<string> messages = new List<string>();
            HashSet<Form> seen = new HashSet<Form>();
            foreach (Form f in Application.OpenForms) seen.Add(f);
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += delegate
            {
                foreach (Form f in Application.OpenForms.Cast())
                {
                    if (seen.Contains(f) || !f.Modal) continue;
                    FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                    if (text != null)
                    {
                        messages.Add((string)text.GetValue(f));
                        MessageBoxButtons buttons = (MessageBoxButtons)f.GetType().GetField("msgbox_buttons", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(f);
                        f.DialogResult = buttons == MessageBoxButtons.OK ? DialogResult.OK : answer;
                    }
                    else
                    {
                        seen.Add(f);
                        if (onForm != null) onForm(f);
                        f.Close();
                    }
                }
            };
            timer.Start();
            try { action(); }
            finally { timer.Stop(); timer.Dispose(); }
            return messages;
        }

        public static List<Form> Cast(this FormCollection forms)
        {
            List<Form> list = new List<Form>();
            foreach (Form f in forms) list.Add(f);
            return list;
        }

        /// <summary>Creates a screen, shows it centred as Operation.OpenForm does and lets its Load run, with message boxes answered.</summary>
        public static T Open<T>(List<string> messages = null) where T : Form, new()
        {
            T frm = null;
            List<string> m = Run(() => { frm = new T(); frm.StartPosition = FormStartPosition.CenterScreen; frm.Show(); Application.DoEvents(); });
            if (messages != null) messages.AddRange(m);
            return frm;
        }

        public static List<TreeNode> Cast(this TreeNodeCollection nodes)
        {
            List<TreeNode> list = new List<TreeNode>();
            foreach (TreeNode n in nodes) list.Add(n);
            return list;
        }

        public static T Find<T>(this Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true)[0];
        }

        /// <summary>Calls a private handler of a screen, as its control's event would.</summary>
        public static List<string> Call(object frm, string handler, EventArgs e = null, DialogResult answer = DialogResult.Yes, Action<Form> onForm = null)
        {
            MethodInfo m = frm.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
            return Run(() => m.Invoke(frm, new object[] { frm, e ?? EventArgs.Empty }), answer, onForm);
        }

        public static object Field(object frm, string name)
        {
            return frm.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(frm);
        }
    }

    /// <summary>
    /// Puts IMS.ini where the program reads it (Application.StartupPath) and logs in as the program does, through Operation.LoginSystem.
    /// The SQL Server stand-in is started by the test command before the tests.
    /// </summary>
    public static class Setup
    {
        static bool done;
        /// <summary>The test output folder (shadow copying moves Location elsewhere), which holds IMS.ini and Reports/ as built.</summary>
        public static readonly string BinDir = Path.GetDirectoryName(new Uri(typeof(Setup).Assembly.CodeBase).LocalPath);

        public static void Ensure()
        {
            if (done) return;
            done = true;
            File.Copy(Path.Combine(BinDir, "IMS.ini"), Path.Combine(Application.StartupPath, "IMS.ini"), true);
            Directory.CreateDirectory(Path.Combine(Application.StartupPath, "Reports"));
            foreach (string f in Directory.GetFiles(Path.Combine(BinDir, "Reports")))
                File.Copy(f, Path.Combine(Application.StartupPath, "Reports", Path.GetFileName(f)), true);
        }

        static bool loggedIn;

        /// <summary>Logs in as admin of ORG A1, as the login form does.</summary>
        public static void Login()
        {
            Ensure();
            if (loggedIn) return;
            loggedIn = true;
            ProClass.UserORG = "A1";
            DataRow dr = new Operation().LoginSystem("admin", new EnDecrypt().EncryptUserPwd("admin"), "A1").Tables[0].Rows[0];
            ProClass.UserID = dr["UserID"].ToString();
            ProClass.UserName = dr["UserName"].ToString();
            ProClass.UserGroupName = dr["UserGroup"].ToString();
            ProClass.UserLang = dr["UserLang"].ToString();
        }

        public static DataTable Query(string sql)
        {
            Login();
            return new DataBase().GetDataSet(sql, "t").Tables[0];
        }

        public static int Exec(string sql)
        {
            Login();
            return new DataBase().RunProc(sql);
        }
    }
}
