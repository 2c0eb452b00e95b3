using System;
using System.Data.SQLite;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using NEXUS_NEW.Database;
using Xunit;

// The program's databases are files at fixed paths under Application.StartupPath\db, and
// ProviderDataNexusNew is one static connection: tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace NEXUS_NEW.Tests
{
    /// <summary>
    /// Fresh databases made from the schemas shipped in src/db (copied to the output db folder),
    /// at the paths the program opens.
    /// </summary>
    public static class TestDb
    {
        /// <summary>
        /// The program's db folder, Application.StartupPath\db: under the test host that is the
        /// host's folder, not the test output, so the shipped files are copied there first.
        /// </summary>
        public static string Dir { get { return Path.Combine(Application.StartupPath, "db"); } }

        static TestDb()
        {
            Directory.CreateDirectory(Dir);
            foreach (string file in Directory.GetFiles(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "db")))
                File.Copy(file, Path.Combine(Dir, Path.GetFileName(file)), true);
        }

        /// <summary>
        /// db\nexus_new_[id].db copied from the blank template db\nexus.sqlite; the plant is opened
        /// the way the program opens it (Impianto.Inizializza), so impianto.db is ready.
        /// </summary>
        public static Impianto NuovoImpianto(int id)
        {
            Impianto impianto = new Impianto() { Id = id };
            using (SQLiteConnection template = new SQLiteConnection("Data Source=" + Path.Combine(Dir, "nexus.sqlite")))
            {
                template.Open();
                Copia(template, Path.Combine(Dir, "nexus_new_" + id + ".db"));
            }
            impianto.Inizializza();
            return impianto;
        }

        /// <summary>
        /// db\event_[id].db made from db\event.sql and opened with impianto.InizializzaLog(), so
        /// impianto.db_evt is ready.
        /// </summary>
        public static void NuoviEventi(Impianto impianto)
        {
            Crea(Path.Combine(Dir, "event_" + impianto.Id + ".db"), "event.sql");
            impianto.InizializzaLog();
        }

        /// <summary>
        /// db\nexus_new.db (customers and plants) made from db\nexus_new.sql; ProviderDataNexusNew
        /// is pointed at it.
        /// </summary>
        public static void NuovoArchivio()
        {
            Crea(Path.Combine(Dir, "nexus_new.db"), "nexus_new.sql");
            ProviderDataNexusNew.PathDb = null;
            ProviderDataNexusNew.Refresh();
        }

        /// <summary>
        /// A panel's TCP 9999 on 127.0.0.3 (the stand-in holds 127.0.0.1): each connection, the
        /// connect buttons' ping included, goes to sessione on a thread of its own.
        /// </summary>
        public static TcpListener Centrale9999(Action<Socket> sessione)
        {
            TcpListener server = new TcpListener(IPAddress.Parse("127.0.0.3"), 9999);
            server.Start();
            new Thread(() =>
            {
                try
                {
                    while (true)
                    {
                        Socket s = server.AcceptSocket();
                        new Thread(() => { try { sessione(s); } catch { } finally { s.Close(); } }) { IsBackground = true }.Start();
                    }
                }
                catch { }
            }) { IsBackground = true }.Start();
            return server;
        }

        static void Crea(string path, string schema)
        {
            using (SQLiteConnection c = new SQLiteConnection("Data Source=:memory:"))
            {
                c.Open();
                using (SQLiteCommand cmd = c.CreateCommand())
                {
                    cmd.CommandText = File.ReadAllText(Path.Combine(Dir, schema));
                    cmd.ExecuteNonQuery();
                }
                Copia(c, path);
            }
        }

        /// <summary>
        /// Overwrites the file in place through SQLite (backup), so connections that earlier tests
        /// left open on it see the new content instead of a deleted file; readers they left
        /// unfinished are finalized first.
        /// </summary>
        static void Copia(SQLiteConnection sorgente, string path)
        {
            GC.Collect();
            GC.WaitForPendingFinalizers();
            using (SQLiteConnection c = new SQLiteConnection("Data Source=" + path))
            {
                c.Open();
                sorgente.BackupDatabase(c, "main", "main", -1, null, 0);
            }
        }
    }
}
