using Newtonsoft.Json;
using System.ComponentModel;

namespace NorriZo.Bean
{
    /// <summary>
    /// One machine type of the Settings tab's grid.
    /// </summary>
    public class MinerType : INotifyPropertyChanged
    {
        public string Name { get; set; }
        public string Hashrate { get; set; }
        public string Unit { get; set; }
        public string ChainNum { get; set; }
        public string MinerChipNum { get; set; }

        private bool selected;

        /// <summary>
        /// The row's check box; it tells of each change and is not stored.
        /// </summary>
        [JsonIgnore]
        public bool Selected
        {
            get { return selected; }
            set
            {
                selected = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Selected"));
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;
    }
}
