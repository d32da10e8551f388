using System;
namespace Jalnora.Common.Properties
{
	/// <summary>
	/// The type and description an <see cref="IDescriptive"/> object gives when it has none of its own.
	/// </summary>
	public static class IDescriptiveExtensions
	{
		/// <summary>The name of the object's class.</summary>
		public static string GetType(IDescriptive descriptive)
		{
			return descriptive.GetType().Name;
		}

		/// <summary>The object's text.</summary>
		public static string GetDescription(IDescriptive descriptive)
		{
			return descriptive.ToString();
		}
	}
}
