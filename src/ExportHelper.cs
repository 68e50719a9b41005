/*
 * Turns the rows of a miner status grid into comma-separated text held in a StringBuilder.
 * ListViewToCSV writes one header line from the grid's column headers. It then writes one line per
 * MinerStatus item, choosing each cell's value by matching the column header against the localized
 * header strings in General.languageXaml. AppendColumn and AppendRow are the only writers of data
 * lines, so every data cell ends with a comma and every data line ends with CRLF.
 */
using NorriZo.AppPages;
using NorriZo.Bean;
using System.Text;
using System.Windows;
using System.Windows.Controls;

namespace NorriZo
{
    class ExportHelper
    {
        /// <summary>
        /// The header line and the data lines use different separators. The header joins cells with
        /// p_ColumnChar and ends with p_RowChar, while data cells always end with a comma and data
        /// lines with CRLF. For example, with p_ColumnChar ";" and p_RowChar "\n", headers H1 and
        /// H2, and one item whose values are a and b, the output is "H1;H2\n" then "a,b,\r\n".
        /// </summary>
        public static StringBuilder ListViewToCSV(DataGrid p_DataGrid, string p_ColumnChar, string p_RowChar)
        {
            StringBuilder _Csv = new StringBuilder();

            // With no columns the loop body never runs, so no header text or row terminator is
            // written.
            for (int i = 0; i != p_DataGrid.Columns.Count; i++)
            {
                _Csv.Append(System.Convert.ToString(p_DataGrid.Columns[i].Header));

                if (i != p_DataGrid.Columns.Count - 1)
                {
                    _Csv.Append(p_ColumnChar);
                }
                else
                {
                    _Csv.Append(p_RowChar);
                }
            }

            // Every item in the source collection is cast to MinerStatus, so any other item type
            // throws InvalidCastException. Rows follow the order of the source collection, not any
            // sort applied in the view.
            foreach (MinerStatus item in p_DataGrid.Items.SourceCollection)
            {
                foreach (DataGridColumn col in p_DataGrid.Columns)
                {
                    // Columns are matched by header text, so matching depends on the language
                    // strings loaded at the time. A column whose header matches none of these
                    // branches writes no cell, and a null header throws.
                    if (col.Header.Equals(General.languageXaml.column_miner_ip))
                    {
                        AppendColumn(ref _Csv, item.IP);
                    }
                    else if (col.Header.Equals(General.languageXaml.column_status))
                    {
                        AppendColumn(ref _Csv, item.Status);
                    }
                    else if (col.Header.Equals(General.languageXaml.column_detail))
                    {
                        AppendColumn(ref _Csv, item.DetailDisplay);
                    }
                    else if (col.Header.Equals(General.languageXaml.column_type))
                    {
                        AppendColumn(ref _Csv, item.Type);
                    }
                    else if (col.Header.Equals(General.languageXaml.column_hashrate_5s))
                    {
                        AppendColumn(ref _Csv, item.Hashrate5SUnit);
                    }
                    else if (col.Header.Equals(General.languageXaml.column_hashrate_avg))
                    {
                        AppendColumn(ref _Csv, item.HashrateAvgUnit);
                    }
                    else if (col.Header.Equals(General.languageXaml.column_elapsed))
                    {
                        AppendColumn(ref _Csv, item.Elapsed);
                    }
                    else if (col.Header.Equals(General.languageXaml.column_pool1))
                    {
                        AppendColumn(ref _Csv, item.Pool1);
                    }
                    else if (col.Header.Equals(General.languageXaml.column_worker1))
                    {
                        AppendColumn(ref _Csv, item.Worker1);
                    }
                    else if (col.Header.Equals(General.languageXaml.column_pool2))
                    {
                        AppendColumn(ref _Csv, item.Pool2);
                    }
                    else if (col.Header.Equals(General.languageXaml.column_worker2))
                    {
                        AppendColumn(ref _Csv, item.Worker2);
                    }
                    else if (col.Header.Equals(General.languageXaml.column_pool3))
                    {
                        AppendColumn(ref _Csv, item.Pool3);
                    }
                    else if (col.Header.Equals(General.languageXaml.column_worker3))
                    {
                        AppendColumn(ref _Csv, item.Worker3);
                    }
                    else if (col.Header.Equals(General.languageXaml.column_frequency))
                    {
                        AppendColumn(ref _Csv, item.Freq);
                    }
                    else if (col.Header.Equals(General.languageXaml.column_firmware_version))
                    {
                        AppendColumn(ref _Csv, item.Version);
                    }
                    else if (col.Header.Equals(General.languageXaml.column_fan_num))
                    {
                        AppendColumn(ref _Csv, item.FanNum);
                    }
                    else if (col.Header.Equals(General.languageXaml.column_fan_speed))
                    {
                        AppendColumn(ref _Csv, item.FanSpeed);
                    }
                    else if (col.Header.Equals(General.languageXaml.column_chain_num))
                    {
                        AppendColumn(ref _Csv, item.ChainNum);
                    }
                    else if (col.Header.Equals(General.languageXaml.column_chip_o_num))
                    {
                        AppendColumn(ref _Csv, item.AcsOnum);
                    }
                    else if (col.Header.Equals(General.languageXaml.column_chip_x_num))
                    {
                        AppendColumn(ref _Csv, item.AcsXnum);
                    }
                    else if (col.Header.Equals(General.languageXaml.column_hw))
                    {
                        AppendColumn(ref _Csv, item.HW);
                    }
                }

                // Ends the line after all columns and leaves the last cell's trailing comma in
                // place.
                AppendRow(ref _Csv);
            }
            return _Csv;
        }

        private static void AppendColumn(ref StringBuilder _Csv, string column)
        {
            // A null value appends nothing, which leaves an empty cell before the comma.
            _Csv.Append(column);
            _Csv.Append(",");
        }

        private static void AppendRow(ref StringBuilder _Csv)
        {
            _Csv.Append("\r\n");
        }
    }
}
