/*
 * Reads, reverse-looks-up and writes appSettings entries in the running executable's own .config
 * file. Each method reopens that file with OpenExeConfiguration, so it sees what is currently
 * saved rather than a cached copy. GetAppConfig returns the value for an exact, case-sensitive key
 * match, or null. getKeyByValue returns the first key whose value equals the given string; any
 * exception is logged and null is returned. UpdateAppConfig replaces or adds an entry, saves the
 * file, then refreshes the appSettings section so later ConfigurationManager reads pick up the new
 * value.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Windows.Forms;
using System.Reflection;

namespace Raldeza.Renvovio.RbFreqStandMeasure.Tools
{
    class ConfigHelper
    {
        public static string GetAppConfig(string strKey)
        {
            string file = Application.ExecutablePath;
            Configuration config = ConfigurationManager.OpenExeConfiguration(file);
            foreach (string key in config.AppSettings.Settings.AllKeys)
            {
                if (key == strKey)
                {
                    return config.AppSettings.Settings[strKey].Value;
                }
            }
            return null;
        }

        /// <summary>
        /// 通过Value值得到key值
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static string getKeyByValue(string value)
        {
            try
            {
                string file = Application.ExecutablePath;
                Configuration config = ConfigurationManager.OpenExeConfiguration(file);
                foreach (string key in config.AppSettings.Settings.AllKeys)
                {
                    string temp = config.AppSettings.Settings[key].Value;
                    if (temp.Equals(value))
                    {
                        return key;
                    }
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteErrorLog(MethodBase.GetCurrentMethod().DeclaringType, "getKeyByValue:" + ex.Message);
            }
            return null;
        }
        /// <summary>
        /// 修改AppConfig配置文件内容
        /// </summary>
        /// <param name="newKey"></param>
        /// <param name="newValue"></param>
        public static void UpdateAppConfig(string newKey, string newValue)
        {
            string file = Application.ExecutablePath;
            Configuration config = ConfigurationManager.OpenExeConfiguration(file);
            bool exist = false;
            foreach (string key in config.AppSettings.Settings.AllKeys)
            {
                if (key == newKey)
                {
                    exist = true;
                }
            }
            // The old entry is removed first so the new value takes its place rather than being
            // added alongside it.
            if (exist)
            {
                config.AppSettings.Settings.Remove(newKey);
            }
            config.AppSettings.Settings.Add(newKey, newValue);
            // Modified mode writes only the changed settings back to the .config file next to the
            // executable.
            config.Save(ConfigurationSaveMode.Modified);
            // Without this refresh, ConfigurationManager.AppSettings would keep serving the value
            // it cached before the save.
            ConfigurationManager.RefreshSection("appSettings");
        }

    }
}
