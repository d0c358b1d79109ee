/*
 * Default exposes one synchronized Settings instance, created when the type is first used, so all
 * callers share its loaded values and any Reload.
 */
namespace ReceiptData.Properties
{
    /// <summary>
    /// 数据库类库的设置（BasicOperation.UpdateStatus 修改配置文件后调用 Reload 刷新）
    /// </summary>
    internal sealed class Settings : System.Configuration.ApplicationSettingsBase
    {
        private static readonly Settings defaultInstance = (Settings)Synchronized(new Settings());

        public static Settings Default
        {
            get { return defaultInstance; }
        }
    }
}
