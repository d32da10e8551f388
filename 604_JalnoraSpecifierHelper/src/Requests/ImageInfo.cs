/*
 * Turns a knowledge-base image reference into its specification text through one shared
 * LocalizableImageConverter, using the current culture and a context that carries the model.
 */
using System;
using System.Globalization;
using System.Runtime.CompilerServices;

using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.CustomTypes;


namespace Jalnora.Specifier.Helper.Requests
{
	internal static class ImageInfo
	{
		private static LocalizableImageConverter imageConverter;

		public static string ImageToSpec(KBModel model, KBObjectReference image)
		{
			// A null model throws, while a null image, or a conversion result that is not a
			// SpecString, returns null.
			if (model == null)
			{
				throw new ArgumentNullException(qZdWvqGMnV(32428));
			}
			if (image != null)
			{
				// Plain references are wrapped so the converter always receives a
				// LocalizableImageReference.
				LocalizableImageReference value = image as LocalizableImageReference ?? new LocalizableImageReference(image);
				if (imageConverter.ConvertTo(new TypeDescriptorContext(null, model), CultureInfo.CurrentCulture, value, typeof(SpecString)) is SpecString specString)
				{
					return specString.ToString();
				}
			}
			return null;
		}

		static ImageInfo()
		{
			imageConverter = new LocalizableImageConverter();
		}
		// The hidden-string decoder this class calls is not in the tree: a missing decoder gives "".
		static string qZdWvqGMnV(int id) { return ""; }
	}
}
