// Stand-in for the host's plug-in API: the content and property bag that the host keeps for a plug-in.
using System.Collections.Generic;

namespace WindowsLive.Writer.Api
{
    public class PropertyBag : IProperties
    {
        private readonly Dictionary<string, string> values = new Dictionary<string, string>();

        public string GetString(string name, string defaultValue)
        {
            string value;
            return values.TryGetValue(name, out value) ? value : defaultValue;
        }

        public void SetString(string name, string value)
        {
            values[name] = value;
        }

        public bool GetBoolean(string name, bool defaultValue)
        {
            return bool.Parse(GetString(name, defaultValue.ToString()));
        }

        public void SetBoolean(string name, bool value)
        {
            SetString(name, value.ToString());
        }
    }

    public class SmartContent : ISmartContent
    {
        private readonly PropertyBag properties = new PropertyBag();

        public IProperties Properties
        {
            get { return properties; }
        }
    }
}
