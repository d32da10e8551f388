/*
 * Writes a RectangleF as one attribute of four space-separated numbers and reads it back. Both
 * directions use the invariant culture, so decimal separators don't depend on locale. Node's
 * Bounds attribute names this class as its custom serializer, and Node's import calls
 * FromInvariantString directly.
 */
using System;
using Jalnora.Common.Helpers.Kmw;
using System.Drawing;
using Jalnora.Common.Diagnostics;
using Jalnora.Elderen.Common.Resources;
using System.Globalization;

namespace Jalnora.Elderen.Common.Parts.Diagram
{
	internal class RectangleFSerializer : KmwElementSerializer
	{
		#region ICustomSerializer Members

		public override bool Serialize(object container, string property, Type type, object value, IKmwWriter writer, KmwElementAttribute options, SerializationContext context)
		{
			// A value that is not a RectangleF throws instead of being written.
			if (!(value is RectangleF))
				throw new GxException(Messages.FormatidSerializerCannotSerializeType(GetType().ToString(), container.GetType().ToString()));

			string myInvariant = ToInvariantString((RectangleF)value);
			writer.WriteValue(KmwElementType.Attribute, property, myInvariant);

			return true;
		}

		#endregion

		internal static string ToInvariantString(RectangleF rectangle)
		{
			return
				string.Format(CultureInfo.InvariantCulture, "{0} {1} {2} {3}",
				rectangle.X, rectangle.Y, rectangle.Width, rectangle.Height);
		}

		/// <summary>
		/// Fills X, Y, Width and Height in that order from as many parts as exist, and missing
		/// trailing parts keep the defaults 0, 0, 15, 15. For example, "10 20" gives X 10, Y 20,
		/// Width 15, Height 15. Parts after the fourth are ignored.
		/// </summary>
		internal static RectangleF FromInvariantString(string invariantString)
		{
			string[] parts = invariantString.Split(' ');
			int argCount = parts.Length;

			RectangleF rectangle = new RectangleF(0, 0, 15, 15);
			if (argCount > 0)
			{
				rectangle.X = float.Parse(parts[0], CultureInfo.InvariantCulture);

				if (argCount > 1)
				{
					rectangle.Y = float.Parse(parts[1], CultureInfo.InvariantCulture);

					if (argCount > 2)
					{
						rectangle.Width = float.Parse(parts[2], CultureInfo.InvariantCulture);

						if (argCount > 3)
						{
							rectangle.Height = float.Parse(parts[3], CultureInfo.InvariantCulture);
						}
					}
				}
			}

			return rectangle;
		}
	}
}
