/*
 * Gathers the settings' key names and starting values as constants, plus one mutable static field
 * for the password in use. Each CONFIG_ key has a DEFAULT_ constant with the same suffix.
 * ConfigHelper reads and writes values under these keys only as strings, so a numeric default must
 * be turned into text before it is stored.
 */
namespace NorriZo
{
    class Const
    {
        // Keys of the settings in config.json.
        public const string CONFIG_MONITOR_INTERVAL = "monitor_interval";
        public const string CONFIG_IP_SECTOR_NUM = "ip_sector_num";
        /// <summary>
        /// SettingTest stores the value under this key after EncryptHelper.Encode and reads it back
        /// through Decode.
        /// </summary>
        public const string CONFIG_PASSWORD = "password";
        public const string CONFIG_SCAN_THREAD_NUM = "scan_thread_num";
        public const string CONFIG_SCAN_TIMEOUT = "scan_timeout";
        public const string CONFIG_UPGRADE_THREAD_NUM = "upgrade_thread_num";
        public const string CONFIG_UPGRADE_TIMEOUT = "upgrade_timeout";
        public const string CONFIG_OPERATE_THREAD_NUM = "operate_thread_num";
        public const string CONFIG_OPERATE_TIMEOUT = "operate_timeout";
        public const string CONFIG_BLINK_TIME = "blink_time";
        public const string CONFIG_PCB_MAX_TEMP = "pcb_max_temp";
        public const string CONFIG_PCB_MIN_TEMP = "pcb_min_temp";
        public const string CONFIG_PCB_TEMP_DIFF = "pcb_temp_diff";
        public const string CONFIG_CHIP_MAX_TEMP = "chip_max_temp";
        public const string CONFIG_CHIP_MIN_TEMP = "chip_min_temp";
        public const string CONFIG_CHIP_TEMP_DIFF = "chip_temp_diff";
        public const string CONFIG_HW = "hw";

        // The values that Reset shows; config.json ships with the same.
        public const int DEFAULT_MONITOR_INTERVAL = 60;
        public const int DEFAULT_IP_SECTOR_NUM = 1;
        /// <summary>
        /// This default is plain text, unlike the Base64 form kept under CONFIG_PASSWORD.
        /// </summary>
        public const string DEFAULT_PASSWORD = "admin";
        public const int DEFAULT_SCAN_THREAD_NUM = 50;
        /// <summary>
        /// getConfig returns stored text unchanged, so a value such as "7.5" comes back as "7.5",
        /// and any conversion to a number is left to the caller.
        /// </summary>
        public const int DEFAULT_SCAN_TIMEOUT = 5;
        public const int DEFAULT_UPGRADE_THREAD_NUM = 10;
        public const int DEFAULT_UPGRADE_TIMEOUT = 60;
        public const int DEFAULT_OPERATE_THREAD_NUM = 20;
        public const int DEFAULT_OPERATE_TIMEOUT = 10;
        public const int DEFAULT_BLINK_TIME = 30;
        public const int DEFAULT_PCB_MAX_TEMP = 90;
        public const int DEFAULT_PCB_MIN_TEMP = 10;
        public const int DEFAULT_PCB_TEMP_DIFF = 20;
        public const int DEFAULT_CHIP_MAX_TEMP = 110;
        public const int DEFAULT_CHIP_MIN_TEMP = 10;
        public const int DEFAULT_CHIP_TEMP_DIFF = 30;
        public const int DEFAULT_HW = 100;

        // The miners' password in use by the running program.
        public static string Miner_Password;
    }
}
