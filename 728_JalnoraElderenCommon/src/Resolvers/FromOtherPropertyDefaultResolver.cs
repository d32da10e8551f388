using Jalnora.Common.Properties;
using System.Linq;

namespace Jalnora.Elderen.Common.Resolvers
{
	/// <summary>
	/// Copies the default from the first property listed in the DefaultFrom flag. The list can be
	/// separated by ',' or ';'.
	/// </summary>
	public class FromOtherPropertyDefaultResolver : IDefaultResolver2
	{
		#region IDefaultResolver Members

		/// <summary>
		/// The two-argument overload never supplies a value; only the overload that receives the
		/// definition does.
		/// </summary>
		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			value = null;
			return false;
		}

		public virtual bool GetDefaultValue(IPropertyBag properties, PropDefinition definition, out object value)
		{
			value = null;

			if (definition.HasFlag("DefaultFrom", out string flagValue))
			{
				var otherPropertyNames = flagValue.Split(new[] { ',', ';' }).
					Select(s => s.Trim());

				foreach (var otherPropertyName in otherPropertyNames)
				{
					value = properties.GetPropertyValue(otherPropertyName);
					if (value != null)
						break;

					//ChildLevel is set ReadOnly and can has more than one perent
					//Skipl parents property values if they are writeable and has default value
					if (!properties.IsPropertyDefault(otherPropertyName))
						break;
				}

				// Once the flag is present, a default is always reported, even if it is null after
				// every listed property has been tried.
				return true;
			}

			return false;
		}

		public virtual string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}
}
