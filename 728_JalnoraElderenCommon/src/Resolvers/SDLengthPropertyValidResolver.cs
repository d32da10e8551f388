/*
 * Groups validators for SD length, time, transform value, angle and anchor properties: each treats
 * null, non-string or whitespace-only input as valid and hands other text to a matching
 * LengthPropertyValidator method, ignoring both of its out values.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Common.Resolvers
{
	public class SDLengthPropertyValidResolver : IValidResolver, IResolver
	{
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			string text = value as string;
			if (text == null || text.Trim().Length == 0)
			{
				return true;
			}
			decimal num;
			string text2;
			return LengthPropertyValidator.IsSDValid(text, out num, out text2);
		}

		public string[] GetDependencies()
		{
			return new string[0];
		}
	}
	public class SDTimePropertyValidResolver : IValidResolver, IResolver
	{
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			string text = value as string;
			if (text == null || text.Trim().Length == 0)
			{
				return true;
			}
			decimal num;
			string text2;
			return LengthPropertyValidator.IsSDTimeValid(text, out num, out text2);
		}

		public string[] GetDependencies()
		{
			return new string[0];
		}
	}
	public class SDTransformValuePropertyValidResolver : IValidResolver, IResolver
	{
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			string text = value as string;
			if (text == null || text.Trim().Length == 0)
			{
				return true;
			}
			decimal num;
			string text2;
			return LengthPropertyValidator.IsSDTransformValid(text, out num, out text2);
		}

		public string[] GetDependencies()
		{
			// Unlike the length and time validators, the transform ones return null instead of an
			// empty array.
			return null;
		}
	}
	public class SDTransformAnglePropertyValidResolver : IValidResolver, IResolver
	{
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			string text = value as string;
			if (text == null || text.Trim().Length == 0)
			{
				return true;
			}
			decimal num;
			string text2;
			return LengthPropertyValidator.IsSDAngleValid(text, out num, out text2);
		}

		public string[] GetDependencies()
		{
			return null;
		}
	}
	/// <summary>
	/// Accepts the six position keywords left, right, center, top, middle and bottom before falling
	/// back to the transform value check.
	/// </summary>
	public class SDTransformAnchorValidResolver : IValidResolver, IResolver
	{
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			string text = value as string;
			if (text == null || text.Trim().Length == 0)
			{
				return true;
			}
			// The keyword test lower-cases and trims, so " Center " is accepted.
			string text2 = text.ToLower().Trim();
			if (text2 == "left" || text2 == "right" || text2 == "center" || text2 == "top" || text2 == "middle" || text2 == "bottom")
			{
				return true;
			}
			decimal num;
			string text3;
			// Anything else must pass the same check as SDTransformValuePropertyValidResolver, and
			// is passed untrimmed and in its original case.
			return LengthPropertyValidator.IsSDTransformValid(text, out num, out text3);
		}

		public string[] GetDependencies()
		{
			return null;
		}
	}
}
