/*
 * Looks up a value in the appSettings section of an XML configuration file named at construction.
 * Each call reloads the file and scans the add elements under /configuration/appSettings. It
 * returns the value of the first element whose key matches exactly and case-sensitively. Any load
 * or XPath error is swallowed and yields null.
 */
using System;
using System.Xml;

namespace ELTENIA.Pager.WinControl
{
    /// <summary>
    /// 读取配置文件 appSettings 节的值
    /// </summary>
    public class AppConfig
    {
        private readonly string _File;

        public AppConfig(string file)
        {
            _File = file;
        }

        /// <summary>
        /// &lt;appSettings&gt;&lt;add key value/&gt; 的 value；文件为空、不存在或无此键时为 null，不抛异常
        /// </summary>
        public string AppConfigGet(string key)
        {
            if (string.IsNullOrEmpty(_File) || string.IsNullOrEmpty(key))
            {
                return null;
            }
            try
            {
                XmlDocument doc = new XmlDocument();
                doc.Load(_File);
                foreach (XmlElement add in doc.SelectNodes("/configuration/appSettings/add"))
                {
                    if (add.GetAttribute("key") == key)
                    {
                        // GetAttribute returns "" when the attribute is absent, so a matching key
                        // without a value attribute gives "" rather than null.
                        return add.GetAttribute("value");
                    }
                }
            }
            catch (Exception)
            {
            }
            return null;
        }
    }
}
