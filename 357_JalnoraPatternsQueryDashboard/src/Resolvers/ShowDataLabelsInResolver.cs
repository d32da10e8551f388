/*
 * Maps the ShowDataLabelsIn setting of the query object's default output format to "Columns area"
 * or "Rows area". The bound object is read from the bag's "Object" property. Any object that is
 * not a QueryObject, including null, gets "Columns area". The declared dependencies are "Name" and
 * "Type".
 */
using System;
using System.Linq;
using Jalnora.Common.Properties;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Architecture.Common.Objects;
using Jalnora.GXplorer.Common.Objects;

namespace Jalnora.Patterns.QueryDashboard.Resolvers
{
	internal class ShowDataLabelsInResolver : IDefaultResolver
    {
        public bool GetDefaultValue(IPropertyBag properties, out object value)
        {
            KBObject kbObject = properties.GetPropertyValue<KBObject>("Object");
            
            if (kbObject is QueryObject)
            {
                // Columns appears both as a case and as the default, so the Rows position is the
                // only setting that changes the result.
                switch ((kbObject as QueryObject).QueryStructurePart.DefaultOutputFormat.ShowDataLabelsIn)
                {
                    case GXplorer.Common.Parts.QueryOutputFormat.ShowDataLabelsPosition.Columns:
                        value = "Columns area";
                        break;
                    case GXplorer.Common.Parts.QueryOutputFormat.ShowDataLabelsPosition.Rows:
                        value = "Rows area";
                        break;
                    default:
                        value = "Columns area";
                        break;
                }
            }
            else
            {
                value = "Columns area";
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
