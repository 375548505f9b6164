// Stand-in for the host's visualization settings manager (IVisuSettingsMgr): answers settings from a
// table that the program starting the library fills; unknown keys get the caller's default.
using System.Collections.Generic;
using PELTELOR.ElreVia.ConvertedIECCode;
using PELTELOR.ElreVia.VisuGenerated;

namespace HostStandIn
{
    public class SettingsManager : IVisuSettingsMgr
    {
        public readonly Dictionary<string, object> Settings = new Dictionary<string, object>();

        public bool GetBoolValue(string key, bool defaultValue, IGlobalContext GlobalContext)
        {
            object value;
            return Settings.TryGetValue(key, out value) ? System.Convert.ToBoolean(value) : defaultValue;
        }

        public int GetDintValue(string key, int defaultValue, IGlobalContext GlobalContext)
        {
            object value;
            return Settings.TryGetValue(key, out value) ? System.Convert.ToInt32(value) : defaultValue;
        }

        public string GetStringValue(string key, string defaultValue, IGlobalContext GlobalContext)
        {
            object value;
            return Settings.TryGetValue(key, out value) ? System.Convert.ToString(value) : defaultValue;
        }
    }
}
