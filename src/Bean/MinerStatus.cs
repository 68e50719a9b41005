/*
 * Defines a plain data class with one string property per miner grid column, listed in the same
 * order as LanguageXaml's column header fields. Every value, counts and rates included, is held as
 * text, so the class does no parsing or unit conversion of its own.
 */
namespace NorriZo.Bean
{
    /// <summary>
    /// One miner's row in the miner grid, as ExportHelper writes it to CSV.
    /// </summary>
    public class MinerStatus
    {
        public string IP { get; set; }
        public string Status { get; set; }
        public string DetailDisplay { get; set; }
        public string Type { get; set; }
        public string Hashrate5SUnit { get; set; }
        public string HashrateAvgUnit { get; set; }
        public string Elapsed { get; set; }
        public string Pool1 { get; set; }
        public string Worker1 { get; set; }
        public string Pool2 { get; set; }
        public string Worker2 { get; set; }
        public string Pool3 { get; set; }
        public string Worker3 { get; set; }
        public string Freq { get; set; }
        public string Version { get; set; }
        public string FanNum { get; set; }
        public string FanSpeed { get; set; }
        public string ChainNum { get; set; }
        public string AcsOnum { get; set; }
        public string AcsXnum { get; set; }
        public string HW { get; set; }
    }
}
