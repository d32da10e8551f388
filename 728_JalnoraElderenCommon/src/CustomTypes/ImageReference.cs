/*
 * References an image either as a KB Image object or as a plain URL string, and converts it to and
 * from display strings and stored StringStorage text. An object is stored as its key id in
 * brackets, such as "[42]", and a URL is stored as the raw text. Parsing from storage reads the
 * bracket form back through the model, while parsing from the property grid looks the text up as
 * an Image name. Text that matches no image becomes a URL reference.
 */
using System;
using System.Linq;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common;
using Jalnora.Common.Helpers;
using Jalnora.Common.Properties;
using System.ComponentModel;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Wiki;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Udm.Framework;
using System.Globalization;

namespace Jalnora.Elderen.Common.CustomTypes
{
	[Serializable]
	[TypeConverter(typeof(ImageReferenceConverter))]
	[CustomPropertyFeel]
	public class ImageReference
	{
		/// <summary>
		/// Each constructor sets exactly one of these two fields, and every getter tests _image
		/// first.
		/// </summary>
		private Image _image;
		private string _url;

		public ImageReference(Image image)
		{
			_image = image;
		}

		public ImageReference(string url)
		{
			_url = url;
		}

		public string ObjData
		{
			get
			{
				// This bracketed id is the persisted form that ConvertFrom parses back from
				// StringStorage.
				if (_image != null)
					return "[" + _image.Key.Id.ToString() + "]";
				else
					return _url;
			}
		}

		public string ObjName
		{
			get
			{
				if (_image != null)
					return _image.Name;
				else
					return _url;
			}
		}

		public string URL
		{
			get
			{
				if (_image != null)
				{
					// The URL is built from the image content, and the wrapper is disposed in
					// finally even if GetUrl throws.
					Jalnora.Common.ImageWrapper img = _image.GetImage().Image.GetImage();
					try
					{
						return ContentHelper.Wiki.GetUrl(img.Image, _image.Name);
					}
					finally
					{
						img.Dispose();
					}
				}
				else return _url;
			}
		}
	}

	public class ImageReferenceConverter : TypeConverter
	{
		public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
		{
			return false;
		}

		public override bool GetStandardValuesExclusive(ITypeDescriptorContext context)
		{
			return false;
		}

		public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, Object value)
		{
			// Both lookups below use the context's design model.
			KBModel model = PropertyContextHelper.GetModel(context).GetDesignModel();
			
			//Parse from string (propertygrid editing)
			if (value.GetType() == typeof(string))
			{
				string val = value.ToString();

			    // Blank or whitespace-only input clears the property by returning null.
			    if (val.Trim().Length == 0)
					return null;

				Image img = Image.Get(model, new QualifiedName(ObjClass.Image, val));

				// When no image has that name, the text is kept as a URL.
				if (img != null)
					return new ImageReference(img);
				else
				return new ImageReference(val);
			}

			//Parse from .xpz file
			if (value.GetType() == typeof(StringStorage))
			{
				string valData = (value as StringStorage).Data;

				if (valData.Trim().Length == 0)
					return null;

				// For example, "[42]" parses to 42 and loads the Image with that key. If the inner
				// text is not an integer, as in "[abc]", or no image exists, the whole text is
				// kept as a URL.
				if (valData[0] == '[' && valData[valData.Length-1] == ']')
				{
					int iKey;

					if (Int32.TryParse(valData.Substring(1, valData.Length - 2), out iKey))
					{
						EntityKey key =  EntityKey.CreateKey<Image>(iKey);

						Image img = KBObject.Get(model, key) as Image;
						if (img != null)
							return new ImageReference(img);
					}
				}

				return new ImageReference(valData);
			}
		

			// Any other source type gives null.
			return null;
		}

		public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, Object value, Type destinationType)
		{
			ImageReference objRef = value as ImageReference;
			
			if (objRef == null)
				return null;
	
			if (destinationType == typeof(string))
			{
				// Invariant culture gets the bracketed id form and other cultures get the image
				// name; a URL reference returns the URL either way.
				if (culture == CultureInfo.InvariantCulture)
					return objRef.ObjData;
				else
					return objRef.ObjName;
			}
			
			if (destinationType == typeof(StringStorage))
				return new StringStorage(objRef.ObjData);

			// Other destination types give null instead of going to the base converter.
			return null;
		}

		public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
		{
			return (sourceType == typeof(string) || sourceType == typeof(Jalnora.Common.Properties.StringStorage));			
		}

		public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
		{
			return (destinationType == typeof(string) || destinationType == typeof(StringStorage));
		}
	}
}
