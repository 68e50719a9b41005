/*
 * Saves two types to types.json and reloads them with Command.type_refresh. The test checks that
 * the same ObservableCollection instance is refilled rather than replaced, so a grid bound to it
 * sees the new rows. It also checks that Selected, marked JsonIgnore, comes back false after the
 * round trip.
 */
using NorriZo.Bean;
using NorriZo.Helper;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Xunit;

namespace NorriZo
{
    public class TypeTest
    {
        [Fact]
        public void savedTypesComeBackInTheSameList()
        {
            ObservableCollection<MinerType> bound = Command.type_list;
            TypeHelper.saveTypesConfig(new List<MinerType>
            {
                new MinerType { Name = "A1", Hashrate = "14", Unit = "TH/s", ChainNum = "3", MinerChipNum = "63", Selected = true },
                new MinerType { Name = "B2", Hashrate = "0.5", Unit = "GH", ChainNum = "4", MinerChipNum = "72" }
            });

            Command.type_refresh();

            Assert.Same(bound, Command.type_list);
            Assert.Equal(new[] { "A1", "B2" }, new[] { bound[0].Name, bound[1].Name });
            Assert.Equal(new[] { "14", "TH/s", "3", "63" }, new[] { bound[0].Hashrate, bound[0].Unit, bound[0].ChainNum, bound[0].MinerChipNum });
            Assert.False(bound[0].Selected || bound[1].Selected);
        }
    }
}
