/*
 * Bindable report element that holds a reference to an image object and produces one specification
 * fact for it. The image path is obtained by converting the stored reference through the type
 * converter registered for LocalizableImageReference. Position and size come from the inherited X,
 * Y, Width and Height. Values are stored by key through the base class property accessors.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.Serialization;
using System.Text;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Helpers.Strings;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Elderen.Common.Services;
using Jalnora.Elderen.Common.Types;

namespace Jalnora.Elderen.Common.Parts.Layout
{
	[Serializable
	,ObjectPropertyDefinition("RPT_IMG", DefinitionLoader = "Jalnora.Elderen.Resolvers.RPT_IMGDefinitionLoader, Jalnora.Elderen.Resolvers")
	]
	public class ReportImage : ReportBindableElement
	{
		public ReportImage()
			: base()
		{
		}

		public ReportImage(IReportComponent other)
			: base(other)
		{
		}

		public ReportImage(SerializationInfo information, StreamingContext context)
			: base(information, context)
		{
		}

		public KBObjectReference ImageReference
		{
			// Stored under the key "imagereference"; null means no image is assigned.
			get { return GetPropertyValue<KBObjectReference>("imagereference"); }
			set { SetPropertyValue("imagereference", value); }
		}

		public Jalnora.Common.ImageWrapper GetImage()
		{
			return RptSystemImageDefaultResolver.GetImage(this);
		}

		#region Spc overrides

		public override IEnumerable<string> GetSpecificationLines(IPrologService prolog, int row)
		{
			StringBuilder builder = new StringBuilder(1024);
			builder.Append("lit_i(");

			// Fallback written when there is no reference or the conversion yields an empty value.
			string imagePath = "''";
			KBObjectReference objRef = ImageReference;
			if (objRef != null)
			{
				System.ComponentModel.ITypeDescriptorContext context = new Jalnora.Common.Properties.TypeDescriptorContext(null, KBObject.Model);
				// Conversion runs with the invariant culture and a context carrying the model. The
				// result is cast straight to SpecString, so a converter returning another type
				// throws here.
				SpecString str = (SpecString)System.ComponentModel.TypeDescriptor.GetConverter(typeof(LocalizableImageReference)).ConvertTo(context, System.Globalization.CultureInfo.InvariantCulture, objRef, typeof(SpecString));
				if (str.Value != null && str.Value.Length > 0)
					imagePath = str.Value;

			}

			#region image line

			// Example: with Id 5 and row 2 this begins "lit_i(5, 2, bitmap(path)".
			builder.AppendFormat("{0}, {1}, bitmap({2})", this.Id, row, imagePath);

			builder.Append(", [");

			builder.Append(SpecificationHelper.GetPrologDescriptor(prolog.ConvertToPrologString(Name.NormalizeCase()), "ctlname"));

			builder.Append(", ");

			// Bounds are always written with no borders, zero border width and text mode off,
			// whatever the element's own settings.
			builder.Append(SpecificationHelper.GetPrologDescriptor(new Rectangle(X, Y, Width, Height), ApplyBorders.None, 0, false));

			builder.Append(" ]");

			builder.Append(")");

			#endregion

			// An image always produces exactly one line.
			yield return builder.ToString();
		}

		#endregion

		#region IControl members

		public override RuntimeControlType Type { get { return RuntimeControlType.CTRL_IMAGE; } }

		#endregion

		#region Private members

		protected override string GetDescriptiveType()
		{
			return "Image";
		}

		#endregion
	}
}
