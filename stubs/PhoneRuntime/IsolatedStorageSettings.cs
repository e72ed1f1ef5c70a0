// Stand-in for the Windows Phone 7.1 runtime's IsolatedStorageSettings: the app's key/value settings,
// which Save writes to a file in the app's isolated store (.NET's IsolatedStorageFile) and the app's
// next start reads back. As on the phone, each value is kept as DataContractSerializer XML; it is read
// back as the type that TryGetValue asks for.
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization;
using System.Windows;
using System.Xml;

namespace System.IO.IsolatedStorage
{
    public sealed class IsolatedStorageSettings
    {
        private const string FileName = "__ApplicationSettings";
        private static IsolatedStorageSettings applicationSettings;

        // Each running app (each new Application) reads the store afresh, as a restart does.
        private readonly Application owner = Application.Current;
        private readonly Dictionary<string, object> entries = new Dictionary<string, object>();

        private IsolatedStorageSettings()
        {
            using (IsolatedStorageFile store = IsolatedStorageFile.GetUserStoreForApplication())
            {
                if (!store.FileExists(FileName))
                    return;
                using (Stream stream = store.OpenFile(FileName, FileMode.Open))
                    foreach (var entry in (Dictionary<string, string>)new DataContractSerializer(typeof(Dictionary<string, string>)).ReadObject(stream))
                        entries.Add(entry.Key, new Stored { Xml = entry.Value });
            }
        }

        public static IsolatedStorageSettings ApplicationSettings
        {
            get
            {
                if (applicationSettings == null || applicationSettings.owner != Application.Current)
                    applicationSettings = new IsolatedStorageSettings();
                return applicationSettings;
            }
        }

        public bool Contains(string key)
        {
            return entries.ContainsKey(key);
        }

        public void Add(string key, object value)
        {
            entries.Add(key, value);
        }

        public bool Remove(string key)
        {
            return entries.Remove(key);
        }

        public bool TryGetValue<T>(string key, out T value)
        {
            if (entries.TryGetValue(key, out object found) && found is Stored stored)
            {
                using (var reader = new StringReader(stored.Xml))
                using (XmlReader xml = XmlReader.Create(reader))
                    entries[key] = found = new DataContractSerializer(typeof(T)).ReadObject(xml);
            }
            value = found is T typed ? typed : default(T);
            return found is T;
        }

        public void Save()
        {
            var saved = new Dictionary<string, string>();
            foreach (var entry in entries)
            {
                if (entry.Value is Stored stored)
                {
                    saved.Add(entry.Key, stored.Xml);
                    continue;
                }
                using (var writer = new StringWriter())
                {
                    using (XmlWriter xml = XmlWriter.Create(writer))
                        new DataContractSerializer(entry.Value.GetType()).WriteObject(xml, entry.Value);
                    saved.Add(entry.Key, writer.ToString());
                }
            }
            using (IsolatedStorageFile store = IsolatedStorageFile.GetUserStoreForApplication())
            using (Stream stream = store.CreateFile(FileName))
                new DataContractSerializer(saved.GetType()).WriteObject(stream, saved);
        }

        // A value read from the store and not yet asked for.
        private sealed class Stored
        {
            public string Xml;
        }
    }
}
