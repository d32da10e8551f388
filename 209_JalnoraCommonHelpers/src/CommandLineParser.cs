namespace Jalnora.Common.Helpers
{
	using System;
	using System.Collections.Generic;
	using System.Globalization;
	using System.Reflection;
	using System.Text;

	/// <summary>
	/// Fills the public fields of a derived class from command-line options. A field marked with
	/// <see cref="FlagUsageAttribute"/> is set by "/Name" (or "-Name"); one marked with
	/// <see cref="ValueUsageAttribute"/> takes "/Name:value", "/Name=value" or "/Name value".
	/// Names are the field's name or its AlternateName1, in any case.
	/// </summary>
	public abstract class CommandLineParser
	{
		[FlagUsage("Show this help", Optional = true, AlternateName1 = "?")]
		public bool help;

		public virtual string GetModuleName()
		{
			Assembly entry = Assembly.GetEntryAssembly();
			return entry != null ? System.IO.Path.GetFileName(entry.Location) : string.Empty;
		}

		protected virtual string GetLogo()
		{
			Assembly entry = Assembly.GetEntryAssembly();
			return entry == null ? string.Empty : entry.GetName().Name + " " + entry.GetName().Version + Environment.NewLine;
		}

		/// <summary>
		/// Parses the arguments. Returns false when the program should stop: on a usage error
		/// (the error and the usage go to standard error) or when help is asked for (the usage
		/// goes to standard output).
		/// </summary>
		public bool ParseAndContinue(string[] args)
		{
			try
			{
				Parse(args);
			}
			catch (UsageException e)
			{
				Console.Error.WriteLine(e.Message);
				Console.Error.WriteLine(GetUsage());
				return false;
			}
			if (help)
			{
				Console.WriteLine(GetUsage());
				return false;
			}
			return true;
		}

		public void Parse(string[] args)
		{
			Parse(args, false);
		}

		/// <summary>
		/// A derived parser overrides this to work on the filled fields (325's InstallCommandParser
		/// maps its command word to an operation); ignoreFirstArg skips the first argument. A bare
		/// argument (no '/' or '-') fills the next field marked MatchPosition, in field order.
		/// </summary>
		protected virtual void Parse(string[] args, bool ignoreFirstArg)
		{
			List<FieldInfo> given = new List<FieldInfo>();
			Queue<FieldInfo> positional = new Queue<FieldInfo>();
			foreach (FieldInfo field in GetOptionFields())
			{
				if (GetUsageAttribute(field).MatchPosition)
				{
					positional.Enqueue(field);
				}
			}
			for (int i = ignoreFirstArg ? 1 : 0; i < args.Length; i++)
			{
				string arg = args[i];
				if (arg.Length < 2 || (arg[0] != '/' && arg[0] != '-'))
				{
					if (positional.Count == 0)
					{
						throw new UsageException(string.Format("Unexpected argument '{0}'.", arg));
					}
					FieldInfo positionField = positional.Dequeue();
					SetValue(positionField, arg);
					given.Add(positionField);
					continue;
				}
				int separator = arg.IndexOfAny(new char[] { ':', '=' });
				string name = separator < 0 ? arg.Substring(1) : arg.Substring(1, separator - 1);
				string value = separator < 0 ? null : arg.Substring(separator + 1);
				FieldInfo field = FindField(name);
				if (field == null)
				{
					throw new UsageException(string.Format("Unknown option '{0}'.", arg));
				}
				if (GetUsageAttribute(field) is FlagUsageAttribute)
				{
					if (value != null && !GetUsageAttribute(field).AllowOnOff)
					{
						throw new UsageException(string.Format("Option '{0}' takes no value.", name));
					}
					field.SetValue(this, value == null || IsOn(value, name));
				}
				else
				{
					if (value == null)
					{
						if (i + 1 >= args.Length)
						{
							throw new UsageException(string.Format("Option '{0}' needs a value.", name));
						}
						value = args[++i];
					}
					SetValue(field, value);
				}
				given.Add(field);
			}
			foreach (FieldInfo field in GetOptionFields())
			{
				if (!GetUsageAttribute(field).Optional && !given.Contains(field))
				{
					throw new UsageException(string.Format("Option '{0}' is required.", field.Name));
				}
			}
		}

		private void SetValue(FieldInfo field, string value)
		{
			string legalValues = GetUsageAttribute(field).LegalValues;
			if (legalValues != null && !System.Text.RegularExpressions.Regex.IsMatch(value, legalValues))
			{
				throw new UsageException(value, string.Format("Not a legal value of '{0}'", field.Name));
			}
			field.SetValue(this, ConvertValue(value, field.FieldType));
		}

		public string GetUsage()
		{
			StringBuilder usage = new StringBuilder(GetLogo());
			usage.Append("Usage: ").Append(GetModuleName()).Append(" [options]").Append(Environment.NewLine);
			foreach (FieldInfo field in GetOptionFields())
			{
				UsageAttribute attribute = GetUsageAttribute(field);
				if (attribute.Hidden)
				{
					continue;
				}
				string valueText = attribute is FlagUsageAttribute ? string.Empty : ":<value>";
				usage.Append("  /").Append(field.Name).Append(valueText);
				if (attribute.AlternateName1 != null)
				{
					usage.Append(" (/").Append(attribute.AlternateName1).Append(valueText).Append(")");
				}
				usage.Append("  ").Append(attribute.Description);
				if (!attribute.Optional)
				{
					usage.Append(" (required)");
				}
				usage.Append(Environment.NewLine);
			}
			return usage.ToString();
		}

		private FieldInfo FindField(string name)
		{
			foreach (FieldInfo field in GetOptionFields())
			{
				UsageAttribute attribute = GetUsageAttribute(field);
				if (attribute.MatchPosition)
				{
					continue;
				}
				if (string.Equals(field.Name, name, StringComparison.OrdinalIgnoreCase) || string.Equals(attribute.AlternateName1, name, StringComparison.OrdinalIgnoreCase))
				{
					return field;
				}
			}
			return null;
		}

		private IEnumerable<FieldInfo> GetOptionFields()
		{
			foreach (FieldInfo field in GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
			{
				if (GetUsageAttribute(field) != null)
				{
					yield return field;
				}
			}
		}

		private static UsageAttribute GetUsageAttribute(FieldInfo field)
		{
			return (UsageAttribute)Attribute.GetCustomAttribute(field, typeof(UsageAttribute));
		}

		private static bool IsOn(string value, string name)
		{
			if (string.Equals(value, "on", StringComparison.OrdinalIgnoreCase) || string.Equals(value, "true", StringComparison.OrdinalIgnoreCase))
			{
				return true;
			}
			if (string.Equals(value, "off", StringComparison.OrdinalIgnoreCase) || string.Equals(value, "false", StringComparison.OrdinalIgnoreCase))
			{
				return false;
			}
			throw new UsageException(string.Format("Option '{0}' takes on or off.", name));
		}

		private static object ConvertValue(string value, Type type)
		{
			try
			{
				return type.IsEnum ? Enum.Parse(type, value, true) : System.Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
			}
			catch (Exception e)
			{
				throw new UsageException(string.Format("'{0}' is not a valid {1}.", value, type.Name), e);
			}
		}

		/// <summary>
		/// What the usage attributes share: the option's description and how it is named.
		/// </summary>
		[AttributeUsage(AttributeTargets.Field)]
		public abstract class UsageAttribute : Attribute
		{
			protected UsageAttribute(string description)
			{
				Description = description;
			}

			/// <summary>
			/// The description is the text of the resource class's static property of that name
			/// (156's DorveLiaInstanceParser names its Properties.Resource strings).
			/// </summary>
			protected UsageAttribute(Type resourceType, string resourceName)
			{
				PropertyInfo property = resourceType.GetProperty(resourceName, BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
				Description = property != null ? (string)property.GetValue(null, null) : resourceName;
			}

			public string Description { get; private set; }

			/// <summary>
			/// Names match in any case whatever this says (as the parser has always matched them).
			/// </summary>
			public bool IgnoreCase { get; set; }

			/// <summary>
			/// A flag that also takes on or off ("/Name:off"); without it a flag takes no value.
			/// </summary>
			public bool AllowOnOff { get; set; }

			/// <summary>
			/// The group the option belongs to (the usage text lists options in field order, whatever their category).
			/// </summary>
			public string Category { get; set; }

			public bool Optional { get; set; }

			/// <summary>
			/// Left out of the usage text (the option is still accepted).
			/// </summary>
			public bool Hidden { get; set; }

			public string AlternateName1 { get; set; }

			/// <summary>
			/// Filled from a bare argument by its position (325's command word), not by name.
			/// </summary>
			public bool MatchPosition { get; set; }

			/// <summary>
			/// A regular expression the value must match (325's command word: list, add, remove or update).
			/// </summary>
			public string LegalValues { get; set; }
		}

		/// <summary>
		/// A public field that is no option (325's InstallCommandParser.Operation, set from Command).
		/// </summary>
		[AttributeUsage(AttributeTargets.Field)]
		public sealed class NoUsageAttribute : Attribute
		{
		}

		/// <summary>
		/// An option that takes a value.
		/// </summary>
		public sealed class ValueUsageAttribute : UsageAttribute
		{
			public ValueUsageAttribute(string description) : base(description)
			{
			}

			public ValueUsageAttribute(Type resourceType, string resourceName) : base(resourceType, resourceName)
			{
			}
		}

		/// <summary>
		/// An option that is on when given.
		/// </summary>
		public sealed class FlagUsageAttribute : UsageAttribute
		{
			public FlagUsageAttribute(string description) : base(description)
			{
			}

			public FlagUsageAttribute(Type resourceType, string resourceName) : base(resourceType, resourceName)
			{
			}
		}

		public class UsageException : Exception
		{
			public UsageException(string message) : base(message)
			{
			}

			public UsageException(string message, Exception innerException) : base(message, innerException)
			{
			}

			/// <summary>
			/// The argument at fault and what is wrong with it (325: a command word not recognized).
			/// </summary>
			public UsageException(string argument, string message) : base(string.Format("{0}: '{1}'.", message, argument))
			{
			}
		}
	}
}
