/*
 * Keeps the property visible in every case, ignoring the bag, and declares no dependencies.
 */
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.CustomTypes;

namespace Jalnora.Elderen.Common.Resolvers.Visible
{    
	public class LayoutEditorForWebVisibleResolver : IVisibleResolver
	{
        #region IVisibleResolver Members

        public bool IsVisible(IPropertyBag properties)
		{	
			return true;
		}
        #endregion

        #region IResolver Members

        public string[] GetDependencies()
		{
			return null;
		}
        #endregion
    }
}
