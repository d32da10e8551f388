/*
 * Converts fonts and adds the StringStorage form stored in the knowledge base. When a stored font
 * is replaced by a substitute, it reports a warning. If the owning KB object is known, it first
 * raises OnFontConversionFailure through the KB events, and a subscriber that sets Abort turns the
 * warning into a context error and an exception.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;

using Jalnora.Architecture.Common.Events;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Elderen.Common.Resources;
using Jalnora.Udm.Framework;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.BL.Framework.Services;


namespace Jalnora.Elderen.Common.Converters
{
	public class FontTypeConverter: FontConverter
	{
		#region TypeConverter implementation
		/// <summary>
		/// The extra source types are accepted only with a context, matching ConvertFrom, which
		/// handles StringStorage only when a context is given.
		/// </summary>
		public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
		{
			if (context != null)
			{
				if (sourceType == typeof(KMString) || sourceType == typeof(StringStorage))
					return true;
			}

			return base.CanConvertFrom(context, sourceType);
		}

		[KBEventPublication("event://KnowledgeBase/Internal/OnFontConversionFailure")]
		public event EventHandler<OnFontConversionFailureArgs> OnFontConversionFailure;

		public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
		{
			if (value is StringStorage && context!=null)
			{
				StringStorage ss = (StringStorage)value;
				
				value = ss.Data;
				Font font = (Font)base.ConvertFrom(context, culture ?? CultureInfo.InvariantCulture, value);
				// System.Drawing substitutes another family when the requested one is missing,
				// while OriginalFontName keeps the requested name, so a difference means a
				// substitution happened.
				if (!font.OriginalFontName.Equals(font.Name, StringComparison.InvariantCultureIgnoreCase))
				{
					string warning = Messages.FormatFontNotFound(font.OriginalFontName);
					KBObject obj = KBObjectHelper.GetFromObject(context.Instance);
					if (obj != null)
					{
						warning = Messages.FormatFontNotFoundIn(font.OriginalFontName, obj.GetFullName());
						// The converter joins the KB events only around the raise and leaves them
						// before any exception is thrown.
						obj.Model.KB.Events.Participate(this);
						OnFontConversionFailureArgs args = new OnFontConversionFailureArgs(obj, ss.Data);
						if (OnFontConversionFailure != null) OnFontConversionFailure(this, args);
						obj.Model.KB.Events.Revoke(this);
						if (args.Abort)
						{
							Jalnora.Common.Properties.TypeDescriptorContext c = context as Jalnora.Common.Properties.TypeDescriptorContext;
							if (c != null)
								c.AddError(warning);

							throw new GxException(warning);
						}
					}
					CommonServices.Output.AddWarningLine(warning);
				}
				return font;
			}

			return base.ConvertFrom(context, culture, value);
		}
		#endregion
	}
}
