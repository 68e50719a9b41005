/*
 * Loads monitor, scan, upgrade and operate settings and the temperature and error-rate rules from
 * the config store into the page's inputs, and shows an editable grid bound to the shared
 * Command.type_list. When OK is pressed, check validates every input and the type list first; then
 * save writes the types, the rules and the basic settings in that order, and calls
 * Command.setting_refresh whether the writes succeed or fail. Reset only refills the inputs with
 * Const defaults, so nothing is stored until save runs. The password is stored encoded and
 * mirrored in plain form into Const.Miner_Password on load and on save.
 */
using NorriZo.Bean;
using NorriZo.Helper;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace NorriZo.AppPages
{
    public partial class SettingTab : UserControl
    {
        public SettingTab()
        {
            InitializeComponent();
            // Runs after InitializeComponent because every refresh step writes into named controls
            // that exist only once the XAML is loaded.
            refresh();
        }
        /// <summary>
        /// Starts true, so the first checkAll click flips it to false and clears every row: true
        /// becomes false, and each item's Selected is set to false.
        /// </summary>
        private bool is_check_all = true;

        public void refresh()
        {
            typeRefresh();
            basicSettingRefresh();
            commonRuleRefresh();
        }
        public void typeRefresh()
        {
            Command.type_refresh();
            // The grid is bound to the same collection that typeSave writes and Delete edits, so
            // grid edits change the objects that get saved.
            typeState.ItemsSource = Command.type_list;
        }
        public void basicSettingRefresh()
        {
            interval.Text = ConfigHelper.getConfig(Const.CONFIG_MONITOR_INTERVAL);

            // The stored sector count is 1-based and the combo index is 0-based: a stored "2"
            // selects index 1. A value that is not numeric makes int.Parse throw here.
            sectorNum.SelectedIndex = int.Parse(ConfigHelper.getConfig(Const.CONFIG_IP_SECTOR_NUM)) - 1;


            string pw = EncryptHelper.Decode(ConfigHelper.getConfig(Const.CONFIG_PASSWORD));
            pwd.Password = pw;
            // Publishes the decoded password to Const.Miner_Password, so other code can read it
            // without decoding the config again.
            Const.Miner_Password = pw;

            scanThreadNum.Text = ConfigHelper.getConfig(Const.CONFIG_SCAN_THREAD_NUM);

            scanTimeout.Text = ConfigHelper.getConfig(Const.CONFIG_SCAN_TIMEOUT);

            upgradeThreadNum.Text = ConfigHelper.getConfig(Const.CONFIG_UPGRADE_THREAD_NUM);

            upgradeTimeout.Text = ConfigHelper.getConfig(Const.CONFIG_UPGRADE_TIMEOUT);

            operateThreadNum.Text = ConfigHelper.getConfig(Const.CONFIG_OPERATE_THREAD_NUM);

            operateTimeout.Text = ConfigHelper.getConfig(Const.CONFIG_OPERATE_TIMEOUT);

            blinkTime.Text = ConfigHelper.getConfig(Const.CONFIG_BLINK_TIME);
        }
        public void commonRuleRefresh()
        {
            pcbMaxTemp.Text = ConfigHelper.getConfig(Const.CONFIG_PCB_MAX_TEMP);

            pcbMinTemp.Text = ConfigHelper.getConfig(Const.CONFIG_PCB_MIN_TEMP);

            pcbTempDiff.Text = ConfigHelper.getConfig(Const.CONFIG_PCB_TEMP_DIFF);

            chipMaxTemp.Text = ConfigHelper.getConfig(Const.CONFIG_CHIP_MAX_TEMP);

            chipMinTemp.Text = ConfigHelper.getConfig(Const.CONFIG_CHIP_MIN_TEMP);

            chipTempDiff.Text = ConfigHelper.getConfig(Const.CONFIG_CHIP_TEMP_DIFF);

            hw.Text = ConfigHelper.getConfig(Const.CONFIG_HW);
        }
        public void reset()
        {
            basicSettingReset();
            commonRuleReset();
        }
        public void basicSettingReset()
        {
            
            // Fills only the inputs from the defaults; the config store keeps its old values until
            // save is called.
            interval.Text = Const.DEFAULT_MONITOR_INTERVAL.ToString();

            // Same 1-based to 0-based shift as on load: a default of 1 selects index 0.
            sectorNum.SelectedIndex = Const.DEFAULT_IP_SECTOR_NUM - 1;


            // Const.Miner_Password keeps its old value here; it changes only when basicSettingSave
            // runs.
            pwd.Password = Const.DEFAULT_PASSWORD;

            scanThreadNum.Text = Const.DEFAULT_SCAN_THREAD_NUM.ToString();

            scanTimeout.Text = Const.DEFAULT_SCAN_TIMEOUT.ToString();

            upgradeThreadNum.Text = Const.DEFAULT_UPGRADE_THREAD_NUM.ToString();

            upgradeTimeout.Text = Const.DEFAULT_UPGRADE_TIMEOUT.ToString();

            operateThreadNum.Text = Const.DEFAULT_OPERATE_THREAD_NUM.ToString();

            operateTimeout.Text = Const.DEFAULT_OPERATE_TIMEOUT.ToString();

            blinkTime.Text = Const.DEFAULT_BLINK_TIME.ToString();
        }
        public void commonRuleReset()
        {
            pcbMaxTemp.Text = Const.DEFAULT_PCB_MAX_TEMP.ToString();

            pcbMinTemp.Text = Const.DEFAULT_PCB_MIN_TEMP.ToString();

            pcbTempDiff.Text = Const.DEFAULT_PCB_TEMP_DIFF.ToString();

            chipMaxTemp.Text = Const.DEFAULT_CHIP_MAX_TEMP.ToString();

            chipMinTemp.Text = Const.DEFAULT_CHIP_MIN_TEMP.ToString();

            chipTempDiff.Text = Const.DEFAULT_CHIP_TEMP_DIFF.ToString();

            hw.Text = Const.DEFAULT_HW.ToString();
        }

        public void save()
        {
            try
            {
                // If one step throws, the later steps are skipped, but the earlier ones have
                // already been written, so the store can hold a mix of new and old values.
                typeSave();
                commonRuleSave();
                basicSettingSave();
                OKResult.Show(General.languageXaml.tips_save_success_lang.Content.ToString());
            }
            catch (Exception e)
            {
                // Only the exception message is logged, together with the "all" tag, before the
                // failure tip is shown.
                General.m_log.write(string.Format("BasicsSetting save error:{0}", e.Message), "all");
                OKResult.Show(General.languageXaml.tips_save_failed_lang.Content.ToString());
            }
            // Runs after both the success path and the failure path.
            Command.setting_refresh();
            
        }

        public void typeSave()
        {
            try
            {
                // Passes a List copy of the shared collection, not the collection itself.
                TypeHelper.saveTypesConfig(Command.type_list.ToList());

            }
            catch (Exception e)
            {	
                // Rethrows so that save's handler logs the error and shows the failure tip.
                throw e;
            }
        }

        public void commonRuleSave()
        {
            try
            {
                ConfigHelper.setConfig(Const.CONFIG_PCB_MAX_TEMP, pcbMaxTemp.Text);

                ConfigHelper.setConfig(Const.CONFIG_PCB_MIN_TEMP, pcbMinTemp.Text);

                ConfigHelper.setConfig(Const.CONFIG_PCB_TEMP_DIFF, pcbTempDiff.Text);

                ConfigHelper.setConfig(Const.CONFIG_CHIP_MAX_TEMP, chipMaxTemp.Text);

                ConfigHelper.setConfig(Const.CONFIG_CHIP_MIN_TEMP, chipMinTemp.Text);

                ConfigHelper.setConfig(Const.CONFIG_CHIP_TEMP_DIFF, chipTempDiff.Text);

                ConfigHelper.setConfig(Const.CONFIG_HW, hw.Text);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        public void basicSettingSave()
        {
            try
            {
                ConfigHelper.setConfig(Const.CONFIG_MONITOR_INTERVAL, interval.Text);

                // Turns the 0-based index back into the stored 1-based count: index 0 is saved as
                // "1". With no selection, index -1 is saved as "0".
                ConfigHelper.setConfig(Const.CONFIG_IP_SECTOR_NUM, (sectorNum.SelectedIndex + 1).ToString());

                // The in-memory password is updated before the encoded write, so it changes even
                // if that write fails.
                string pw = Const.Miner_Password = pwd.Password;
                ConfigHelper.setConfig(Const.CONFIG_PASSWORD, EncryptHelper.Encode(pw));

                ConfigHelper.setConfig(Const.CONFIG_SCAN_THREAD_NUM, scanThreadNum.Text);

                ConfigHelper.setConfig(Const.CONFIG_SCAN_TIMEOUT, scanTimeout.Text);

                ConfigHelper.setConfig(Const.CONFIG_UPGRADE_THREAD_NUM, upgradeThreadNum.Text);

                ConfigHelper.setConfig(Const.CONFIG_UPGRADE_TIMEOUT, upgradeTimeout.Text);

                ConfigHelper.setConfig(Const.CONFIG_OPERATE_THREAD_NUM, operateThreadNum.Text);

                ConfigHelper.setConfig(Const.CONFIG_OPERATE_TIMEOUT, operateTimeout.Text);

                ConfigHelper.setConfig(Const.CONFIG_BLINK_TIME, blinkTime.Text);
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        private void typeState_CellEditEnding(object sender, DataGridCellEditEndingEventArgs e)
        {

        }

        private void typeState_Loaded(object sender, RoutedEventArgs e)
        {

        }

        private void checkAll_Click(object sender, RoutedEventArgs e)
        {
            // Toggles the shared flag. Each click sets every row to the new state, whatever the
            // rows held before.
            if (this.is_check_all)
                this.is_check_all = false;
            else
                this.is_check_all = true;
            foreach (MinerType item in Command.type_list)
            {
                item.Selected = is_check_all;
            }
        }

        private void cb_Click(object sender, RoutedEventArgs e)
        {
            // SelectedItem is null when no row is selected, so there is no row to toggle.
            if( typeState.SelectedItem == null)
            {
                return;
            }
            MinerType item = (MinerType)typeState.SelectedItem;
            // Flips the flag on the selected row's object, which is the same object held in
            // Command.type_list.
            item.Selected = !item.Selected;
        }

        private void ok_Click(object sender, RoutedEventArgs e)
        {
            // If any check fails, nothing is written and errorTips shows the format error.
            if (!check())
            {
                return;
            }
            save();
        }

        private void reset_Click(object sender, RoutedEventArgs e)
        {
            reset();
        }

        #region format check
        private bool check()
        {
            // The && chain stops at the first group that fails, so later groups are not checked.
            if (isTypePass() && isCommonRulePass() && isBasicSettingPass())
            {
                errorTips.Content = "";
                return true;
            }
            errorTips.Content = General.languageXaml.tips_format_error;
            return false;
        }
        private bool isTypePass()
        {
            // A null or empty type list passes, and typeSave then writes whatever list there is.
            if(Command.type_list == null || Command.type_list.Count == 0)
            {
                return true;
            }
            // Names must be unique across all rows. Any duplicate rejects the whole save.
            if(haveRepeate(Command.type_list.ToList()))
            {
                return false;
            }

            foreach (MinerType item in Command.type_list)
            {
                // Every row must pass all four patterns. The first row that fails rejects the
                // whole list.
                if (!RegexHelper.check(item.Hashrate, RegexHelper.regNotNegativeFloat))
                {
                    return false;
                }
                    

                if (!RegexHelper.check(item.Unit, RegexHelper.regUnit))
                {
                    return false;
                }
                    
                if (!RegexHelper.check(item.ChainNum, RegexHelper.regNaturalNumber))
                {
                    return false;
                }
                    

                if (!RegexHelper.check(item.MinerChipNum, RegexHelper.regNaturalNumber))
                {
                    return false;
                }
            }
            return true;
        }
        private bool haveRepeate(List<MinerType> list)
        {
            if(list == null || list.Count == 0)
            {
                return false;
            }
            List<string> l = new List<string>();
            foreach (MinerType item in list)
            {
                l.Add(item.Name);
            }
            // Distinct drops repeated names, so a shorter count means a repeat: names A, B, A give
            // 2 distinct against 3 rows, so the result is true. Two rows whose names are both null
            // also count as a repeat.
            if (l.Distinct().ToList().Count < list.Count)
            {
                return true;
            }
            return false;
        }
        private bool isCommonRulePass()
        {
            // Each of the seven rule fields is checked only for format as a non-negative float. No
            // check compares a minimum with its maximum.
            if (!RegexHelper.check(pcbMaxTemp.Text, RegexHelper.regNotNegativeFloat))
            {
                return false;
            }
            if (!RegexHelper.check(pcbMinTemp.Text, RegexHelper.regNotNegativeFloat))
            {
                return false;
            }
            if (!RegexHelper.check(pcbTempDiff.Text, RegexHelper.regNotNegativeFloat))
            {
                return false;
            }
            if (!RegexHelper.check(chipMaxTemp.Text, RegexHelper.regNotNegativeFloat))
            {
                return false;
            }
            if (!RegexHelper.check(chipMinTemp.Text, RegexHelper.regNotNegativeFloat))
            {
                return false;
            }
            if (!RegexHelper.check(chipTempDiff.Text, RegexHelper.regNotNegativeFloat))
            {
                return false;
            }
            if (!RegexHelper.check(hw.Text, RegexHelper.regNotNegativeFloat))
            {
                return false;
            }
            return true;
        }
        private bool isBasicSettingPass()
        {
            // Timeouts, the interval and the blink time may be fractional or zero, while thread
            // counts must match the natural-number pattern.
            if (!RegexHelper.check(interval.Text, RegexHelper.regNotNegativeFloat))
            {
                return false;
            }
            if (!RegexHelper.check(scanThreadNum.Text, RegexHelper.regNaturalNumber))
            {
                return false;
            }
            if (!RegexHelper.check(scanTimeout.Text, RegexHelper.regNotNegativeFloat))
            {
                return false;
            }
            if (!RegexHelper.check(upgradeThreadNum.Text, RegexHelper.regNaturalNumber))
            {
                return false;
            }
            if (!RegexHelper.check(upgradeTimeout.Text, RegexHelper.regNotNegativeFloat))
            {
                return false;
            }
            if (!RegexHelper.check(operateThreadNum.Text, RegexHelper.regNaturalNumber))
            {
                return false;
            }
            if (!RegexHelper.check(operateTimeout.Text, RegexHelper.regNotNegativeFloat))
            {
                return false;
            }
            if (!RegexHelper.check(blinkTime.Text, RegexHelper.regNotNegativeFloat))
            {
                return false;
            }
            
            return true;
        }
        #endregion

        private void Add_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // The new row goes into the shared collection only. It is saved on the next OK, and
            // its fields must then pass isTypePass.
            Command.type_list.Add(new MinerType());
        }

        private void Delete_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // Selected rows are gathered first and removed in a second loop, so the first loop
            // never changes the collection it is enumerating.
            List<MinerType> l = new List<MinerType>();
            foreach (MinerType item in Command.type_list)
            {
                if (item.Selected == true)
                {
                    l.Add(item);
                }
            }
            foreach (MinerType item in l)
            {
                Command.type_list.Remove(item);
            }
            // Deletion is written to the type config at once, without validation. Added rows, by
            // contrast, wait for OK.
            TypeHelper.saveTypesConfig(Command.type_list.ToList());
        }
    }

}
