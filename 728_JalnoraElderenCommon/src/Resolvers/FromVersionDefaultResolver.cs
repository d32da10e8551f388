/*
 * Copies a default from the environment's design model, using a property name supplied by each
 * subclass. It succeeds for any owner that is a KBObject, whatever value comes back.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Common.Resolvers
{
	public abstract class FromVersionDefaultResolver : IDefaultResolver
	{
		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			var pm = properties as PropertyManager;
			if (pm != null)
			{
				var obj = pm.Owner as KBObject;
				if (obj != null)
				{
					// No validation is done, so a null or unexpected design-model value is
					// returned as a success.
					value = obj.Model.Environment.DesignModel.GetPropertyValue(PropertyName);
					return true;
				}
			}
			value = null;
			return false;
		}

		public string[] GetDependencies()
		{
			return null;
		}

		/// <summary>
		/// Subclasses supply only the design-model property name to copy.
		/// </summary>
		protected abstract string PropertyName { get; }

		#endregion
	}
}
