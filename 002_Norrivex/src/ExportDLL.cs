/*
 * Hosts the application's main form inside a caller's panel and removes it again. Start writes the
 * settings, creates the form in the static Program.main_, docks it and then calls LoadDLL.
 * DoYouSave and Delete do nothing until Start has run.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Norrivex.Properties;

namespace Norrivex
{
    public class ExportDLL
    {
        public void Start(Panel panel, string lang, bool dbOnline, long id_user)
        {
            Settings.Default.DbOnline = dbOnline;
            Settings.Default.ID_USER = id_user;

            Program.main_ = new Forms.Main(lang);
            Program.main_.Dock = DockStyle.Fill;
            panel.Controls.Add(Program.main_);
            Program.main_.LoadDLL();
        }

        public void DoYouSave()
        {
            if (Program.main_ != null)
                Program.main_.DoYouSave();
        }

        public void Delete()
        {
            if (Program.main_ == null)
                return;
            if (Program.main_.Parent != null)
                Program.main_.Parent.Controls.Remove(Program.main_);
            // Read before Dispose, because main_ is set to null right after.
            string fileName = Program.main_.fileName;
            Program.main_.Dispose();
            Program.main_ = null;
            if (File.Exists(fileName))
                File.Delete(fileName);
        }
    }
}
