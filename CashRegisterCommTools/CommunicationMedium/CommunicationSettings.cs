/*
 * Holds one medium's settings as key-value pairs, filled by one of three default setters or by
 * parsing a saved "KEY=value;KEY=value" string, and turned back into that string by GetSettings.
 * Each default setter clears the values first, so no keys from another medium type remain.
 */
using System.Collections.Generic;
using System.Linq;
using Settings = ServiceApp.Properties.Settings;

namespace CommunicationMedium
{
    /// <summary>
    /// The settings of one medium as named values (TYPE, PORT, BAUD_RATE, FLOW, PROTOCOL, HOST,
    /// ID, CHANNEL, LINK), kept between runs as one string "KEY=value;KEY=value".
    /// </summary>
    public class CommunicationSettings
    {
        Dictionary<string, string> values = new Dictionary<string, string>();

        public void setSerialPortDefaults(string port)
        {
            values.Clear();
            setValue("TYPE", "SERIAL_PORT");
            setValue("PORT", port);
            setValue("BAUD_RATE", "9600");
            // An empty FLOW leaves the settings form's check box unticked; a ticked box stores
            // "Checked".
            setValue("FLOW", "");
        }

        public void setEthernetDefaults(string protocol)
        {
            values.Clear();
            setValue("TYPE", "ETHERNET");
            setValue("PROTOCOL", protocol);
            setValue("HOST", Settings.Default.EthernetHost);
            // The port is kept as text, like every value.
            setValue("PORT", Settings.Default.EthernetPort.ToString());
        }

        public void setHubDefaults()
        {
            values.Clear();
            setValue("TYPE", "HUB");
            setValue("ID", "1");
            setValue("CHANNEL", "1");
            setValue("LINK", "1");
        }

        public void LoadSettings(string settings)
        {
            values.Clear();
            foreach (string pair in settings.Split(';'))
            {
                int i = pair.IndexOf('=');
                // A pair with no '=' or with '=' first is skipped. A repeated key keeps its last
                // value. The value is everything after the first '=', so "HOST=a=b" gives "a=b".
                if (i > 0) values[pair.Substring(0, i)] = pair.Substring(i + 1);
            }
        }

        public string GetSettings()
        {
            // The pairs come out in the dictionary's enumeration order.
            return string.Join(";", values.Select(v => v.Key + "=" + v.Value));
        }

        /// <summary>
        /// The value of the key, or null when these settings have none.
        /// </summary>
        public string getValue(string key)
        {
            string value;
            values.TryGetValue(key, out value);
            return value;
        }

        public void setValue(string key, string value)
        {
            values[key] = value;
        }

        public ICollection<string> Keys
        {
            get { return values.Keys; }
        }
    }
}
