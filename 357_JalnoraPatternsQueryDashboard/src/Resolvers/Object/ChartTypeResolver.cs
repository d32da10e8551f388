/*
 * Gives the default chart type of a dashboard element from its query's default output format.
 * Query objects get a label matched to their resolved output type, and anything else falls back to
 * "Column".
 */
using System;

using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.BL.Framework;
using Jalnora.Common.Helpers.Structure;
using Jalnora.Common.Properties;
using Jalnora.GXplorer.Common.Parts;
using Jalnora.GXplorer.Common.Objects;

using Jalnora.Packages.Patterns.Objects;

namespace Jalnora.Patterns.QueryDashboard.Resolvers.Object
{
    class ChartTypeResolver: IDefaultResolver
    {
        #region IDefaultResolver Members
        /// <summary>
        /// A value is always supplied, so the method returns true on every path.
        /// </summary>
        public bool GetDefaultValue(IPropertyBag properties, out object value)
        {
            // The query object is looked up from the property bag; if it is not a QueryObject, the
            // else branch sets "Column".
            KBObject thisObject = ResolverHelper.GetKBObject(properties);

            if (thisObject is QueryObject)
            {
                // OutputTypeResolved drives the mapping, so a query whose format resolves to
                // OutputTypeChartPie yields "Pie" and OutputTypeChartStackedBar100 yields "100%
                // stacked bar".
                switch ((thisObject as QueryObject).QueryStructurePart.DefaultOutputFormat.OutputTypeResolved)
                {
                    // Each case maps one chart output type to a display label; labels are
                    // case-sensitive strings, so spelling such as "100% Stacked column" versus
                    // "100% stacked bar" is kept exactly as written.
                    case OutputType.OutputTypeChartColumn:
                        value = "Column";
                        break;
                    case OutputType.OutputTypeChartColumn3D:
                        value = "Column 3D";
                        break;
                    case OutputType.OutputTypeChartStackedColumn:
                        value = "Stacked column";
                        break;
                    case OutputType.OutputTypeChartStackedColumn3D:
                        value = "Stacked column 3D";
                        break;
                    case OutputType.OutputTypeChartStackedColumn100:
                        value = "100% Stacked column";
                        break;
                    case OutputType.OutputTypeChartBar:
                        value = "Bar";
                        break;
                    case OutputType.OutputTypeChartStackedBar:
                        value = "Stacked bar";
                        break;
                    case OutputType.OutputTypeChartStackedBar100:
                        value = "100% stacked bar";
                        break;
                    case OutputType.OutputTypeChartArea:
                        value = "Area";
                        break;
                    case OutputType.OutputTypeChartStackedArea:
                        value = "Stacked area";
                        break;
                    case OutputType.OutputTypeChartStackedArea100:
                        value = "100% stacked area";
                        break;
                    case OutputType.OutputTypeChartSmoothArea:
                        value = "Smooth area";
                        break;
                    case OutputType.OutputTypeChartStepArea:
                        value = "Step area";
                        break;
                    case OutputType.OutputTypeChartLine:
                        value = "Line";
                        break;
                    case OutputType.OutputTypeChartStackedLine:
                        value = "Stacked line";
                        break;
                    case OutputType.OutputTypeChartStackedLine100:
                        value = "100% stacked line";
                        break;
                    case OutputType.OutputTypeChartSmoothLine:
                        value = "Smooth line";
                        break;
                    case OutputType.OutputTypeChartStepLine:
                        value = "Step line";
                        break;
                    // The three timeline variants map to their own labels rather than to the line
                    // labels above.
                    case OutputType.OutputTypeChartTimeline:
                        value = "Timeline";
                        break;
                    case OutputType.OutputTypeChartSmoothTimeline:
                        value = "Smooth timeline";
                        break;
                    case OutputType.OutputTypeChartStepTimeline:
                        value = "Step timeline";
                        break;
                    case OutputType.OutputTypeChartSparkline:
                        value = "Sparkline";
                        break;
                    case OutputType.OutputTypeChartPie:
                        value = "Pie";
                        break;
                    case OutputType.OutputTypeChartPie3D:
                        value = "Pie 3D";
                        break;
                    case OutputType.OutputTypeChartDoughnut:
                        value = "Doughnut";
                        break;
                    case OutputType.OutputTypeChartDoughnut3D:
                        value = "Doughnut 3D";
                        break;
                    // Gauge outputs map to "Linear gauge" and "Circular gauge".
                    case OutputType.OutputTypeChartLinearGauge:
                        value = "Linear gauge";
                        break;
                    case OutputType.OutputTypeChartCircularGauge:
                        value = "Circular gauge";
                        break;
                    case OutputType.OutputTypeChartRadar:
                        value = "Radar";
                        break;
                    case OutputType.OutputTypeChartFilledRadar:
                        value = "Filled radar";
                        break;
                    case OutputType.OutputTypeChartPolarArea:
                        value = "Polar area";
                        break;
                    case OutputType.OutputTypeChartFunnel:
                        value = "Funnel";
                        break;
                    case OutputType.OutputTypeChartPyramid:
                        value = "Pyramid";
                        break;
                    // Combined outputs map to composite labels that join both chart names with an
                    // ampersand.
                    case OutputType.OutputTypeChartColumnLine:
                        value = "Column & Line";
                        break;
                    case OutputType.OutputTypeChartColumn3DLine:
                        value = "Column 3D & Line";
                        break;
                    // Any output type not listed, including non-chart outputs, takes the same
                    // "Column" label as the non-query fallback.
                    default:
                        value = "Column";
                        break;
                }
            }
            else
                value = "Column";

            return true;
        }
        #endregion

        #region IResolver Members
        public string[] GetDependencies()
        {
            // Declares Name and Type as the properties this default is derived from.
            return new string[] { "Name", "Type" };
        }
        #endregion
    }
}
