/*
 * Decides when the Region property is shown and what it defaults to. Both the visibility check and
 * the default go through ResolverHelper, so on the SD platform the prefixed property names are
 * read.
 */
using System;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.GXplorer.Common.Parts;

namespace GeneXus.uc.QueryViewer.Resolvers
{
    internal class RegionResolver : ResolverBase, IVisibleResolver, IDefaultResolver
    {
        #region IVisibleResolver Members

        public bool IsVisible(IPropertyBag properties)
        {
            // When CompareFromContext returns 0 for UserMode against "1", external queries hide
            // the property; otherwise only the Map and Default types, compared case-insensitively,
            // show it. In any other context the property is always shown.
            if (CompareFromContext(properties, "UserMode", "1") == 0)
            {
				if (ResolverHelper.IsExternalQuery(properties))
				{
					return false;
				}
				else
				{
					string output = ResolverHelper.GetPropertyValue<string>(properties, "Type");

					return (output.ToString().ToLower() == "map" || output.ToString().ToLower() == "default");
				}
          	}
			return true;  
		}
 
		#endregion

        #region IResolver Members

        public string[] GetDependencies()
        {
            return ResolverHelper.GetDependencies(new string[] { "Object", "Type" });
		}

		#endregion

		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag properties, out object value)
        {
            QueryOutputFormat currentOutputFormat = ResolverHelper.GetDefaultOutputFormat(properties);

            if (currentOutputFormat != null)
            {
                value = currentOutputFormat.Region.ToString();
            }
            else
            {
                // With no query output format, the fallback is the enum member's name, which gives
                // the string "Continent".
                value = Enum.GetName(typeof(QueryOutputFormat.RegionOption), QueryOutputFormat.RegionOption.Continent);
            }
            return true;

        }

        #endregion
		
    }
}
