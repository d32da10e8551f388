/*
 * Checks every action under an actions list and adds an error when an in-grid action sits in a
 * tabular tab, or when a named action is not a standard action and has neither an object reference
 * nor custom code. It returns false when it adds any error.
 */
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Location;
using Jalnora.Packages.Patterns.Custom;
using Jalnora.Packages.Patterns.Objects;
using System;
using System.Linq;

namespace Jalnora.Patterns.WorkWith
{
	internal class WorkWithInstanceValidator : PatternInstanceValidator
	{
		#region IPatternValidator Members

		public override bool Validate(PatternInstance instance, OutputMessages output)
		{
			bool isValid = false;

			// Busco todas las acciones con inGrid = true que estén dentro de un tabulardo
			foreach (PatternInstanceElement e in instance.PatternPart.SelectElements("//actions/action"))
			{
				// The action's parent is the actions list, so its grandparent is the container
				// checked here. Actions with no grandparent are skipped entirely.
				PatternInstanceElement container = e.Parent.Parent;
				if (container != null)
				{
					bool isTabular = (container.Type == "Tab" && container.Attributes.GetPropertyValue<string>("type") == "Tabular");

					if (e.Attributes.GetPropertyValue<bool>("inGrid") && isTabular)
					{
						output.Add(new OutputError(Resources.Messages.FormatValidationErrorActionCannotBeInGrid(e.ToString()), new PatternElementPosition(e)));
						// Despite its name, the flag records that an error was found; the result
						// is its negation.
						isValid = true;
					}
					string name = e.Attributes.GetPropertyValueString("name");
					if (!String.IsNullOrEmpty(name))
					{
						bool isStandardAction = false;
						foreach (string action in Helpers.StandardAction.All)
						{
							// Comparison is ordinal and case-sensitive.
							if (name.Equals(action))
							{
								isStandardAction = true;
								break;
							}
						}
						// This check is independent of the in-grid check, so one action can yield
						// two errors.
						if (String.IsNullOrEmpty(e.Attributes.GetPropertyValueString("gxobjectReference")) && String.IsNullOrEmpty(e.Attributes.GetPropertyValueString("customCode")) && !isStandardAction)
						{
							output.Add(new OutputError(String.Format(Resources.Messages.ActionNeedsObject, name)));
							isValid = true;
						}
					}
				}
			}

			return !isValid;
		}

		#endregion
	}
}
