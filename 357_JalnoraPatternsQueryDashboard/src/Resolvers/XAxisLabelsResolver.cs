/*
 * Converts the XAxisLabels position of the query object's default output format into display text:
 * Horizontally, Rotated 30º, 45º, 60º or Vertically. Unknown enum values and objects that are not
 * a QueryObject fall back to "Horizontally". The declared dependencies are "Name" and "Type".
 */
using System;
using System.Linq;
using Jalnora.Common.Properties;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Architecture.Common.Objects;
using Jalnora.GXplorer.Common.Objects;

namespace Jalnora.Patterns.QueryDashboard.Resolvers
{
	internal class XAxisLabelsResolver : IDefaultResolver
    {
        public bool GetDefaultValue(IPropertyBag properties, out object value)
        {
            KBObject kbObject = properties.GetPropertyValue<KBObject>("Object");
            
            if (kbObject is QueryObject)
            {
                // Each position maps to one label. For example, Rotated45 yields "Rotated 45º",
                // and the º character is part of the returned string.
                switch ((kbObject as QueryObject).QueryStructurePart.DefaultOutputFormat.XAxisLabels)
                {
                    case GXplorer.Common.Parts.QueryOutputFormat.XAxisLabelsPosition.Horizontally:
                        value = "Horizontally";
                        break;
                    case GXplorer.Common.Parts.QueryOutputFormat.XAxisLabelsPosition.Rotated30:
                        value = "Rotated 30º";
                        break;
                    case GXplorer.Common.Parts.QueryOutputFormat.XAxisLabelsPosition.Rotated45:
                        value = "Rotated 45º";
                        break;
                    case GXplorer.Common.Parts.QueryOutputFormat.XAxisLabelsPosition.Rotated60:
                        value = "Rotated 60º";
                        break;
                    case GXplorer.Common.Parts.QueryOutputFormat.XAxisLabelsPosition.Vertically:
                        value = "Vertically";
                        break;
                    default:
                        value = "Horizontally";
                        break;
                }
            }
            else
            {
                // This is the same label as the Horizontally case and the default, so the returned
                // value alone cannot show that the object was not a query.
                value = "Horizontally";
            }
            
            return true;
        }

        public string[] GetDependencies()
        {
            //Depends from "Object"
            return new string[] { "Name", "Type" };
        }
    }
}
