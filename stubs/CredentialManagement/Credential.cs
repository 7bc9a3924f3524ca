// Stands in for the CredentialManagement library, the wrapper around the Windows credential store
// (not served, Windows-only). Credentials persisted for the machine or enterprise are kept in a
// file in the user's profile (ApplicationData/CredentialManagement/credentials.dat), one line per
// target; session credentials live only in memory for the life of the process.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace CredentialManagement
{
    /// <summary>
    /// Credentials are kept by target alone. Save, Load and Delete find a record by Target and
    /// never by Type, so a credential saved under a target replaces the one already there whatever
    /// its type, and Load sets Type to the stored one. The library instead reads and deletes in the
    /// Windows credential store by target and type together.
    /// </summary>
    public enum CredentialType
    {
        None = 0,
        Generic = 1,
        DomainPassword = 2,
        DomainCertificate = 3,
        DomainVisiblePassword = 4,
    }

    public enum PersistanceType
    {
        Session = 1,
        LocalComputer = 2,
        Enterprise = 3,
    }

    public class Credential
    {
        private static readonly object _lock = new object();
        private static readonly Dictionary<string, Record> _session = new Dictionary<string, Record>(StringComparer.OrdinalIgnoreCase);

        public string Target { get; set; }
        public string Username { get; set; }
        public string Password { get; set; }
        public CredentialType Type { get; set; } = CredentialType.Generic;
        public PersistanceType PersistanceType { get; set; } = PersistanceType.Session;

        private static string StorePath =>
            Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "CredentialManagement", "credentials.dat");

        private class Record
        {
            public string Target, Username, Password;
            public CredentialType Type;
            public PersistanceType Persistance;
        }

        private static string Enc(string s) => Convert.ToBase64String(Encoding.UTF8.GetBytes(s ?? ""));
        private static string Dec(string s) => Encoding.UTF8.GetString(Convert.FromBase64String(s));

        private static Dictionary<string, Record> ReadStore()
        {
            var store = new Dictionary<string, Record>(StringComparer.OrdinalIgnoreCase);
            if (!File.Exists(StorePath))
                return store;
            foreach (var line in File.ReadAllLines(StorePath))
            {
                var parts = line.Split('\t');
                if (parts.Length != 5)
                    continue;
                var rec = new Record
                {
                    Target = Dec(parts[0]),
                    Username = Dec(parts[1]),
                    Password = Dec(parts[2]),
                    Type = (CredentialType)int.Parse(parts[3]),
                    Persistance = (PersistanceType)int.Parse(parts[4]),
                };
                store[rec.Target] = rec;
            }
            return store;
        }

        private static void WriteStore(Dictionary<string, Record> store)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(StorePath));
            var tmp = StorePath + ".tmp";
            File.WriteAllLines(tmp, store.Values.Select(r =>
                string.Join("\t", Enc(r.Target), Enc(r.Username), Enc(r.Password), ((int)r.Type).ToString(), ((int)r.Persistance).ToString())));
            if (File.Exists(StorePath))
                File.Delete(StorePath);
            File.Move(tmp, StorePath);
        }

        /// <summary>Writes the credential under its target, replacing an earlier one.</summary>
        public bool Save()
        {
            if (string.IsNullOrEmpty(Target))
                throw new InvalidOperationException("Target must be set.");
            var rec = new Record { Target = Target, Username = Username, Password = Password, Type = Type, Persistance = PersistanceType };
            lock (_lock)
            {
                var store = ReadStore();
                if (PersistanceType == PersistanceType.Session)
                {
                    _session[Target] = rec;
                    if (store.Remove(Target))
                        WriteStore(store);
                }
                else
                {
                    _session.Remove(Target);
                    store[Target] = rec;
                    WriteStore(store);
                }
            }
            return true;
        }

        /// <summary>Fills this credential from the store; false when the target has none.</summary>
        public bool Load()
        {
            if (string.IsNullOrEmpty(Target))
                return false;
            Record rec;
            lock (_lock)
            {
                if (!_session.TryGetValue(Target, out rec) && !ReadStore().TryGetValue(Target, out rec))
                    return false;
            }
            Username = rec.Username;
            Password = rec.Password;
            Type = rec.Type;
            PersistanceType = rec.Persistance;
            return true;
        }

        /// <summary>Removes the target's credential; false when there was none.</summary>
        public bool Delete()
        {
            if (string.IsNullOrEmpty(Target))
                return false;
            lock (_lock)
            {
                var removed = _session.Remove(Target);
                var store = ReadStore();
                if (store.Remove(Target))
                {
                    WriteStore(store);
                    removed = true;
                }
                return removed;
            }
        }
    }
}
