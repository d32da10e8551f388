/*
 * Saves and restores the column layout of a grid's first band as XML in the user's application
 * data folder. SaveConfig snapshots each column's width, visibility, position, sort indicator and
 * group-by state into GridConfig. LoadConfig reads the file and applies it through Load, which
 * sets column properties in saved position order and then re-adds group-by columns in their saved
 * order. Errors in saving or loading are swallowed, so a missing or bad file leaves the grid's
 * current layout.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;

using Jalnora.Common.Helpers.IO;

using Infragistics.Win.UltraWinGrid;

namespace Jalnora.Packages.TeamDevClient.UI.Helpers
{
    /// <summary>
    /// Root of the XML document. It is a public field, so XmlSerializer writes it as the columns
    /// element.
    /// </summary>
    [Serializable]
    public class GridConfig
    {
        public ColumnConfig[] columns;
    }

    [Serializable]
    public class ColumnConfig
    {
        public String Key
        {
            get;
            set;
        }

        public int Width
        {
            get;
            set;
        }

        public bool Hidden
        {
            get;
            set;
        }

        public int Index
        {
            get;
            set;
        }

        public bool GroupBy
        {
            get;
            set;
        }

        public int GroupByIndex
        {
            get;
            set;
        }

        public SortIndicator SortStatus
        {
            get;
            set;
        }
    }

    public static class GridConfigExtensions
    {
        /// <summary>
        /// Columns with these keys are never saved as group-by, even if grouped at save time.
        /// </summary>
        private static readonly string[] s_AvoidGroupByColumnsWithKey = { "Changeset" };

        private static GridConfig GetConfig(this UltraGrid grid)
        {

            // Only band 0 is captured; any child bands are ignored.
            ColumnConfig[] columns = new ColumnConfig[grid.DisplayLayout.Bands[0].Columns.Count];
            int i = 0;

            foreach (UltraGridColumn col in grid.DisplayLayout.Bands[0].Columns)
            {
                ColumnConfig columnConfig = new ColumnConfig();
                columnConfig.Hidden = col.Hidden;
                columnConfig.Width = col.Width;
                columnConfig.Key = col.Key;
                // Index holds the header's visible position, not the column's place in the
                // collection.
                columnConfig.Index = col.Header.VisiblePosition;
                columnConfig.SortStatus = col.SortIndicator;
                columnConfig.GroupBy = !s_AvoidGroupByColumnsWithKey.Contains(col.Key) && col.IsGroupByColumn;
                // The column's position among the band's sorted columns, which orders the group-by
                // columns on load.
                columnConfig.GroupByIndex = grid.DisplayLayout.Bands[0].SortedColumns.IndexOf(col.Key);
                columns[i++] = columnConfig;
            }

            return new GridConfig() { columns = columns };
        }

        public static void Load(this UltraGrid grid, GridConfig config)
        {
            // Columns are applied in ascending saved position. Each one is in its own try, so a
            // key no longer in the grid is skipped without stopping the rest.
            foreach (ColumnConfig col in config.columns.OrderBy(item => item.Index))
            {
                try
                {
                    UltraGridColumn column = grid.DisplayLayout.Bands[0].Columns[col.Key];
                    column.Width = col.Width;
                    // A column excluded from the column chooser stays hidden whatever its saved
                    // state.
                    column.Hidden = col.Hidden || column.ExcludeFromColumnChooser == ExcludeFromColumnChooser.True;
                    column.Header.VisiblePosition = col.Index;
                    column.SortIndicator = col.SortStatus;
                }
                catch
                {
                }
            }

            foreach (ColumnConfig col in config.columns.OrderBy(item => item.GroupByIndex))
            {
                if (col.GroupBy)
                {
                    // Adds the column as not descending (false) and as group-by (true). This is
                    // outside a try, so an unknown key throws to LoadConfig's catch.
                    grid.DisplayLayout.Bands[0].SortedColumns.Add(col.Key, false, true);
                }
            }

        }

        public static void SaveConfig(this UltraGrid grid, string configFile)
        {
            configFile = Path.Combine(PathHelper.UserAppDataPath, configFile);
            try
            {
                using (XmlWriter writer = XmlWriter.Create(configFile, new XmlWriterSettings { Encoding = System.Text.Encoding.UTF8 }))
                {
                    XmlSerializer serializer = new XmlSerializer(typeof(GridConfig));
                    serializer.Serialize(writer, grid.GetConfig());
                }
            }
            catch { }
        }

        public static bool LoadConfig(this UltraGrid grid, string configFile)
        {
            bool fileFound = false;
            configFile = Path.Combine(PathHelper.UserAppDataPath, configFile);
            try
            {
                if (File.Exists(configFile))
                {
                    XmlSerializer serializer = new XmlSerializer(typeof(GridConfig));
                    using (XmlReader reader = XmlReader.Create(configFile))
                    {
                        grid.Load((GridConfig)serializer.Deserialize(reader));
                    }
                    // Set only after Load returns, so a file that exists but fails to parse or
                    // apply gives false.
                    fileFound = true;
                }
            }
            catch { }

            return fileFound;

        }

        public static void ChangeCheckBoxCellsActivation(this UltraGrid grid, bool activate)
        {
            // Needs an Include column in band 0. Activate shows the header check box and makes the
            // cells editable; otherwise the check box is hidden and the cells are read-only.
            grid.DisplayLayout.Bands[0].Columns["Include"].Header.CheckBoxVisibility = activate ? HeaderCheckBoxVisibility.Always : HeaderCheckBoxVisibility.Never;
            grid.DisplayLayout.Bands[0].Columns["Include"].Header.Caption = "";
            grid.DisplayLayout.Bands[0].Columns["Include"].CellActivation = activate ? Activation.AllowEdit : Activation.NoEdit;
        }
    }
}
