/*
 * Looks up form controls by name for the parser, matching names case-insensitively with the
 * invariant culture. The list searched joins the controls that FormHelper reports for the current
 * object with the controls from the code document's IControlsProvider. It is built on first use
 * and stored in the parser context under "FormControls", so later lookups on the same context
 * reuse it. IsValidControl, GetFirstControl and the GetControlId overloads all build on
 * GetControl. They return the first match, or null or 0 when nothing matches.
 */
using System;
using System.Collections.Generic;
using Jalnora.Architecture.Datatypes;
using Jalnora.Architecture.Language;
using Jalnora.Architecture.Language.Datatypes;
using Jalnora.Architecture.Language.Parser;
using Jalnora.Architecture.Language.Parser.Objects;
using Jalnora.Common.Language.Parser.Objects;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Controls;
using Jalnora.Elderen.Common.Parts.Providers;

namespace Jalnora.Common.Language.Parser.Resolvers
{
	internal class GxControlResolver
	{
		#region Public Methods



		/// <summary>
		/// Check if the variable is a valid control.
		/// </summary>
		/// <param name="obj">Variable to check.</param>
		/// <param name="validationdata">Validation data. Contains the current object with the variables collection.</param>
		public static bool IsValidControl(IParserWord obj, IParserData validationdata, ExpressionType expectedtype)
		{
			// && binds tighter than ||, so the word qualifies when the expected type includes
			// Control, or when it is Any/User/PEM/Character and the word sits inside a PEM
			// expression; in both cases a control with that name must exist.
			return (((expectedtype == ExpressionType.Any || ((long)expectedtype & (long)(ExpressionType.User | ExpressionType.PEM | ExpressionType.Character)) != 0)
				&& (obj.Parent is IParserObjectPEM)
				|| ((long)expectedtype & (long)ExpressionType.Control) != 0)
			   && (GetFirstControl(validationdata.Info, obj.Text) != null));
		}
		public static IGxControl GetFirstControl(ParserInfo valdata, string name)
		{
			// Stops at the first match, so when names are duplicated the current object's controls
			// win over the provider's.
			foreach (IGxControl control in GetControl(valdata, name))
				return control;

			return null;
		}
		public static IEnumerable<IGxControl> GetControl(IParserData valdata, string name)
		{
			return GetControl(valdata.Info, name);
		}
		/// <summary>
		/// As an iterator, this builds and caches the list only when enumeration starts, not when
		/// the method is called.
		/// </summary>
		public static IEnumerable<IGxControl> GetControl(ParserInfo info, string name)
        {
            // A cached list is reused as-is, so controls added to the object or provider after the
            // first lookup in this context are not seen.
            List<IGxControl> controls = info.GetContextInfo<List<IGxControl>>("FormControls");
			if (controls == null)
			{
				controls = new List<IGxControl>();
				if (info.CurrentObject != null)
				{
					controls.AddRange(FormHelper.GetControls(info.CurrentObject));
				}

				if (info.CodeDocument != null)
				{
					IControlsProvider provider = info.CodeDocument.GetInfoProvider<IControlsProvider>();
					if (provider != null)
					{
						controls.AddRange(provider.Controls);
					}
				}

				info.SetContextInfo("FormControls", controls);
			}

			foreach (IGxControl control in controls)
			{
				// Every control whose name matches is yielded, in list order.
				if (String.Compare(control.Name, name, StringComparison.InvariantCultureIgnoreCase) == 0)
				{
					yield return control;
				}
			}
		}

		public static int GetControlId(IParserData valdata, string name)
		{
			return GetControlId(GetControl(valdata, name));
		}

		/// <summary>
		/// Returns the AttributeId of the first control in the sequence, or 0 for an empty
		/// sequence.
		/// </summary>
		public static int GetControlId(IEnumerable<IGxControl> controls)
		{
			foreach (IGxControl control in controls)
			{
				return control.AttributeId;
			}

			return 0;
		}
		
		public static int GetControlId(IGxControl control)
		{
			if (control != null)
			{
				return control.AttributeId;
			}

			return 0;
		}
		#endregion
	}
}
