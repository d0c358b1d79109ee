/*
 * Reads three application-scoped string settings, edition, BackSet and status, through the shared
 * Default instance. Each falls back to its listed default when the configuration file does not set
 * it. Application scope makes the properties read-only, so the program cannot change them at run
 * time.
 */
namespace BriteTra.Properties
{
    /// <summary>
    /// 程序设置（配置文件 applicationSettings 节）：版本 edition（加密）、背景 BackSet、系统状态 status
    /// </summary>
    internal sealed class Settings : System.Configuration.ApplicationSettingsBase
    {
        /// <summary>
        /// Synchronized wraps the single instance so it can be read from several threads.
        /// </summary>
        private static readonly Settings defaultInstance = (Settings)Synchronized(new Settings());

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        [System.Configuration.ApplicationScopedSetting]
        [System.Configuration.DefaultSettingValue("9TL4sO70qida4HVej/zbSA==")]
        public string edition
        {
            get { return (string)this["edition"]; }
        }

        [System.Configuration.ApplicationScopedSetting]
        [System.Configuration.DefaultSettingValue("1")]
        public string BackSet
        {
            get { return (string)this["BackSet"]; }
        }

        [System.Configuration.ApplicationScopedSetting]
        [System.Configuration.DefaultSettingValue("0")]
        public string status
        {
            get { return (string)this["status"]; }
        }
    }
}
