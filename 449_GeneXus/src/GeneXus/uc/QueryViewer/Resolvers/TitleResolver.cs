/*
 * Controls the Title property. In the UserMode "1" context it is hidden for external queries and
 * for the Card type, and shown for every other type. Its default is the query output format's
 * title, or an empty string.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.GXplorer.Common.Parts;

namespace GeneXus.uc.QueryViewer.Resolvers
{

    internal class TitleResolver : ResolverBase, IVisibleResolver, IDefaultResolver
    {
			#region IResolver Members

			public string[] GetDependencies()
        {
            return ResolverHelper.GetDependencies(new string[] { "Object", "Type", "IsExternalQuery" });
        }

        #endregion

			#region IDefaultResolver Members

			public bool GetDefaultValue(IPropertyBag properties, out object value)
        {
            QueryOutputFormat currentOutputFormat = ResolverHelper.GetDefaultOutputFormat(properties);

            if (currentOutputFormat != null)
            {
                value = currentOutputFormat.Title;
            }
			else
			{
                value = "";
			}
            return true;
        }

        #endregion

        public bool IsVisible(IPropertyBag properties)
		{
			if (CompareFromContext(properties, "UserMode", "1") == 0)
			{
				if (ResolverHelper.IsExternalQuery(properties))
				{
					return false;
				}
				else
				{
					string output = ResolverHelper.GetPropertyValue<string>(properties, "Type");
					// This test is negated: any Type other than "card", compared
					// case-insensitively, keeps the title visible.
					return !(output.ToString().ToLower() == "card");
				}
			}
			return true;
		}
	}
}
