/*
 * Finds the configuration file and reads the license from it, keeping both in static fields.
 * ConfigFile searches the top level of the application's base directory and takes the first match
 * whose path lacks a given substring.
 */
using System;
using System.Windows.Forms;
using System.IO;

namespace ELTENIA.Pager.WinControl
{
    /// <summary>
    /// 字符串常量定义
    /// </summary>
    public class MyConstants
    {
        private static string _ConfigFile = "";
        private static string _License = "";

        public static string ConfigFile
        {
            get 
            {
                if (string.IsNullOrEmpty(_ConfigFile))
                {
                    // If nothing qualifies, _ConfigFile stays empty and the directory is searched
                    // again on every get.
                    string[] files = Directory.GetFiles(AppDomain.CurrentDomain.BaseDirectory, DataProcessing.MemoryHelper.GetDecryptedString(5836), SearchOption.TopDirectoryOnly);
                    foreach (string f in files)
                    {
                        if (!f.Contains(DataProcessing.MemoryHelper.GetDecryptedString(5864)))
                        {
                            _ConfigFile = f;
                            break;
                        }
                    }
                }
                return _ConfigFile; 
            }
            set { _ConfigFile = value; }
        }

        public static string License
        {
            get 
            {
                if (string.IsNullOrEmpty(_License))
                {
                    // The value is read through AppConfig from whatever file ConfigFile finds at
                    // this moment.
                    AppConfig appCfg = new AppConfig(ConfigFile);
                    string s = appCfg.AppConfigGet(DataProcessing.MemoryHelper.GetDecryptedString(5882));
                    // The value read is returned without being stored in _License, so each get
                    // reads the file again until the setter assigns a value.
                    return s;
                }
                return _License; 
            }
            set { _License = value; }
        }
    }
}
