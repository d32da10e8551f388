/*
 * Reads JSON metadata from files and strings with Json.NET and three converters that can only
 * read. CollectionNormalizer lets a List<> member accept either an array or a single item.
 * SubclassInstanceCreator<T> uses InstanceFactoryRule attributes to choose which subclass to build
 * for a base type in T's namespace. StylePropertiesLoader, used only by LoadTheme, reads objects
 * of any type named Style and turns unknown keys into name/value entries.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Jalnora.Generators.Tools
{
	public class Metadata
	{
		public static T Load<T>(string inputFile)
		{
			return loadMetadata<T>(inputFile, new JsonConverter[]
			{
				new CollectionNormalizer(),
				new SubclassInstanceCreator<T>()
			});
		}

		public static T LoadTheme<T>(string inputFile)
		{
			return loadMetadata<T>(inputFile, new JsonConverter[]
			{
				new StylePropertiesLoader(),
				new CollectionNormalizer(),
				new SubclassInstanceCreator<T>()
			});
		}

		/// <summary>
		/// Both readers are disposed when the using blocks end, so the file is closed whether
		/// deserialization returns or throws.
		/// </summary>
		private static T loadMetadata<T>(string inputFile, JsonConverter[] converters)
		{
			using (StreamReader sw = new StreamReader(inputFile))
			using (JsonTextReader reader = new JsonTextReader(sw))
			{
				JsonSerializerSettings settings = new JsonSerializerSettings();
				settings.Converters = converters;

				return JsonSerializer.Create(settings).Deserialize<T>(reader);
			}
		}

		/// <summary>
		/// Reads as runtimeType rather than T, so a caller that holds a derived object through a
		/// base-typed T gets that derived class back. The result is then cast to T.
		/// </summary>
		public static T Deserialize<T>(string input, Type runtimeType)
		{
			JsonSerializerSettings settings = new JsonSerializerSettings();
			settings.Converters = new JsonConverter[]
			{
				new CollectionNormalizer(),
				new SubclassInstanceCreator<T>()
			};

			return (T)JsonConvert.DeserializeObject(input, runtimeType, settings);
		}

	}

	public class StylePropertiesLoader : JsonConverter
	{
		public override bool CanConvert(Type objectType)
		{
			// Matches on the simple type name only, so every class named Style, in any namespace,
			// is handled.
			return objectType.Name == "Style";
		}

		/// <summary>
		/// Builds a new instance and walks the object's keys. A writable public property with the
		/// same name gets the raw token value, except Styles, whose existing list is filled from
		/// the nested array. Every other key becomes a new element of the Properties list, with the
		/// key as Name and the value as text.
		/// </summary>
		public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
		{
			object targetValue = Activator.CreateInstance(objectType);

			PropertyInfo styPty = targetValue.GetType().GetProperty("Properties", BindingFlags.Instance | BindingFlags.Public);

			if (reader.TokenType == JsonToken.StartObject)
			{
				reader.Read();

				while (reader.TokenType != JsonToken.EndObject)
				{
					if (reader.TokenType == JsonToken.PropertyName)
					{
						string pName = (string)reader.Value;
						reader.Read();

						PropertyInfo pInfo = targetValue.GetType().GetProperty(pName, BindingFlags.Instance | BindingFlags.Public);
						if (null != pInfo && pInfo.CanWrite)
						{
							if (pName == "Styles")
							{
								PropertyInfo stysPty = targetValue.GetType().GetProperty("Styles", BindingFlags.Instance | BindingFlags.Public);
								IList stysValue = (IList)stysPty.GetValue(targetValue, null);
								serializer.Populate(reader, stysValue);
								stysPty.SetValue(targetValue, stysValue, null);
							}
							else
							{
								pInfo.SetValue(targetValue, reader.Value, null);
							}
						}
						else
						{
							// Strings are kept, booleans become True or False, and any other token
							// type leaves the value empty.
							string value = "";
							if (reader.ValueType == typeof(string))
								value = (string)reader.Value;
							else if (reader.ValueType == typeof(bool))
								value = ((bool)reader.Value) ? "True" : "False";

							if (null != styPty && styPty.CanWrite)
							{
								IList stylesValue = (IList)styPty.GetValue(targetValue, null);

								// The element type is the list's first generic argument, so
								// Properties must be a generic list whose element type has a
								// parameterless constructor.
								object style = Activator.CreateInstance(stylesValue.GetType().GenericTypeArguments[0]);

								PropertyInfo stylePty = style.GetType().GetProperty("Name", BindingFlags.Instance | BindingFlags.Public);
								if (null != stylePty && stylePty.CanWrite)
								{
									stylePty.SetValue(style, pName, null);
								}

								stylePty = style.GetType().GetProperty("Value", BindingFlags.Instance | BindingFlags.Public);
								if (null != stylePty && stylePty.CanWrite)
								{
									stylePty.SetValue(style, value, null);
								}

								stylesValue.Add(style);
							}
						}
					}

					reader.Read();
				}
			}

			return targetValue;
		}

		public override bool CanWrite
		{
			get { return false; }
		}

		public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
		{
			throw new NotSupportedException();
		}

	}

	public class CollectionNormalizer : JsonConverter
	{
		public override bool CanConvert(Type objectType)
		{
			return
				objectType.IsGenericType &&
				objectType.GetGenericTypeDefinition() == typeof(List<>) &&
				objectType.GetGenericArguments().Length > 0;
		}

		/// <summary>
		/// A null token leaves existingValue as it is. An array is added into the existing list
		/// through Populate. Any other token is read as one item and appended, so a lone value
		/// becomes a one-element list.
		/// </summary>
		public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
		{
			var targetCollection = (IList)existingValue;

			if (reader.TokenType != JsonToken.Null)
			{
				if (reader.TokenType == JsonToken.StartArray)
				{
					serializer.Populate(reader, targetCollection);
				}
				else
				{
					var itemType = objectType.GetGenericArguments()[0];
					var value = serializer.Deserialize(reader, itemType);
					targetCollection.Add(value);
				}
			}
			return targetCollection;
		}

		public override bool CanWrite
		{
			get { return false; }
		}

		public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
		{
			throw new NotSupportedException();
		}
	}

	public class SubclassInstanceCreator<T> : JsonConverter
	{
		private Dictionary<Type, List<Type>> typeSubclasses = new Dictionary<Type, List<Type>>();

		/// <summary>
		/// For each type in T's assembly that is in T's namespace and whose direct base type is
		/// also in that namespace, records the type under its base type. Example: if Panel and Grid
		/// : Panel both sit in T's namespace, Panel maps to [Grid].
		/// </summary>
		public SubclassInstanceCreator()
		{
			string tns = typeof(T).Namespace;

			foreach (Type typeP in typeof(T).Assembly.GetTypes())
			{
				if (typeP.Namespace == tns && typeP.BaseType != null && typeP.BaseType.Namespace == tns)
				{
					addSubclass(typeP.BaseType, typeP);
				}
			}
		}

		private void addSubclass(Type super, Type sub)
		{
			List<Type> subclasses;

			if (typeSubclasses.ContainsKey(super))
			{
				subclasses = typeSubclasses[super];
			}
			else
			{
				subclasses = new List<Type>();
				typeSubclasses[super] = subclasses;
			}

			subclasses.Add(sub);
		}

		public override bool CanWrite
		{
			get { return false; }
		}

		public override bool CanConvert(Type objectType)
		{
			return typeSubclasses.ContainsKey(objectType);
		}

		/// <summary>
		/// Loads the object, scores every direct and indirect subclass by its rules, and
		/// deserializes the best one. If no subclass scores above zero, it populates a new instance
		/// of objectType itself.
		/// </summary>
		public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
		{
			var jsonObj = existingValue;

			if (reader.TokenType != JsonToken.Null)
			{
				JObject jObject = JObject.Load(reader);

				List<Type> derivedTypes = new List<Type>();

				getTypeSubclasses(objectType, derivedTypes);


				int maxRuleMatch = 0;
				object maxT = null;

				foreach (var t in derivedTypes)
				{
					Attribute[] attributes = Attribute.GetCustomAttributes(t);
					if (attributes != null)
					{
						// Scoring works rule by rule. Each rule whose property exists and whose
						// value equals the JSON text, or is *, adds one. A mismatch drops the
						// score to zero and stops the loop. A rule that names an absent key is
						// ignored. For the rules Kind='Grid' and Mode=* against
						// {"Kind":"Grid","Mode":"x"}, the score is 2.
						List<string> rules = attributes.Where(a => a is InstanceFactoryRule).Select(r => (r as InstanceFactoryRule).GetRule()).ToList();
						int tmpRuleMatch = 0;

						foreach (string rule in rules)
						{
							string[] tmpRuleMatchArray = rule.Split('=');
							if (tmpRuleMatchArray.Length >= 2)
							{
								string rulePty;
								string ruleValue;
								getRuleElements(tmpRuleMatchArray, out rulePty, out ruleValue);

								JToken pty;
								if (jObject.TryGetValue(rulePty, out pty))
								{
									if (ruleValue == "*" || ruleValue == pty.Value<string>())
										tmpRuleMatch++;
									else
									{
										tmpRuleMatch = 0;
										break;
									}
								}
							}
						}
						// Only a strictly higher score replaces the current choice, so on a tie
						// the subclass met first in derivedTypes wins. Each new best match is
						// deserialized at once.
						if (tmpRuleMatch > 0 && tmpRuleMatch > maxRuleMatch)
						{
							maxRuleMatch = tmpRuleMatch;
							maxT = jObject.ToObject(t, serializer);
						}
					}
				}

				if (maxT != null)
				{
					return maxT;
				}
				else
				{
					using (var jsonObjReader = jObject.CreateReader())
					{
						var j = Activator.CreateInstance(objectType);
						serializer.Populate(jsonObjReader, j);
						return j;
					}
				}

			}
			return jsonObj;
		}

		/// <summary>
		/// Works depth-first: a subclass's own subclasses are added before it. For Panel &gt; Grid
		/// &gt; EditGrid, the list reads EditGrid, Grid.
		/// </summary>
		private void getTypeSubclasses(Type baseType, List<Type> result)
		{
			if (typeSubclasses.ContainsKey(baseType))
			{
				List<Type> subclasses = typeSubclasses[baseType];

				foreach (Type subclass in subclasses)
				{
					getTypeSubclasses(subclass, result);
					result.Add(subclass);
				}
			}

		}

		/// <summary>
		/// Trims both sides and strips one pair of surrounding single quotes: Kind='Grid' gives
		/// Kind and Grid.
		/// </summary>
		private void getRuleElements(string[] matchRuleArray, out string rulePty, out string ruleValue)
		{
			rulePty = matchRuleArray[0].Trim();
			ruleValue = matchRuleArray[1].Trim();
			int ruleLength = ruleValue.Length;
			if (ruleLength > 1 && ruleValue.StartsWith(@"'"))
			{
				ruleValue = matchRuleArray[1].Substring(1, ruleLength - 2);
			}
		}

		public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
		{
			throw new NotSupportedException();
		}

		private List<FieldInfo> GetConstants(System.Type type)
		{
			FieldInfo[] fieldInfos = type.GetFields(
				BindingFlags.Public | BindingFlags.Static | BindingFlags.FlattenHierarchy);

			return fieldInfos.Where(fi => fi.IsLiteral && !fi.IsInitOnly).ToList();
		}
	}
}
