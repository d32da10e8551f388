using System;

namespace Jalnora.Common.Helpers.Types
{
	public static class ClassUtils
	{
		/// <summary>Returns <paramref name="value"/> as a <typeparamref name="T"/>; anything else throws.</summary>
		public static T ValidateClass<T>(object value) where T : class
		{
			T result = value as T;
			if (result == null)
			{
				throw new ArgumentException(string.Format("The value must be a {0}.", typeof(T).Name), "value");
			}
			return result;
		}
	}
}
