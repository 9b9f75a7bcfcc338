using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Store = Free_Snipping_Tool.Properties.Settings;

namespace Free_Snipping_Tool.Utils
{
    /// <summary>
    /// Keeps a service's last link: in its setting, and as a row of the history database that
    /// frmHistory reads.
    /// </summary>
    static class LinkHistory
    {
        public static string DbFile { get { return Application.StartupPath + "\\freesnippingtool.com.sqlite"; } }

        /// <summary>
        /// Opens the history database, making its tables when they are missing.
        /// </summary>
        public static SQLiteConnection Open(string dbFile = null)
        {
            SQLiteConnection con = new SQLiteConnection("Data Source=" + (dbFile ?? DbFile));
            con.Open();
            using (SQLiteCommand cmd = new SQLiteCommand("CREATE TABLE IF NOT EXISTS remote (id INTEGER PRIMARY KEY, service TEXT, url TEXT, date TEXT);" +
                "CREATE TABLE IF NOT EXISTS local (id INTEGER PRIMARY KEY, path TEXT, date TEXT);", con))
            {
                cmd.ExecuteNonQuery();
            }
            return con;
        }

        static readonly object saving = new object();

        public static void Save(string service, string setting, ref string pending)
        {
            string link = Interlocked.Exchange(ref pending, null);
            if (string.IsNullOrEmpty(link)) return;
            // The link threads of several services may end at once: one writes at a time.
            lock (saving)
            {
                Store.Default[setting] = link;
                Store.Default.Save();
                Insert(service, link);
            }
        }

        static void Insert(string service, string link)
        {
            using (SQLiteConnection con = Open())
            using (SQLiteCommand cmd = new SQLiteCommand("INSERT INTO remote (service, url, date) VALUES (@service, @url, @date)", con))
            {
                cmd.Parameters.AddWithValue("@service", service);
                cmd.Parameters.AddWithValue("@url", link);
                cmd.Parameters.AddWithValue("@date", DateTime.Now.ToString("s"));
                cmd.ExecuteNonQuery();
            }
        }
    }

    /// <summary>
    /// One service's last link, kept from its upload until its link thread saves it.
    /// </summary>
    class LinkUtil
    {
        private readonly string service, setting;
        private string pending;

        public LinkUtil(string service, string setting)
        {
            this.service = service;
            this.setting = setting;
        }

        public void Uploaded(Dictionary<bool, string> response)
        {
            if (response.First().Key) pending = response.First().Value;
        }

        public void Save()
        {
            LinkHistory.Save(service, setting, ref pending);
        }
    }

    static class FreeSnippingToolLinkUtil
    {
        public static readonly LinkUtil Link = new LinkUtil("Free Snipping Tool", "fstLink");
        public static void Save() { Link.Save(); }
    }

    static class FtpLinkUtil
    {
        public static readonly LinkUtil Link = new LinkUtil("FTP", "ftpLink");
        public static void Save() { Link.Save(); }
    }

    static class DropboxLinkUtil
    {
        public static readonly LinkUtil Link = new LinkUtil("Dropbox", "dropboxLink");
        public static void Save() { Link.Save(); }
    }

    static class GoogleDriveLinkUtil
    {
        public static readonly LinkUtil Link = new LinkUtil("Google Drive", "googledriveLink");
        public static void Save() { Link.Save(); }
    }

    static class WebRequestLinkUtil
    {
        public static readonly LinkUtil Link = new LinkUtil("Web Request", "webrequestLink");
        public static void Save() { Link.Save(); }
    }

    static class fstLinkUtil
    {
        /// <summary>
        /// Records the saved snip in the history's Local list.
        /// </summary>
        public static void Copy(string fileName)
        {
            if (string.IsNullOrEmpty(fileName)) return;
            using (SQLiteConnection con = LinkHistory.Open())
            using (SQLiteCommand cmd = new SQLiteCommand("INSERT INTO local (path, date) VALUES (@path, @date)", con))
            {
                cmd.Parameters.AddWithValue("@path", Path.Combine(Store.Default.OutputFolder, fileName));
                cmd.Parameters.AddWithValue("@date", DateTime.Now.ToString("s"));
                cmd.ExecuteNonQuery();
            }
        }
    }
}
