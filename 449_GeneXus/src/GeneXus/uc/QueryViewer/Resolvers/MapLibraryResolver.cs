/*
 * Supplies a hidden default that mirrors the QueryViewerMapLibrary property of the design model
 * belonging to the model's KB. The stored value is converted to the name of a
 * MapLibraryPropertyValues member.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.GXplorer.Common.QueryViewer;
using System;
namespace GeneXus.uc.QueryViewer.Resolvers
{
	internal class MapLibraryResolver : ResolverBase, IVisibleResolver, IResolver, IDefaultResolver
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
				return null;
			}
			#endregion

			#region IDefaultResolver Members

			public bool GetDefaultValue(IPropertyBag properties, out object value)
			{
				KBModel model = Jalnora.Elderen.Common.Resolvers.ResolverHelper.GetModel(properties).KB.DesignModel;
			    // This first assignment holds the raw stored value, which the next line replaces
			    // with its member name.
			    value = ((PropertiesObject)model).GetProperty("QueryViewerMapLibrary").Value;
			    // Enum.GetName returns null when the stored value matches no member, so the
			    // default can be null.
			    value = System.Enum.GetName(typeof(MapLibraryPropertyValues), value);
			    return true;
			}
		#endregion
	}
}
