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
        /// Default chart type is taken from the query's default output format, so a new element
        /// starts out showing the same chart as the query.
        /// </summary>
        public bool GetDefaultValue(IPropertyBag properties, out object value)
        {
            KBObject thisObject = ResolverHelper.GetKBObject(properties);

            // Any object that is not a query, including a null result, falls back to "Column".
            if (thisObject is QueryObject)
            {
                // OutputTypeResolved is used instead of the raw setting, so the value that takes
                // effect is the one mapped.
                switch ((thisObject as QueryObject).QueryStructurePart.DefaultOutputFormat.OutputTypeResolved)
                {
                    // The strings on the right are the pattern's own chart type values, not the
                    // enum names. Casing and wording differ between entries, for example "100%
                    // Stacked column" and "100% stacked bar", so each string has to match its
                    // allowed value exactly.
                    case OutputType.Column:
                        value = "Column";
                        break;
                    case OutputType.Column3D:
                        value = "Column 3D";
                        break;
                    case OutputType.StackedColumn:
                        value = "Stacked column";
                        break;
                    case OutputType.StackedColumn3D:
                        value = "Stacked column 3D";
                        break;
                    case OutputType.Stacked100Column:
                        value = "100% Stacked column";
                        break;
                    case OutputType.Bar:
                        value = "Bar";
                        break;
                    case OutputType.StackedBar:
                        value = "Stacked bar";
                        break;
                    case OutputType.Stacked100Bar:
                        value = "100% stacked bar";
                        break;
                    case OutputType.Area:
                        value = "Area";
                        break;
                    case OutputType.StackedArea:
                        value = "Stacked area";
                        break;
                    case OutputType.Stacked100Area:
                        value = "100% stacked area";
                        break;
                    case OutputType.AreaSmooth:
                        value = "Smooth area";
                        break;
                    case OutputType.AreaStep:
                        value = "Step area";
                        break;
                    case OutputType.Line:
                        value = "Line";
                        break;
                    case OutputType.StackedLine:
                        value = "Stacked line";
                        break;
                    case OutputType.Stacked100Line:
                        value = "100% stacked line";
                        break;
                    case OutputType.LineSmooth:
                        value = "Smooth line";
                        break;
                    case OutputType.LineStep:
                        value = "Step line";
                        break;
                    case OutputType.Timeline:
                        value = "Timeline";
                        break;
                    case OutputType.TimelineSmooth:
                        value = "Smooth timeline";
                        break;
                    case OutputType.TimelineStep:
                        value = "Step timeline";
                        break;
                    case OutputType.SparkLine:
                        value = "Sparkline";
                        break;
                    case OutputType.Pie:
                        value = "Pie";
                        break;
                    case OutputType.Pie3D:
                        value = "Pie 3D";
                        break;
                    case OutputType.Doughnut:
                        value = "Doughnut";
                        break;
                    case OutputType.Doughnut3D:
                        value = "Doughnut 3D";
                        break;
                    case OutputType.LinearGauge:
                        value = "Linear gauge";
                        break;
                    case OutputType.CircularGauge:
                        value = "Circular gauge";
                        break;
                    case OutputType.Radar:
                        value = "Radar";
                        break;
                    case OutputType.RadarFilled:
                        value = "Filled radar";
                        break;
                    case OutputType.PolarArea:
                        value = "Polar area";
                        break;
                    case OutputType.Funnel:
                        value = "Funnel";
                        break;
                    case OutputType.Pyramid:
                        value = "Pyramid";
                        break;
                    case OutputType.ColumnLine:
                        value = "Column & Line";
                        break;
                    case OutputType.ColumnLine3D:
                        value = "Column 3D & Line";
                        break;
                    // Output types with no chart here, such as table output, fall back to
                    // "Column", the same as a non-query object.
                    default:
                        value = "Column";
                        break;
                }
            }
            else
                value = "Column";

            // Always returns true, so every branch gives a default.
            return true;
        }
        #endregion

        #region IResolver Members
        /// <summary>
        /// Name and Type are listed so the default is recomputed when the referenced object may
        /// change.
        /// </summary>
        public string[] GetDependencies()
        {
            return new string[] { "Name", "Type" };
        }
        #endregion
    }
}
