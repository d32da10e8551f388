/*
 * Helper types for conversational data. ConversationalStringValue swaps double quotes for single
 * quotes, and ConversationalVariable prefers the referenced object's name over a stored one.
 * CortanaCommands round-trips six fields through a JSON object, and its equality, hash, clone and
 * string form are all built on that JSON text.
 */
using Jalnora.Architecture.Common.Objects;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using Jayrock.Json;
using Jayrock.Json.Conversion;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Common;

namespace Jalnora.Elderen.Common.CustomTypes
{
	public class ConversationalStringValue : StringValue
	{
		/// <summary>
		/// Example: the text say "hi" becomes say 'hi' before the base class receives it.
		/// </summary>
		public ConversationalStringValue(string value)
			: base(value.Replace("\"", "'"))
		{
		}
	}

	public class ConversationalVariable
	{
		string m_VariableName;



		public ConversationalVariable(Variable variable)
		{
			Variable = new AttributeVariableReference(variable);
		}

		public AttributeVariableReference Variable {get;set;}
		
		public 
		string VariableName
		{
			// The referenced object's name wins. The stored name shows only when Variable or its
			// TypedObject is null.
			get {  return Variable?.TypedObject == null ? m_VariableName : Variable.TypedObject.Name; }
			set { m_VariableName = value; }
		}
	}

	[TypeConverter(typeof(CortanaCommandsTypeConverter))]
	public class CortanaCommands
	{
		public CortanaCommands()
		{

		}
		/// <summary>
		/// Missing keys become empty strings. ListenFor is still null at this point, so it always
		/// gets a fresh list, and a listenFor that is not an array leaves the list empty.
		/// </summary>
		public CortanaCommands(string jsonString)
		{
			using (StringReader stringReader = new StringReader(jsonString))
			using (JsonTextReader jsonTextReader = new JsonTextReader(stringReader))
			{
				var jsonObject = JsonConvert.Import(jsonTextReader) as JsonObject;

				CommandPrefix = jsonObject[K_PREFIX] != null? jsonObject[K_PREFIX].ToString() : "";
				Example = jsonObject[K_EXAMPLE] != null ? jsonObject[K_EXAMPLE].ToString() : "";
				Feedback = jsonObject[K_FEDBACK] != null ? jsonObject[K_FEDBACK].ToString() : "";
				Event = jsonObject[K_EVENT] != null ? jsonObject[K_EVENT].ToString() : "";
				Variable = jsonObject[K_VARIABLE] != null ? jsonObject[K_VARIABLE].ToString() : "";

				JsonArray ja = jsonObject[K_LISTENFOR] as JsonArray;
				ListenFor = ListenFor == null ? new List<string>() : ListenFor;
				if (ja != null)
				{
					foreach (var item in ja)
					{
						ListenFor.Add(item.ToString());		
					}
				}
				
				

			}
		}
		/// <summary>
		/// Cloning through the JSON text gives the copy its own ListenFor list.
		/// </summary>
		public CortanaCommands Clone()
		{
			CortanaCommands clone = new CortanaCommands(ToJson());
			
			return clone;
		}
		public string ToJson()
		{
			return GetJsonObject().ToString();
		}

		public const string K_PREFIX = "prefix";
		public const string K_EXAMPLE = "example";
		public const string K_FEDBACK = "feedback";
		public const string K_LISTENFOR = "listenFor";
		public const string K_EVENT = "event";
		public const string K_VARIABLE = "variable";

		internal JsonObject GetJsonObject()
		{
			return new JsonObject
			{
				{ K_PREFIX, CommandPrefix },
				{K_EXAMPLE, Example },
				{ K_FEDBACK, Feedback },
				{ K_LISTENFOR, ListenFor },
				{ K_EVENT, Event },
				{ K_VARIABLE, Variable }
			};
		}

		public string CommandPrefix
		{ get; set; }
		public string Example
		{ get; set; }
		public string Feedback
		{ get; set; }
		public List<string> ListenFor
		{ get; set; }
		public string Event
		{ get; set; }
		public string Variable
		{ get; set; }

		public override string ToString()
		{
			return ToJson();
		}

		/// <summary>
		/// Requires the exact CortanaCommands type, so subclasses never compare equal. Two
		/// instances are equal when their JSON texts match, which includes the order of ListenFor.
		/// </summary>
		public override bool Equals(object obj)
		{
			if(obj == null || obj.GetType() != typeof(CortanaCommands) )
			{
				return false;
			}
			return ToJson().Equals( (obj as CortanaCommands).ToJson() );
		}
		public override int GetHashCode()
		{
			return (this.ToJson() as string).GetHashCode();
		}
	}

	public class CortanaCommandsTypeConverter : TypeConverter
	{
		public override bool CanConvertFrom(ITypeDescriptorContext context, System.Type sourceType)
		{
			return sourceType == typeof(string);
		}

		public override bool CanConvertTo(ITypeDescriptorContext context, System.Type destinationType)
		{
			return destinationType == typeof(string);
		}

		/// <summary>
		/// A null or empty string yields null. A parse failure is written to the output service and
		/// also yields null.
		/// </summary>
		public override object ConvertFrom(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value)
		{
			CortanaCommands RC = null;
			if (value.GetType() == typeof(string) && !string.IsNullOrEmpty(value as string))
			{
				try
				{
					RC = new CortanaCommands(value as string);
				}
				catch (System.Exception e)
				{
                    CommonServices.Output.AddErrorLine(e);
                    return RC;
				}
			}
			return RC;
		}

		public override object ConvertTo(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value, System.Type destinationType)
		{
			if (destinationType == typeof(string) && value is CortanaCommands)
			{
				return ((value as CortanaCommands).ToJson());
			}
			// Other destinations or values fall back to the base TypeConverter.
			return base.ConvertTo(context, culture, value, destinationType);
		}
	}
}
