/*
 * One node of an impact-analysis tree, holding a table's id, name, description and navigation
 * path. Its status is reduced from a one-character reorganization code to one of three strings,
 * OK, Warning or Error, and CreateStatusImages supplies images keyed by those same strings.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml.XPath;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Exceptions;
using Jalnora.Common.Helpers.GDI;
using Jalnora.Common.Helpers.Xml;
using Jalnora.Elderen.Common.Resources;
using Jalnora.Elderen.Common.Services;
using Jalnora.Udm.Framework;

namespace Jalnora.Elderen.Common
{
	public class ImpactAnalysisResult
	{
		public bool IsRedundancyProc;
		public string IARType;
		public int TableId;
		public string TableName;
		public string TableDescription;
		public string NavigPath;
		public string Status;
		public const string WARNING_STATUS = "Warning";
		public const string ERROR_STATUS = "Error";
		public const string OK_STATUS = "OK";
		private IList<ImpactAnalysisResult> m_Children;

		public ImpactAnalysisResult(int id, string name, string description, string navigPath, string status, string type)
		{
			TableId = id;
			TableName = name;
			TableDescription = description;
			NavigPath = navigPath;
			// Both Status and IsRedundancyProc are derived from the raw code, and the raw code
			// itself is not stored.
			Status = MapStatus(status);
			IsRedundancyProc = IsProc(status);
			IARType = type;
		}

		/// <summary>
		/// True only when the code starts with '\x5' or '\x6'; an empty code gives false.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Globalization", "CA1303:DoNotPassLiteralsAsLocalizedParameters", MessageId = "System.String.Substring(System.Int32,System.Int32)")]
		private static bool IsProc(string valString)
		{
			if (valString.Length == 0)
			{
				return false;
			}
			char chr = valString[0];
			bool returnValue = chr == '\x5' || chr == '\x6';
			return returnValue;
		}

		/// <summary>
		/// Only the first character counts, so "xyz" maps to Error just like "x". An empty code, or
		/// any character not listed, maps to OK.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Globalization", "CA1303:DoNotPassLiteralsAsLocalizedParameters", MessageId = "System.String.Substring(System.Int32,System.Int32)")]
		private static string MapStatus(string valString)
		{
			if (valString.Length == 0)
			{
				return OK_STATUS;
			}

			// Take this char because we know that it is a single character
			switch (valString[0])
			{
				case '\x3': // ENT_HAS_ERROR
				case '\x6':
				case 'x': // SPEC_RESULT_FAILED
					return ERROR_STATUS;
				case '\x4': // ENT_HAS_CONFLICTS
				case '\x5': // ENT_HAS_WARNINGS
				case '!':
				case '/': // BU_NOGEN_REN
				case 'w': // SPEC_RESULT_OK_W
					return WARNING_STATUS;
				default:
					return OK_STATUS;
			}
		}

		/// <summary>
		/// The images are keyed by the same three strings that MapStatus returns, so a result's
		/// Status can select its image by key.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0")]
		public static ImageList CreateStatusImages()
		{
			ImageList valImageList = new ImageList
			{
				ImageSize = ScreenDPI.DefaultImageSize,
				ColorDepth = ColorDepth.Depth32Bit,
				Images =
				{
					{ ERROR_STATUS, Resources.Images.StatusError },
					{ WARNING_STATUS, Resources.Images.StatusWarning },
					{ OK_STATUS, Resources.Images.StatusOk },
				}
			};
			return valImageList;
		}

		/// <summary>
		/// Stays null until the IarInterpreter loaders add a first child, so a leaf has a null list
		/// rather than an empty one.
		/// </summary>
		public IList<ImpactAnalysisResult> children
		{
			get
			{
				return m_Children;
			}
			set
			{
				m_Children = value;
			}
		}
	}
}
