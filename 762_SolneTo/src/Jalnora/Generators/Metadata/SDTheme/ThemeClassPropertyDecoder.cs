/*
 * Describes how a theme style key is read: a descriptor names one JSON key, or an ordered set of
 * keys, and pairs it with a decoder that turns the raw value found by ThemeClassDefinition into a
 * typed result, given a default to fall back on. The WithDefaultValue variants also carry that
 * default, and the bool decoder is the one concrete decoder here.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Jalnora.Generators.Metadata.SDTheme
{
	internal abstract class ThemeClassPropertyDecoder<T>
	{
		public abstract T GetPropertyValue(object jsonValue, T defaultValue);
	}

	internal class ThemeClassPropertyDescriptor<T>
	{
		private readonly string propName;
		private readonly ThemeClassPropertyDecoder<T> postProcessor;

		public ThemeClassPropertyDescriptor(string propName, ThemeClassPropertyDecoder<T> decoder)
		{
			// An empty name is rejected like a null one, with ArgumentNullException.
			if (string.IsNullOrEmpty(propName) || decoder == null)
			{
				throw new ArgumentNullException();
			}

			this.propName = propName;
			this.postProcessor = decoder;
		}

		public string ProperyName
		{
			get { return propName; }
		}

		public ThemeClassPropertyDecoder<T> Decoder
		{
			get { return postProcessor; }
		}
	}

	internal class ThemeClassPropertyDescriptorWithDefaultValue<T> : ThemeClassPropertyDescriptor<T>
	{
		private readonly T propDefaultValue;

		public ThemeClassPropertyDescriptorWithDefaultValue(string propName, ThemeClassPropertyDecoder<T> decoder, T defaultValue)
			: base(propName, decoder)
		{
			this.propDefaultValue = defaultValue;
		}

		public T ProperyDefaultValue
		{
			get { return propDefaultValue; }
		}
	}

	internal class ThemeClassMultiPropertyDescriptor<T>
	{
		private readonly IReadOnlyCollection<string> propNames;
		private readonly ThemeClassPropertyDecoder<T> postProcessor;

		public ThemeClassMultiPropertyDescriptor(IEnumerable<string> propNames, ThemeClassPropertyDecoder<T> decoder)
		{
			// Null and empty names are dropped and the rest copied to an array before validation,
			// so a list of only "" and null ends up empty and throws; later changes to the
			// caller's sequence don't reach the descriptor.
			this.propNames = propNames != null ? propNames.Where(s => !string.IsNullOrEmpty(s)).ToArray() : null;

			if (ProperyNames == null || ProperyNames.Count == 0 || decoder == null)
			{
				throw new ArgumentNullException();
			}

			this.postProcessor = decoder;
		}

		public IReadOnlyCollection<string> ProperyNames
		{
			get { return propNames; }
		}

		public ThemeClassPropertyDecoder<T> Decoder
		{
			get { return postProcessor; }
		}
	}

	internal class ThemeClassMultiPropertyDescriptorWithDefaultValue<T> : ThemeClassMultiPropertyDescriptor<T>
	{
		private readonly T propDefaultValue;

		public ThemeClassMultiPropertyDescriptorWithDefaultValue(IEnumerable<string> propNames, ThemeClassPropertyDecoder<T> decoder, T defaultValue)
			: base(propNames, decoder)
		{
			this.propDefaultValue = defaultValue;
		}

		public T ProperyDefaultValue
		{
			get { return propDefaultValue; }
		}
	}

	internal class ThemeClassBoolPropertyDecoder : ThemeClassPropertyDecoder<bool>
	{
		public static ThemeClassBoolPropertyDecoder Shared = new ThemeClassBoolPropertyDecoder();

		public override bool GetPropertyValue(object jsonValue, bool defaultValue)
		{
			bool value = defaultValue;

			if (jsonValue != null)
			{
				// Null keeps defaultValue, but TryParse overwrites value on failure, so text such
				// as "yes" gives false whatever the default; "True" or "false" in any letter case
				// parse.
				bool.TryParse(jsonValue.ToString(), out value);
			}

			return value;
		}
	}
}
