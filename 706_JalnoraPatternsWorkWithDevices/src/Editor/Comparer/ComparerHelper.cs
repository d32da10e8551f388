/*
 * Builds the comparer frames that show two pattern instance elements side by side, one frame each
 * for variables, conditions, rules, events, properties and layout. The public Get…Frame methods
 * supply a part factory or a view, and GetPartFrame turns the two parts into a framework part
 * frame. Either element may be null; the missing side becomes an empty part, an empty property set
 * or a null pattern part. WrapFrame links each frame to a difference callback that runs
 * HasDifferences on that same frame, marshalled to the UI thread.
 */
namespace Jalnora.Patterns.WorkWithDevices.Editor.Comparer
{
	using Jalnora.Architecture.BL.Framework.Services;
	using Jalnora.Architecture.Common.Objects;
	using Jalnora.Architecture.UI.Framework.Packages;
	using Jalnora.Architecture.UI.Framework.Services;
	using Jalnora.Architecture.UI.Framework.Services.Comparer;
	using Jalnora.Common.Properties;
	using Jalnora.FrameworkDE.Comparer;
	using Jalnora.Elderen.Common;
	using Jalnora.Elderen.Common.Definitions;
	using Jalnora.Elderen.Common.Objects;
	using Jalnora.Elderen.Common.Parts;
	using Jalnora.Elderen.Common.Resources;
	using Jalnora.Patterns.WorkWithDevices.Helpers;
	using Jalnora.Udm.Framework;
	using Jalnora.Packages.Patterns.Objects;
	using Jalnora.Packages.WorkWithDevices.Comparer;
	using System;
	using System.Collections.Generic;

	public class ComparerHelper
	{
		public static ComparerPartFrame GetVariablesFrame(PatternInstanceElement leftElement, PatternInstanceElement rightElement)
		{
			return GetPartFrame(leftElement, rightElement, GetVariablesPart);
		}

		/// <summary>
		/// A missing element yields an empty VariablesPart on the given instance, so the frame
		/// compares against nothing rather than failing.
		/// </summary>
		private static VariablesPart GetVariablesPart(PatternInstanceElement element, KBObject instance)
		{
			if (element == null)
				return new VariablesPart(instance);
			return WorkWithDevicesSources.GetVariablesPartForPanel(element);
		}

		public static ComparerPartFrame GetConditionsFrame(PatternInstanceElement leftElement, PatternInstanceElement rightElement)
		{
			return GetPartFrame(leftElement, rightElement, GetConditionsPart);
		}

		private static ConditionsPart GetConditionsPart(PatternInstanceElement element, KBObject instance)
		{
			return GetSourcePart(new ConditionsPart(instance), element, "conditions");
		}

		public static ComparerPartFrame GetRulesFrame(PatternInstanceElement leftElement, PatternInstanceElement rightElement)
		{
			return GetPartFrame(leftElement, rightElement, GetRulesPart);
		}

		private static RulesPart GetRulesPart(PatternInstanceElement element, KBObject instance)
		{
			return GetSourcePart(new RulesPart(instance), element, "rules");
		}

		public static ComparerPartFrame GetEventsFrame(PatternInstanceElement leftElement, PatternInstanceElement rightElement)
		{
			return GetPartFrame(leftElement, rightElement, GetEventsPart);
		}

		private static EventsPart GetEventsPart(PatternInstanceElement element, KBObject instance)
		{
			return GetSourcePart(new EventsPart(instance), element, "events");
		}

		/// <summary>
		/// Sets the part's Source only when the element holds a non-default value for the named
		/// attribute; otherwise the freshly created part keeps its initial source.
		/// </summary>
		private static TSourcePart GetSourcePart<TSourcePart>(TSourcePart part, PatternInstanceElement element, string property)
			where TSourcePart : ISource
		{
			if (element != null && !element.Attributes.IsPropertyDefault(property))
				part.Source = element.Attributes.GetPropertyValue<string>(property);
			return part;
		}

		public static ComparerPartFrame GetPropertiesFrame(PatternInstanceElement leftElement, PatternInstanceElement rightElement)
		{
			// A null side is replaced by an empty PropertiesObject, so a one-sided element shows
			// all its properties as differences.
			PropertiesObject left = leftElement == null ? new PropertiesObject() : leftElement.Attributes;
			PropertiesObject right = rightElement == null ? new PropertiesObject() : rightElement.Attributes;
			// The frame counts as different whenever AreEqualInProperties reports the two property
			// sets unequal.
			return UIServices.Comparer.GetPropertiesPartFrame(left, right, (l, r) => !BLServices.Comparer.AreEqualInProperties(l, r, null)) as ComparerPartFrame;
		}

		public static ComparerPartFrame GetLayoutFrame(PatternInstanceElement leftElement, PatternInstanceElement rightElement)
		{
			// The layout view compares the whole pattern part of each element's parent instance,
			// with the elements passed alongside to CompareDiffHelper.
			PatternBasePart left = leftElement == null ? null : leftElement.Parent.Instance.PatternPart;
			PatternBasePart right = rightElement == null ? null : rightElement.Parent.Instance.PatternPart;
			var viewDef = new StructDiffView(left, right, new CompareDiffHelper(left, leftElement, right, rightElement), string.Empty);

			return WrapFrame(hasDiffs => 
				new ComparerPartFrame("Layout", Images.LayoutPart, viewDef, hasDiffs));
		}

		/// <summary>
		/// At least one element must be non-null, or reading Parent throws.
		/// </summary>
		private static ComparerPartFrame GetPartFrame(PatternInstanceElement leftElement, PatternInstanceElement rightElement, Func<PatternInstanceElement, KBObject, KBObjectPart> getPart)
		{
			// If one side is missing, both sides take their instance from the element that exists,
			// so getPart builds the empty part on a real object.
			PatternBase leftInstance = (leftElement ?? rightElement).Parent.Instance;
			PatternBase rightInstance = (rightElement ?? leftElement).Parent.Instance;

			KBObjectPart leftPart = getPart(leftElement, leftInstance),
						 rightPart = getPart(rightElement, rightInstance);

			// The framework's own equality test is replaced by the callback, so the frame decides
			// its differences through HasDifferences.
			return WrapFrame(hasDiffs => (ComparerPartFrame)UIServices.Comparer.GetPartFrame(leftPart, rightPart, (l, r) => hasDiffs()));
		}

		/// <summary>
		/// getFrame receives a callback that reads the local frame variable when invoked. The
		/// variable is assigned only after getFrame returns, so calling the callback during
		/// construction would pass null to HasDifferences.
		/// </summary>
		private static ComparerPartFrame WrapFrame(Func<Func<bool>, ComparerPartFrame> getFrame)
		{
			ComparerPartFrame frame = null;
			frame = getFrame(() => HasDifferences(frame));
			return frame;
		}

		/// <summary>
		/// CompareParts must run on the UI thread, so calls from other threads are re-entered
		/// through Invoke. A result of PartMode.Edit means the parts differ.
		/// </summary>
		public static bool HasDifferences(IComparerPartFrame frame)
		{
			if (UIServices.Environment.InvokeRequired)
				return UIServices.Environment.Invoke(() => HasDifferences(frame));
			return frame.CompareParts() == PartMode.Edit;
		}
	}
}
