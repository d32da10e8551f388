using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Helpers.Structure;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Parts.SDT;
using Jalnora.Elderen.Common.Resources;
using Jalnora.Udm.Framework;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Jalnora.Architecture.Common;

namespace Jalnora.Elderen.Common.Objects
{
	/// <summary>
	/// Generates an SDT from a representaion of its structure in JSON text format.
	/// It will create the SDT if not found, or update the selected one. If user selected one 
	/// that has structure info, then it will be kept and the new info will be added and
	/// updated if there are changes.
	/// It allows to create a new SDT or update an existant one with the new values found.
	/// The structure must be represented with JSON text format.
	/// The text can be simplified to be only a list of the needed fields, without the values related to them.
	/// </summary>
	public class SDTFromJson
	{
		List<ProcessedItem> m_ignoredItems;
		List<ProcessedItem> m_addedItems;
		List<ProcessedItem> m_duplicatedItems;
		SortedDictionary<string, string> m_mappedNames;

		public bool VarcharForNulls { get; private set; }

	    KBModel Model { get; set; } 
		
		int m_lastItem = 0;

		/// <param name="model">Model to retrieve objects from</param>
		public SDTFromJson(KBModel model) : this(model, false) {}

		/// <param name="model">Model to retrieve objects from</param>
		/// <param name="varcharForNulls">SDT Items that are null will be typed as varchar. If set to false, the property will be ignored. </param>
	    public SDTFromJson(KBModel model, bool varcharForNulls) 
		{
			Model = model;
			VarcharForNulls = varcharForNulls;
		}



		/// <summary>
		/// Tries an object first, then an array; if both fail, the error from the object parse is
		/// rethrown, not the array one.
		/// </summary>
		private static JContainer GetJsonFromText(string jsonText)
		{
			try
			{
				return JObject.Parse(jsonText);
			}
			catch (Exception ex)
			{
			    try
			    {
			        return JArray.Parse(jsonText);
			    }
			    catch
			    {
			        throw ex;
			    }
			}
		}

		/// <summary>
		/// Generates an SDT based in an structure representation using JSON text format.
		/// </summary>
		/// <param name="jsonText">The structure represented usign JSON format. If the structure has Collections arguments as root node, an array of arrays is not allowed.</param>
		/// <param name="name">SDT name</param>
		/// <param name="description">SDT description</param>
		/// <param name="parent">Parent folder</param>
		/// <param name="overrideExistant">If true, the SDT will be created/will override and existant one with the structure represented as gilven. If false it will try to add only missing items, type changes will be reflected</param>
		/// <returns></returns>
        public SDT Generate(string jsonText, string name, string description, IKBObjectParent parent, bool overrideExistant)
		{
          // Runs on a worker thread and blocks for the result; any exception arrives wrapped in an
          // AggregateException.
          return Task.Run(() => Generate(GetJsonFromText(jsonText), name, description, parent, overrideExistant)).Result;
		}

		/// <summary>
		/// Generates an SDT based in an structure representation using JSON text format.
		/// </summary>
        /// <param name="jsonObject">JContainer to represent an SDT</param>
		/// <param name="name">SDT name</param>
		/// <param name="description">SDT description</param>
		/// <param name="parent">Parent folder</param>
		/// <param name="overrideExistant">If true, the SDT will be created/will override and existant one with the structure represented as gilven. If false it will try to add only missing items, type changes will be reflected</param>
		/// <returns></returns>
        public SDT Generate(JContainer jsonObject, string name, string description, IKBObjectParent parent, bool overrideExistant)
		{

			CommonServices.Output.StartSection(Messages.SDTGeneration);
			bool result = true;
			try
			{
				SDT sdt = new SDT(Model);

				sdt.Name = name;
				sdt.Description = description;
				sdt.Parent = parent.Object;

				// An SDT with the same qualified name is reused, so name, description and parent
				// set above only take effect for a new SDT.
				SDT sdtExists = SDT.Get(Model, new QualifiedName(sdt));
				if (sdtExists != null)
				{
					sdt = sdtExists;
					if (overrideExistant)
					{
						ClearSDTStructure(sdt.SDTStructure);
					}
				}

				// The tracking lists and the Item_ counter are reset on each call, so one instance
				// can be reused for several generations.
				m_ignoredItems = new List<ProcessedItem>();
				m_addedItems = new List<ProcessedItem>();
				m_duplicatedItems = new List<ProcessedItem>();
				m_mappedNames = new SortedDictionary<string, string>();
				m_lastItem = 0;

				CommonServices.Output.AddText(Messages.GeneratingStructure);

				if (jsonObject.Type == JTokenType.Object)
				{
					result &= GenerateSDTLevel(jsonObject as JObject, sdt.SDTStructure.Root);
				}
				
				//Support for arrays as root structures, 
				else
				{
					// A root array makes the root a collection, and each object element is merged
					// into that same root level.
					sdt.SDTStructure.Root.IsCollection = true;
					foreach (var item in (jsonObject as JArray))
					{
						// Nested arrays at the root are rejected; non-object elements become null
						// and make the result false, which skips saving.
						if (item is JArray)
						{
							throw new FormatException(Messages.SDTArrayArrayRestriction);
						}
						JObject obj = item as JObject;
						result &= GenerateSDTLevel(obj, sdt.SDTStructure.Root);
					}
				}

				CommonServices.Output.AddLine(Messages.Done);

				if (result)
				{
					CommonServices.Output.AddLine(Messages.FormatSaving(name));
					sdt.Save();
				}

				// A name ignored in one place (for example a null value) but added elsewhere is
				// not reported as unsupported.
				foreach (var item in m_addedItems)
				{
					ProcessedItem ign = m_ignoredItems.FirstOrDefault(i => i.Name == item.Name);
					if (ign != null)
					{
						m_ignoredItems.Remove(ign);
					}
				}

				foreach (var item in m_ignoredItems)
				{
					DisplayWarning(Messages.FormatUnsupportedType(item.Name, item.Token.Type));
				}

				CommonServices.Output.AddLine(Messages.FormatSDTSaved(sdt.Name, ((KBObject) parent.Object).Name));

				return sdt;
			}

			catch (Exception )
			{
				result = false;
				throw;
			}
			finally
			{
				CommonServices.Output.EndSection(Messages.SDTGeneration, result);
			}		
		}

		private void ClearSDTStructure(SDTStructurePart sDTStructurePart)
		{
			for (int i = sDTStructurePart.Root.Items.Count - 1; i >= 0; i--)
			{
				sDTStructurePart.Root.Items.RemoveAt(i);
			}
		}

		/// <summary>
		/// Returns false only for a null object; failures in nested levels are not propagated to
		/// the caller.
		/// </summary>
		private bool GenerateSDTLevel(JObject jobj, SDTLevel sdtLevel)
		{
			if (jobj == null) return false;

			foreach (var item in jobj)
			{
				if (item.Value.Type == JTokenType.Object)
				{
					SDTLevel ssdtLevel = ProcessChildLevel(sdtLevel, item);

					GenerateSDTLevel(item.Value as JObject, ssdtLevel);
					// A child level that ends up empty, for example when all its values were
					// ignored, is removed again.
					if (ssdtLevel.Items.Count == 0)
					{
						sdtLevel.Items.Remove(ssdtLevel);
					}
				}
				else if (item.Value.Type == JTokenType.Array)
				{
					JArray array = item.Value as JArray;
					if (array.Count != 0)
					{
						SDTLevel sdtLevel2 = sdtLevel;
						// AddItem throws ApplicationException when the array's first element is an
						// object, which sends the array to a child level instead of a leaf
						// collection item.
						try
						{
							AddItem(item.Key, item.Value, sdtLevel, true);
						}
						catch (ApplicationException)
						{
							sdtLevel2 = ProcessChildLevel(sdtLevel, item);
						}
						ProcessArray(array, sdtLevel2);
					}
				}
				else
				{
					AddItem(item.Key, item.Value, sdtLevel, false);
				}
			}
			return true;
		}

		/// <summary>
		/// Items are de-duplicated by JSON path and token type, so the same path repeated in array
		/// elements is added only once per type.
		/// </summary>
		private void AddItem(string name, JToken token, SDTLevel level, bool isCollection)
		{
			string fullName = GetTokenFullName(token);

			//remove last : 
			if (fullName.EndsWith(":"))
		    {
		        fullName = fullName.Substring(0, fullName.Length - 1);
		    }

		    ProcessedItem existingItem = m_addedItems.Where(i => i.Name == fullName).FirstOrDefault();
			if (existingItem == null || existingItem.Token.Type != token.Type)
			{
				ProcessedItem pItem = new ProcessedItem() { Name = fullName, Token = token };
				SDTItem newItem = GetSDTItem(name, pItem, level.SDTStructure);
				if (newItem == null)
				{
					return;
				}
				newItem.IsCollection = isCollection;
				//If not a collection, maybe we are trying to modify and existing one
				if (!isCollection)
				{
					// A leaf with the same name and type is left as is; a different type replaces
					// it and warns.
					IStructureItem item = level.Items.Where(i => i.Name == newItem.Name).FirstOrDefault();
					if (item != null)
					{
						if ((item as SDTItem).Type == newItem.Type)
						{
							return;
						}
						else
						{
							level.Items.Remove(item);
							DisplayWarning(Messages.FormatItemTypeUpdate(fullName, newItem.Type));
						}
					}
				}
				level.AddItem(newItem);
				m_addedItems.Add(pItem);
				
			}

		}


		private SDTLevel ProcessChildLevel(SDTLevel sdtLevel, KeyValuePair<string, JToken> item)
		{
			SDTLevel level = null;
			string mappedName = FixName(item.Key);
			level = GetExistantLevel(mappedName, sdtLevel);
			if (level == null)
			{
				level = new SDTLevel(sdtLevel.SDTStructure)
				{
					Name = mappedName
				};
				if (mappedName != item.Key)
				{
					level.SetPropertyValue("idJsonName", item.Key);
				}
				level.IsCollection = item.Value.Type == JTokenType.Array;
				sdtLevel.AddLevel(level);
			}
			return level;
		}

		/// <summary>
		/// Throws when a leaf already holds the name, because a leaf cannot be turned into a level.
		/// </summary>
		private SDTLevel GetExistantLevel(string levelName, SDTLevel level)
		{
			if (level.Items.Where(l => l.Name == levelName && l.IsLeafItem).Any())
			{
				throw new Exception(Messages.FormatItemAsLevel(levelName));
			}
			//else check for level
			foreach (var item in level.Items.Where(l => !l.IsLeafItem))
			{
				if (item is SDTLevel && item.Name == levelName)
				{
					return item as SDTLevel;
				}
			}
			return null;
		}

		private SDTItem GetSDTItem(string name, ProcessedItem pItem, SDTStructurePart structure)
		{
			eDBType type = GetItemType(pItem.Token);
			if (type == eDBType.NONE)
			{
				if (!m_ignoredItems.Contains(pItem))
				{
					m_ignoredItems.Add(pItem);
				}
				return null;
			}

			ProcessedItem item = m_ignoredItems.Where(i => i.Name == pItem.Name).FirstOrDefault();
			if (item != null)
			{
				m_ignoredItems.Remove(item);
			}
			
			// Defaults: varchar length 100; numbers get length 10 and, when the text parses as
			// decimal, 5 decimals.
			int defaultLength = 100;
			int defaultDecimals = 0;

			SDTItem sdtItem = new SDTItem(structure);
			if (type == eDBType.NUMERIC || type == eDBType.INT)
			{
				defaultLength = 10;
				decimal value;
				if (decimal.TryParse(pItem.Token.ToString(), out value))
				{
					defaultDecimals = 5;
				}

			}

			string mappedName = FixName(name);
			if (mappedName != name)
			{
				sdtItem.SetPropertyValue("idJsonName", name);
			}
			sdtItem.Name = mappedName;
			sdtItem.Type = type;
			sdtItem.Length = defaultLength;
			sdtItem.Decimals = defaultDecimals;

			return sdtItem;
		}

		/// <summary>
		/// Invalid, letterless or over-128-character names map to Item_0, Item_1, ...; the original
		/// key is kept in idJsonName and the same key always maps to the same name within one run.
		/// </summary>
		private string FixName(string originalName)
		{
			if (m_mappedNames.ContainsKey(originalName))
				return m_mappedNames[originalName];

			var regExValidSDTName = Entity.GetValidateNameRegEx();
			Regex regIsLetter = new Regex("[a-zA-Z]");
			string newName = originalName;

			// For example "123" has no letter, so it becomes Item_0.
			if (!regExValidSDTName.IsMatch(originalName) || !regIsLetter.IsMatch(originalName) || originalName.Length > 128)
			{
				newName = $"Item_{m_lastItem++}";
				m_mappedNames.Add(originalName, newName);
			}
			return newName;
		}

		private string GetTokenFullName(JToken token)
		{
			StringBuilder fullname = new StringBuilder();

			if (token is JProperty)
			{
				fullname.Append((token as JProperty).Name + ":");
			}
			if (token.Parent != null)
			{
				fullname.Insert(0, GetTokenFullName(token.Parent));
			}

		    return fullname.ToString();
		}


		private void ProcessArray(JArray array, SDTLevel level)
		{
			// Only object elements whose type matches the first element are merged into the level;
			// scalars are skipped here.
			JTokenType tokenType = JTokenType.None; //Previous token type. For JSON, arrays items must be all of the same type
			bool first = true;
			foreach (JToken arrayToken in array)
			{
				if (first)
				{
					tokenType = arrayToken.Type;
					first = false;
				}

				//ignore inconsistent cases
				if (arrayToken.Type == tokenType && arrayToken is JObject)
				{
					GenerateSDTLevel(arrayToken as JObject, level);
				}				
			}
		}

		private eDBType GetItemType(JToken token)
		{
			switch (token.Type)
			{
				case JTokenType.Boolean:
					return eDBType.Boolean;
				case JTokenType.Date:
					return eDBType.DATETIME;
				case JTokenType.Float:
				case JTokenType.Integer:
					return eDBType.NUMERIC;
				case JTokenType.String:
					// Strings shaped like "2020-01-02T03:04:05.6Z" are typed as datetime; the dot
					// matches any character.
					var regExForDate = new Regex(@"(\d*)-(\d*)-(\d*)T(\d*):(\d*):(\d*).(\d*)Z?");
					var valueString = ((string)token);
					if (regExForDate.Match(valueString).Success)
					{
						return eDBType.DATETIME;
					}
					return eDBType.VARCHAR;
				case JTokenType.Array:
					JArray array = (token as JArray);
					// An array takes the type of its first element; callers only pass non-empty
					// arrays.
					eDBType type = GetItemType(array[0]);
					return type;
				case JTokenType.Object:
					throw new ApplicationException();
				case JTokenType.Null:
					if (VarcharForNulls)
					{
						return eDBType.VARCHAR;
					}
					return eDBType.NONE;
				case JTokenType.None:
				case JTokenType.Bytes:
				default:
					return eDBType.NONE;
			}
		}

		private void DisplayWarning(string message)
		{
			CommonServices.Output.AddWarningLine(message);
		}

	}

	class ProcessedItem
	{
		public string Name { get; set; }
		public JToken Token { get; set; }

		public override bool Equals(object obj)
		{
			ProcessedItem objToCompare = obj as ProcessedItem;
			if (objToCompare == null)
			{
				return false;
			}
			// Equality uses name and token type, matching the de-duplication rule in AddItem; the
			// hash uses the token text, so equal items may hash differently.
			return objToCompare.Name == this.Name && objToCompare.Token.Type == this.Token.Type;
		}

		public override int GetHashCode()
		{
			return this.ToString().GetHashCode();
		}
		public override string ToString()
		{
			return string.Format("{0} ({1})", Name, Token);
		}
	}
}
