/*
 * Reads and writes any class as XML through XmlSerializer. Loading always looks in the program's
 * base folder, while saving writes to the folder it is given.
 */
using System;
using System.IO;
using System.Text;
using System.Xml.Serialization;

namespace MILELOR.Utility
{
    public static class Xml
    {
        /// <summary>
        /// Reads fileName from the program's folder; null when it is missing or isn't a T.
        /// </summary>
        public static T LoadCoinfig<T>(string fileName) where T : class
        {
            string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, fileName);
            // A missing file yields null instead of an exception, so callers must handle null.
            if (!File.Exists(file))
                return null;
            try
            {
                using (FileStream stream = File.OpenRead(file))
                    return (T)new XmlSerializer(typeof(T)).Deserialize(stream);
            }
            catch (InvalidOperationException)
            {
                return null;
            }
        }

        public static void SaveConfig<T>(T obj, string path, string fileName)
        {
            // The false flag overwrites any existing file instead of appending, and the writer is
            // UTF-8.
            using (StreamWriter writer = new StreamWriter(Path.Combine(path, fileName), false, Encoding.UTF8))
                new XmlSerializer(typeof(T)).Serialize(writer, obj);
        }
    }
}
