using System.ComponentModel;

namespace Jalnora.Architecture.Common.Helpers
{
	/// <summary>
	/// Finds the type descriptor that the registered type description providers give an object.
	/// </summary>
	public static class PropertyDescriptorResolver
	{
		/// <summary>
		/// Null for a null object.
		/// </summary>
		public static ICustomTypeDescriptor FromObject(object obj)
		{
			if (obj == null)
				return null;
			return TypeDescriptor.GetProvider(obj).GetTypeDescriptor(obj);
		}
	}
}
