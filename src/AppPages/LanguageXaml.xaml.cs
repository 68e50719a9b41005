/*
 * Defines a user control whose public string fields hold the English tip text and the miner grid's
 * column headers. Each field gets its value from its initializer before the constructor body runs,
 * and the class itself never reassigns any of them.
 */
using System.Windows.Controls;

namespace NorriZo.AppPages
{
    /// <summary>
    /// The UI strings, made once at start and shared through General.languageXaml.
    /// </summary>
    public partial class LanguageXaml : UserControl
    {
        /// <summary>
        /// The tip shown for a value in the wrong format.
        /// </summary>
        public string tips_format_error = "Format error, please check the values";

        // The miner grid's column headers, which ExportHelper matches to the MinerStatus fields.
        public string column_miner_ip = "IP";
        public string column_status = "Status";
        public string column_detail = "Detail";
        public string column_type = "Type";
        public string column_hashrate_5s = "Hashrate (5s)";
        public string column_hashrate_avg = "Hashrate (avg)";
        public string column_elapsed = "Elapsed";
        public string column_pool1 = "Pool 1";
        public string column_worker1 = "Worker 1";
        public string column_pool2 = "Pool 2";
        public string column_worker2 = "Worker 2";
        public string column_pool3 = "Pool 3";
        public string column_worker3 = "Worker 3";
        public string column_frequency = "Frequency";
        public string column_firmware_version = "Firmware version";
        public string column_fan_num = "Fans";
        public string column_fan_speed = "Fan speed";
        public string column_chain_num = "Chains";
        public string column_chip_o_num = "Chips O";
        public string column_chip_x_num = "Chips X";
        public string column_hw = "HW";

        /// <summary>
        /// By the time InitializeComponent loads the control's XAML, every string field already
        /// holds its value.
        /// </summary>
        public LanguageXaml()
        {
            InitializeComponent();
        }
    }
}
