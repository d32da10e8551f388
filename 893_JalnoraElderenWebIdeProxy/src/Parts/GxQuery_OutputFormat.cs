using System;
using Jalnora.GXplorer.Common.Parts;

namespace Jalnora.Elderen.WebIdeProxy.Parts
{
    /// <summary>
    /// Represents a Query output format.
    /// </summary>
    public class GxQuery_OutputFormat
    {
        private QueryOutputFormat m_outputFormat;

        internal GxQuery_OutputFormat(QueryOutputFormat outputFormat)
        {
            m_outputFormat = outputFormat;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="GxQuery_OutputFormat"/> class.
        /// </summary>
        public GxQuery_OutputFormat()
        {
        }


        /// <summary>
        /// Gets or sets the identifier.
        /// </summary>
        /// <value>
        /// The identifier.
        /// </value>
        public string Id
        {
            get { return m_outputFormat.Id; }
            set
            {
                // Output format setters do not mark any part dirty.
                m_outputFormat.Id = value;
            }
        }

        /// <summary>
        /// Gets or sets the title.
        /// </summary>
        /// <value>
        /// The title.
        /// </value>
        public string Title
        {
            get { return m_outputFormat.Title; }
            set
            {
                m_outputFormat.Title = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is default.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is default; otherwise, <c>false</c>.
        /// </value>
        public bool IsDefault
        {
            get { return m_outputFormat.IsDefault; }
            set
            {
                m_outputFormat.IsDefault = value;
            }
        }

        /// <summary>
        /// Gets or sets the type of the output: Default, Table, PivotTable or Chart.
        /// </summary>
        /// <value>
        /// The type of the output.
        /// </value>
        public string OutputType
        {
            get
            {
                string outputType;
                string chartType;
                // Reads use the resolved output type, while writes below set OutputType itself.
                SplitOutputType(m_outputFormat.OutputTypeResolved, out outputType, out chartType);
                return outputType;
            }
            set
            {
                // The current chart type is kept while changing the output type, since both are
                // stored as one merged enum value.
                m_outputFormat.OutputType = MergeOutputType(value, this.ChartType);
            }
        }

        /// <summary>
        /// Gets or sets the type of the chart: Bar, Column, Line, Scatter, Area, Candlestick, Donut, Funnel, Pie, RangeBar, Stock and Radar.
        /// </summary>
        /// <value>
        /// The type of the chart.
        /// </value>
        public string ChartType
        {
            get
            {
                string outputType;
                string chartType;
                SplitOutputType(m_outputFormat.OutputTypeResolved, out outputType, out chartType);
                return chartType;
            }
            set
            {
                // The current output type is kept while changing the chart type. When it is not
                // Chart, the merge ignores the chart type.
                m_outputFormat.OutputType = MergeOutputType(this.OutputType, value);
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether [paging].
        /// </summary>
        /// <value>
        /// <c>true</c> if [paging]; otherwise, <c>false</c>.
        /// </value>
        public bool Paging
        {
            get { return m_outputFormat.Paging; }
            set
            {
                m_outputFormat.Paging = value;
            }
        }

        /// <summary>
        /// Gets or sets the size of the page.
        /// </summary>
        /// <value>
        /// The size of the page.
        /// </value>
        public int PageSize
        {
            get { return m_outputFormat.PageSize; }
            set
            {
                m_outputFormat.PageSize = value;
            }
        }

        /// <summary>
        /// Gets or sets the x axis labels rotation: Horizontally, Rotated30, Rotated45 or Rotated60.
        /// </summary>
        /// <value>
        /// The x axis labels rotation.
        /// </value>
        public string XAxisLabels
        {
            // Returns the enum member name, so Auto also reads back as "Auto"; any unrecognised
            // string set stores Auto.
            get { return m_outputFormat.XAxisLabels.ToString(); }
            set
            {
                switch (value)
                {
                    case "Horizontally":
                        m_outputFormat.XAxisLabels = QueryOutputFormat.XAxisLabelsPosition.Horizontally;
                        break;
                    case "Rotated30":
                        m_outputFormat.XAxisLabels = QueryOutputFormat.XAxisLabelsPosition.Rotated30;
                        break;
                    case "Rotated45":
                        m_outputFormat.XAxisLabels = QueryOutputFormat.XAxisLabelsPosition.Rotated45;
                        break;
                    case "Rotated60":
                        m_outputFormat.XAxisLabels = QueryOutputFormat.XAxisLabelsPosition.Rotated60;
                        break;
                    default:
                        m_outputFormat.XAxisLabels = QueryOutputFormat.XAxisLabelsPosition.Horizontally;
                        break;
                }
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether [show values].
        /// </summary>
        /// <value>
        /// <c>true</c> if [show values]; otherwise, <c>false</c>.
        /// </value>
        public bool ShowValues
        {
            get { return m_outputFormat.ShowValues; }
            set
            {
                m_outputFormat.ShowValues = value;
            }
        }

        private void SplitOutputType(OutputType mergedOutputType, out string outputType, out string chartType)
        {
            // Strips the "OutputType" prefix, e.g. OutputTypeChartPie becomes "ChartPie", which
            // then splits into "Chart" and "Pie".
            string mergedOutputTypeAsString = mergedOutputType.ToString().Replace("OutputType", "");
            if (mergedOutputTypeAsString.StartsWith("Chart"))
            {
                outputType = "Chart";
                chartType = mergedOutputTypeAsString.Replace("Chart", "");
            }
            else
            {
                // Non-chart types come back without a chart type, e.g. "PivotTable" with "".
                outputType = mergedOutputTypeAsString;
                chartType = "";
            }
        }

        private OutputType MergeOutputType(string outputType, string chartType)
        {
            OutputType res;
            switch (outputType)
            {
                case "Default":
                    res = Jalnora.GXplorer.Common.Parts.OutputType.OutputTypeDefault;
                    break;
                case "Table":
                    res = Jalnora.GXplorer.Common.Parts.OutputType.OutputTypeTable;
                    break;
                case "PivotTable":
                    res = Jalnora.GXplorer.Common.Parts.OutputType.OutputTypePivotTable;
                    break;
                default:
                    // Any output type other than the three listed is treated as a chart; an empty
                    // chart type defaults to Column. Enum.Parse is case-sensitive here and throws
                    // on a chart name with no matching member.
                    res = (OutputType)Enum.Parse(typeof(OutputType), "OutputTypeChart" + ((chartType != "") ? chartType : "Column"));
                    break;
            }
            return res;
        }

    }
}
