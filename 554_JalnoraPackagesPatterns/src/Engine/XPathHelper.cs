/*
 * Runs XPath queries over a pattern instance and returns elements, a single element, or one typed
 * value. Every public method first passes its arguments through PrepareQuery, which rejects nulls.
 * When the query starts with the settings prefix, PrepareQuery also swaps the navigable for the
 * pattern's settings part and strips the prefix before evaluation.
 */
using Jalnora.Common.Collections;
using Jalnora.Packages.Patterns.Definition;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Packages.Patterns.Resources;
using System;
using System.ComponentModel;
using System.Linq;
using System.Xml.XPath;

namespace Jalnora.Packages.Patterns.Engine
{
	/// <summary>
	/// Allows select pattern instance using XPath.
	/// </summary>
	internal static class XPathHelper
	{
		/// <summary>
		/// Prefix that redirects a query to the pattern settings. For example,
		/// "pattern-settings::/a/b" is evaluated as "/a/b" against the settings part.
		/// </summary>
		private const string SETTINGS_SELECTION = "pattern-settings::";

		public static IBaseCollection<PatternInstanceElement> SelectElements(IPatternXPathNavigable navigable, string query)
		{
			PrepareQuery(ref navigable, ref query);
			return PatternInstanceXPathNavigator.SelectElements(navigable, query);
		}

		public static PatternInstanceElement SelectElement(IPatternXPathNavigable navigable, string query)
		{
			PrepareQuery(ref navigable, ref query);
			return PatternInstanceXPathNavigator.SelectSingleElement(navigable, query);
		}

		public static object SelectValue(IPatternXPathNavigable navigable, string query, Type returnType)
		{
			PrepareQuery(ref navigable, ref query);
			XPathNavigator nav = navigable.CreateNavigator();
			object value = nav.Evaluate(query);
			// Convert to native simple type
			if (value is XPathNodeIterator)
			{
				// A node-set result may hold at most one node. Zero nodes return null, one node is
				// converted with ValueAs to returnType, and two or more raise an error that
				// reports the count.
				var nodeIterator = ((XPathNodeIterator)value).Cast<XPathNavigator>();
				int count = nodeIterator.Count();
				if (count == 0)
					return null;
				else if (count == 1)
				{
					value = nodeIterator.First().ValueAs(returnType);
				}
				else
					throw new PatternDefinitionException(Messages.FormatXPathNodeSetWithMultipleElements(count));
			}

			// Check type is correct
			if (value != null && value.GetType() != returnType)
			{
				// Check whether it can be casted
				TypeConverter toConverter = TypeDescriptor.GetConverter(returnType);
				// Scalar results whose type differs from returnType are converted by the target
				// type's converter first, then by the source type's. If neither converter applies,
				// the value stays unchanged.
				TypeConverter fromConverter = TypeDescriptor.GetConverter(value.GetType());
				if (toConverter != null && toConverter.CanConvertFrom(value.GetType()))
					value = toConverter.ConvertFrom(value);
				else if (fromConverter != null && fromConverter.CanConvertTo(returnType))
					value = fromConverter.ConvertTo(value, returnType);
			}

			// Check type is correct, again
			if (value != null && !returnType.IsAssignableFrom(value.GetType()))
			{
				// Anything still not assignable to returnType after conversion is reported as a
				// definition error.
				throw new PatternDefinitionException(Messages.FormatXPathWrongResultType(value.GetType(), returnType));
			}
			return value;
		}

		private static void PrepareQuery(ref IPatternXPathNavigable navigable, ref string query)
		{
			if (navigable == null)
				throw new ArgumentNullException("navigable");
			if (query == null)
				throw new ArgumentNullException("query");

			if (query.StartsWith(SETTINGS_SELECTION))
			{
				// Selecting from settings is invalid when the pattern defines an empty settings
				// specification.
				if (navigable.Pattern.SettingsSpecification.IsEmpty)
					throw new PatternDefinitionException(Messages.FormatAttributeSelectFromSettingsInvalid(SETTINGS_SELECTION));

				// The parameters are passed by ref so the caller evaluates the shortened query
				// against the settings part.
				navigable = PatternSettings.Get(navigable.Model, navigable.Pattern).PatternPart;
				query = query.Substring(SETTINGS_SELECTION.Length);
			}
		}
	}
}
