/*
 * Supplies the default chart type label for a dashboard widget from the query object held in the
 * bag's "Object" property. When that object is a QueryObject, the resolved output type of its
 * default output format is switched to a fixed display string. Any other object, or an output type
 * with no case, yields "Column". GetDependencies reports "Name" and "Type" as the properties this
 * default is tied to.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.GXplorer.Common.Parts;
using System;
using Jalnora.GXplorer.Common.Objects;
using Jalnora.Common;

namespace Jalnora.Patterns.QueryDashboard.Resolvers
{
    class ChartTypeResolver : IDefaultResolver
    {
        /// <summary>
        /// Always returns true, so a default is reported in every case and only the out value
        /// varies. Each case assigns a literal label: for example, OutputType.Column3D yields
        /// "Column 3D" and OutputType.ColumnLine yields "Column &amp; Line".
        /// </summary>
        public bool GetDefaultValue(IPropertyBag properties, out object value)
        {
            // An unset Object property, or one holding a non-query object, fails the is-check
            // below and takes the else branch.
            KBObject kBObject = properties.GetPropertyValue<KBObject>("Object");
            if (kBObject is QueryObject)
            {
                // QueryStructurePart and DefaultOutputFormat are dereferenced without null checks.
                // If either is null, this line throws instead of falling through to the default
                // label.
                switch ((kBObject as QueryObject).QueryStructurePart.DefaultOutputFormat.OutputTypeResolved)
                {
                    case OutputType.Column:
                        value = "Column";
                        break;
                    case OutputType.Column3D:
                        value = "Column 3D";
                        break;
                    case OutputType.CustomColumn:
                        value = "Stacked column";
                        break;
                    case OutputType.CustomColumn3D:
                        value = "Stacked column 3D";
                        break;
                    case OutputType.CustomColumnShadow:
                        value = "100% Stacked column";
                        break;
                    case OutputType.Bar:
                        value = "Bar";
                        break;
                    case OutputType.CustomBar:
                        value = "Stacked bar";
                        break;
                    case OutputType.CustomBarShadow:
                        value = "100% stacked bar";
                        break;
                    case OutputType.CustomArea:
                        value = "Area";
                        break;
                    case OutputType.CustomAreaShadow:
                        value = "Stacked area";
                        break;
                    case OutputType.CustomSmoothArea:
                        value = "100% stacked area";
                        break;
                    case OutputType.CustomStepArea:
                        value = "Smooth area";
                        break;
                    case OutputType.CustomLine:
                        value = "Step area";
                        break;
                    case OutputType.CustomLineShadow:
                        value = "Line";
                        break;
                    case OutputType.CustomSmoothLine:
                        value = "Stacked line";
                        break;
                    case OutputType.CustomStepLine:
                        value = "100% stacked line";
                        break;
                    case OutputType.CustomTimeline:
                        value = "Smooth line";
                        break;
                    case OutputType.CustomSmoothTimeline:
                        value = "Step line";
                        break;
                    case OutputType.CustomStepTimeline:
                        value = "Timeline";
                        break;
                    case OutputType.CustomSparkline:
                        value = "Smooth timeline";
                        break;
                    case OutputType.CustomPie:
                        value = "Step timeline";
                        break;
                    case OutputType.CustomPieShadow:
                        value = "Sparkline";
                        break;
                    case OutputType.CustomDoughnut:
                        value = "Pie";
                        break;
                    case OutputType.CustomDoughnutShadow:
                        value = "Pie 3D";
                        break;
                    case OutputType.CustomLinearGauge:
                        value = "Doughnut";
                        break;
                    case OutputType.CustomCircularGauge:
                        value = "Doughnut 3D";
                        break;
                    case OutputType.CustomRadar:
                        value = "Linear gauge";
                        break;
                    case OutputType.CustomFilledRadar:
                        value = "Circular gauge";
                        break;
                    case OutputType.CustomPolarArea:
                        value = "Radar";
                        break;
                    case OutputType.CustomFunnel:
                        value = "Filled radar";
                        break;
                    case OutputType.CustomPyramid:
                        value = "Polar area";
                        break;
                    case OutputType.ColumnLine:
                        value = "Column & Line";
                        break;
                    case OutputType.Column3DLine:
                        value = "Column 3D & Line";
                        break;
                    // Output types not listed above get "Column", the same label used for
                    // non-query objects.
                    default:
                        value = "Column";
                        break;
                }
            }
            else
            {
                value = "Column";
            }
            return true;
        }

        /// <summary>
        /// The names reported here are what the property framework is told. GetDefaultValue itself
        /// reads only "Object".
        /// </summary>
        public string[] GetDependencies()
        {
            return new string[] { "Name", "Type" };
        }
    }
}
