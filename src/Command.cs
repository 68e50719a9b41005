using NorriZo.Bean;
using NorriZo.Helper;
using System.Collections.ObjectModel;

namespace NorriZo
{
    class Command
    {
        /// <summary>
        /// The machine types; the Settings tab's grid stays bound to this one collection.
        /// </summary>
        public static ObservableCollection<MinerType> type_list = new ObservableCollection<MinerType>();

        public static void type_refresh()
        {
            type_list.Clear();
            foreach (MinerType item in TypeHelper.getTypesConfig())
            {
                type_list.Add(item);
            }
        }

        /// <summary>
        /// Reloads what the program holds of the settings, the machine types, from the stored
        /// files. Const.Miner_Password stays as the save set it.
        /// </summary>
        public static void setting_refresh()
        {
            type_refresh();
        }
    }
}
