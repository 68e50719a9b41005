using NorriZo.Bean;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.IO;

namespace NorriZo.Helper
{
    /// <summary>
    /// The machine types, kept as a JSON list in types.json beside the program.
    /// </summary>
    class TypeHelper
    {
        private static string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "types.json");

        public static List<MinerType> getTypesConfig()
        {
            return JsonConvert.DeserializeObject<List<MinerType>>(File.ReadAllText(path));
        }

        public static void saveTypesConfig(List<MinerType> list)
        {
            File.WriteAllText(path, JsonConvert.SerializeObject(list, Formatting.Indented));
        }
    }
}
