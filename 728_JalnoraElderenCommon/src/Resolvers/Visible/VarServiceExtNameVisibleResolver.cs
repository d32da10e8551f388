/*
 * Only the simple class name is compared, so a class called API in any namespace qualifies. A null
 * OBJ_TYPE hides the property before EldeRenObject is read.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Common.Resolvers.Visible
{
	/// <summary>
	/// Shown only for variables whose EldeRenObject runtime type is named API.
	/// </summary>
	public class VarServiceExtNameVisibleResolver : IVisibleResolver
	{
		#region IVisibleResolver Members
		public bool IsVisible(IPropertyBag properties)
		{
			string type = properties.GetPropertyValue<string>("OBJ_TYPE");

			if (type == null)
			{
				return false;
			}
			else if (type == "id_OTYPE_VAR" && properties.GetPropertyValue("EldeRenObject").GetType().Name.Equals("API"))
			{
				return true;
			}

			return false;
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
