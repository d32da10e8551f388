/*
 * Base check for version strings; each subclass supplies the regex and whether blank values are
 * allowed.
 */
using System;
using System.Text.RegularExpressions;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Common.Resolvers.Valid
{
	public abstract class VersionValidResolver : IValidResolver
	{
		internal abstract Lazy<Regex> VERSION_TARGET_PATTERN { get; }

		/// <summary>
		/// Used to influence result of <see cref="IsValid(IPropertyBag, object)"/>
		/// </summary>
		internal abstract bool ALLOWS_EMPTY { get; }

		public virtual string[] GetDependencies() => null;

		public virtual bool IsValid(IPropertyBag propertyBag, object value)
		{
			bool isString = value is string;
			bool isValueEmpty = isString && string.IsNullOrWhiteSpace((string)value);

			// Null or whitespace passes only if ALLOWS_EMPTY is true. Otherwise the value must be
			// a non-blank string whose trimmed text matches, so a non-string such as an int always
			// fails.
			return ((ALLOWS_EMPTY && (value == null || isValueEmpty)) || (isString && !isValueEmpty && VERSION_TARGET_PATTERN.Value.IsMatch(((string)value).Trim())));
		}
	}
}
