/*
 * Builds report components and bands from a runtime control type, from an existing component to
 * copy, or from a class name string. The public overloads funnel into two protected methods that
 * switch on the control type. The copy overloads read the type from the source and pass the source
 * on to the new object's constructor. Unsupported types throw with a localized message, while the
 * name-based overload returns null instead.
 */
using System;
using System.Drawing.Design;

using Jalnora.Common.Helpers.IO;
using Jalnora.Common.Helpers.Strings;
using Jalnora.Common.Localization;
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Resources;
using Jalnora.Elderen.Common.Services;
using Jalnora.Elderen.Common.Types;

namespace Jalnora.Elderen.Common.Parts.Layout
{
	public class ReportComponentFactory
	{
		protected static ReportComponent CreateComponent(RuntimeControlType type, IReportComponent other)
		{
			switch (type)
			{
				case RuntimeControlType.CTRL_EDIT:
					return new ReportAttribute(other);
				case RuntimeControlType.CTRL_TEXT:
					return new ReportLabel(other);
				case RuntimeControlType.CTRL_PRINTBLOCK:
					// When the source is null or is not a band, this cast yields null, and that
					// null is what the print block constructor receives.
					IReportBand rb = other as IReportBand;
					return new PrintBlock(rb);
				case RuntimeControlType.CTRL_IMAGE:
					return new ReportImage(other);
				case RuntimeControlType.CTRL_ISATT:
					return new ReportRectangle(other);
				case RuntimeControlType.CTRL_LINE:
					return new ReportLine(other);
				default:
					throw new Exception(Messages.FormatControlTypeXnotSupportedInReports(type.ToString()));
			}
		}

		/// <summary>
		/// Passes null as the source, so the chosen constructor receives null rather than a
		/// component to copy.
		/// </summary>
		public static ReportComponent CreateComponent(RuntimeControlType type)
		{
			return CreateComponent(type, null);
		}

		public static ReportComponent CreateComponent(IReportComponent other)
		{
			// The source must not be null: its own Type picks the class, so a copy always has the
			// same kind as the original.
			return CreateComponent(other.Type, other);
		}

		/// <summary>
		/// The accepted strings match class names, and PrintBlock is not among them. An unknown
		/// name returns null instead of throwing, so callers must check the result.
		/// </summary>
		public static ReportComponent CreateComponent(string name)
		{
			switch (name)
			{
				case "ReportLabel"		: return new ReportLabel();
				case "ReportAttribute"	: return new ReportAttribute();
				case "ReportImage"		: return new ReportImage();
				case "ReportRectangle"	: return new ReportRectangle();
				case "ReportLine"		: return new ReportLine();
				default					: return null;
			}
		}

		protected static ReportBand CreateBand(RuntimeControlType type, IReportBand other)
		{
			// Only print blocks can be created as bands here; every other control type throws.
			if (type == RuntimeControlType.CTRL_PRINTBLOCK)
			{
				// A null source uses the parameterless constructor, unlike CreateComponent, which
				// passes the null through.
				if (other != null)
					return new PrintBlock(other);
				else
					return new PrintBlock();
			}
			else
				throw new Exception(string.Format(Messages.PrintblockTypeXnotSupportedInReports, type.ToString()));
		}

		public static ReportBand CreateBand(RuntimeControlType type)
		{
			return CreateBand(type, null);
		}

		public static ReportBand CreateBand(IReportBand other)
		{
			return CreateBand(other.Type, other);
		}
	}

}
