using System;
using System.Globalization;
using System.IO;
using System.Xml;

namespace SyteTra
{
    /// <summary>
    /// The program's settings, kept in one XML file in the given folder. A key such as
    /// "Accounts/Account0/name" is a path of elements; each put writes the file.
    /// </summary>
    public class Settings
    {
        XmlDocument document = new XmlDocument();
        string fileName;

        public Settings(string path)
        {
            fileName = Path.Combine(path, "Settings.xml");
            if (File.Exists(fileName))
            {
                document.Load(fileName);
            }
            else
            {
                document.AppendChild(document.CreateElement("Settings"));
            }
        }

        /// <summary>
        /// A missing key gives the default.
        /// </summary>
        public string GetSetting(string key, string defaultValue)
        {
            XmlNode node = document.DocumentElement.SelectSingleNode(key);
            return (node == null) ? defaultValue : node.InnerText;
        }

        public T GetSetting<T>(string key, T defaultValue)
        {
            string value = GetSetting(key, null);
            return (value == null) ? defaultValue : (T)Convert.ChangeType(value, typeof(T), CultureInfo.InvariantCulture);
        }

        public void PutSetting(string key, string value)
        {
            XmlNode node = document.DocumentElement;
            foreach (string name in key.Split('/'))
            {
                node = node.SelectSingleNode(name) ?? node.AppendChild(document.CreateElement(name));
            }
            node.InnerText = value;
            document.Save(fileName);
        }

        public void PutSetting<T>(string key, T value)
        {
            PutSetting(key, Convert.ToString(value, CultureInfo.InvariantCulture));
        }
    }
}
