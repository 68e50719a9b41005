using Newtonsoft.Json.Linq;
using System;
using System.IO;

namespace NorriZo.Helper
{
    /// <summary>
    /// The settings, kept as one JSON object of strings in config.json beside the program.
    /// </summary>
    class ConfigHelper
    {
        private static string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "config.json");

        public static string getConfig(string key)
        {
            JObject config = JObject.Parse(File.ReadAllText(path));
            return (string)config[key];
        }

        public static void setConfig(string key, string value)
        {
            JObject config = JObject.Parse(File.ReadAllText(path));
            config[key] = value;
            File.WriteAllText(path, config.ToString());
        }
    }
}
