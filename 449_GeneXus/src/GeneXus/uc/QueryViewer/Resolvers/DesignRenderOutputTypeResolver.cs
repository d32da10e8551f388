/*
 * Derives a hidden property that names the output to render at design time. GetDefaultValue
 * branches on Type. For Default or blank, it inspects the referenced query object's resolved
 * default output format. For Card, PivotTable or Table, it echoes Type. For anything else, it uses
 * ChartType. The dependency list names Object, Type, ChartType and IsExternalQuery, which are the
 * inputs these branches read.
 */
using System;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Resolvers;
using System.Runtime.CompilerServices;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Udm.Framework;
using Jalnora.GXplorer.Common.Objects;
using Jalnora.GXplorer.Common;
using Jalnora.GXplorer.Common.Parts;
using Jalnora.Architecture.Common.Descriptors;

namespace GeneXus.uc.QueryViewer.Resolvers
{
    class DesignRenderOutputTypeResolver : ResolverBase, IVisibleResolver, IResolver, IDefaultResolver
    {
        #region IVisibleResolver Members
        public bool IsVisible(IPropertyBag properties)
        {
            return false;
        }
        #endregion

        #region IResolver Members

        public string[] GetDependencies()
        {
            return ResolverHelper.GetDependencies(new string[]{"Object", "Type", "ChartType", "IsExternalQuery"});
        }
        #endregion

        #region IDefaultResolver Members

        public bool GetDefaultValue(IPropertyBag properties, out object value)
        {
            KBObjectReference objectReferenceToRenderedObject = properties.GetPropertyValue<KBObjectReference>("Object");
            string typeProperty = ResolverHelper.GetType(properties);
            // These Type matches are exact. A Type made only of whitespace is treated as Default.
            if (typeProperty == "Default" || typeProperty.Trim() == "")
            {
                // PivotTable stays as the result when no object is referenced or the referenced
                // object is not a QueryObject.
                value = "PivotTable";
                if (objectReferenceToRenderedObject != null)
                {
                    KBModel modelOfRender = properties.GetPropertyValue("Model") as KBModel;
                    // The reference is resolved against the bag's Model property, so the lookup
                    // depends on that model.
                    KBObject renderedObject = ((KBObject)objectReferenceToRenderedObject.GetKBObject(modelOfRender));
                    if (renderedObject is QueryObject)
                    {
                        string renderedObjectOutputType = (renderedObject as QueryObject).QueryStructurePart.DefaultOutputFormat.OutputTypeResolved.ToString();
                        // The longer OutputTypeChart prefix is tested first. A name such as
                        // OutputTypeChartBar therefore becomes Bar, not ChartBar.
                        if (renderedObjectOutputType.Contains("OutputTypeChart"))
                        {
                            value = renderedObjectOutputType.Replace("OutputTypeChart", "").Trim();
                        }
                        else if (renderedObjectOutputType.Contains("OutputType"))
                        {
                            // Other output types lose only the OutputType prefix; for example,
                            // OutputTypeTable becomes Table.
                            value = renderedObjectOutputType.Replace("OutputType", "").Trim();
                        }
                        else
                        {
                            // A name without either prefix is used unchanged.
                            value = renderedObjectOutputType;
                        }
                    }
                }
                return true;
            }
            else if (typeProperty == "Card" || typeProperty == "PivotTable" || typeProperty == "Table")
            {
                value = typeProperty;
                return true;
            }
            else
            {
                // Any other Type, such as Chart, uses the chart type as the render value.
                string chartTypeProperty = ResolverHelper.GetChartType(properties);
                value = chartTypeProperty;
                return true;
            }
        }
        #endregion
    }
}
