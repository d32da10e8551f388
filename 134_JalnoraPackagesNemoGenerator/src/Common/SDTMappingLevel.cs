/*
 * Builds a mapping node for one level of a structured data type from its SDT level, reading XML,
 * JSON and collection-wrapping properties into inherited mapping fields. Leaf children become item
 * mappings, and non-leaf children become nested level mappings built the same way. Each child is
 * indexed by its position in the source level, and OrderedMapping merges items and levels back
 * into that order. Setting the target model, generator or model on a level pushes the value down
 * the whole tree. Only the root gathers C# compilation includes, and only from its own leaf items.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Parts.SDT;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Common.Helpers.Structure;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Architecture.Common.Services;

namespace Jalnora.Packages.Nemo.Generator.Common
{
	[System.Runtime.Serialization.DataContractAttribute()]
	public class SDTMappingLevel : SDTMapping
	{
		/// <summary>
		/// Cache behind CSharpRefs. It is filled on the first read and never reset, so items added
		/// to Items afterwards do not appear in it.
		/// </summary>
		private List<string> m_csrefs;

		public override int TargetModelId
		{
			get => base.TargetModelId; set
			{
				base.TargetModelId = value;
				// Child levels override this same setter, so the value reaches every descendant
				// and not just the direct children.
				foreach (SDTMapping m in OrderedMapping)
				{
					m.TargetModelId = value;
				}
			}
		}
		public override GeneratorType TargetGenerator
		{
			get => base.TargetGenerator; set
			{
				base.TargetGenerator = value;
				foreach (SDTMapping m in OrderedMapping)
				{
					m.TargetGenerator = value;
				}
			}
		}
		public override KBModel Model
		{
			get => base.Model; set
			{
				base.Model = value;
				foreach (SDTMapping m in OrderedMapping)
				{
					m.Model = value;
				}
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute()]
		public string FullName { get; set; }
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string FullItemName { get; set; }

		[System.Runtime.Serialization.DataMemberAttribute()]
		public List<SDTMappingItem> Items { get; set; }
		[System.Runtime.Serialization.DataMemberAttribute()]
		public List<SDTMappingLevel> Levels { get; set; }

		[System.Runtime.Serialization.DataMemberAttribute()]
		public String RestContract { get; set; }

		[System.Runtime.Serialization.DataMemberAttribute()]
		public List<String> CSCompilationIncludes { get; set; }
		public bool IsBoolean => false;
		public bool IsLevel => true;
		public String CustomType => null;
		/// <summary>
		/// Dots become underscores, so "A.B" gives "A_B".
		/// </summary>
		public String NormalizedFullName => FullName.Replace(".", "_");

		[System.Runtime.Serialization.DataMemberAttribute()]
		public bool IsWrappedJsonLevel { get; set; }
		[System.Runtime.Serialization.DataMemberAttribute()]
		public bool IsWrappedDefault { get; set; }

		public override bool IsJsonNoPropertyWhenNull => JsonInclude == "idJsonNoProperty";

		public override bool HasNullVariable
		{
			get { return IsXMLNoTagWhenNull; }
		}

        public override bool IsJsonNullValueWhenNull => JsonInclude == "idJsonJsonNull";

        public override bool IsXMLNoTagWhenNull => XmlInclude == "idXmlIncludeNotNull";

        public String NormalizedName
		{
			get
			{
				// Upper-cases the first character and lower-cases the rest, so "customerInfo"
				// gives "Customerinfo".
				return string.Format("{0}{1}", Name.Substring(0, 1).ToUpper(), Name.Substring(1).ToLower());
			}
		}

		/// <summary>
		/// Looks only at direct leaf items; nested levels are not searched.
		/// </summary>
		public bool HasDateTime => Items.Any(i => i.IsDateTime);

		public bool HasDate => Items.Any(i => i.IsDate);

		public bool HasGxUpload => Items.Any(i => i.IncludeGXI || i.IsBlob);

		public SDTMappingLevel(NemoConfig config, SDTLevel level) :
			this(config, level, 0)
		{

		}

		public SDTMappingLevel(NemoConfig config, SDTLevel level, int index)
		{
			// Only a level without a parent is the root. The root takes its exposed name from the
			// SDT's ExternalName, uses the XEv3 item-name fallback and collects compilation
			// includes.
			var isRoot = (level.Parent == null);

			if (config != null)
			{
				Config = config;
			}
			KBLocation = level.SDT.KB.Location;

			Name = level.Name;
			FullName = level.FullName;
			IsCollection = level.IsCollection;

			if (IsCollection)
			{
				// Both wrapping flags are read only for collections; a non-collection level is
				// marked wrapped by default instead.
				IsWrappedSerialized = (level.GetPropertyValue<string>("idWRAPPEDCOLLECTION") == "idXmlCollectionWrapped");
				IsWrappedJsonLevel = (level.GetPropertyValue<string>("idWRAPPEDJSONCOLLECTION") == "idXmlCollectionWrapped");
				IsWrappedDefault = false;
			}
			else
			{
				IsWrappedDefault = true;
			}

			FullItemName = StructureHelper.GetComposedName(level);

			ExposedNamespace = level.SDT.GetPropertyValue<string>("ExternalNamespace");
			ExposedName = isRoot ? level.SDT.GetPropertyValue<string>("ExternalName") : FullItemName;
			CollectionItemName = level.CollectionItemName;
			var collItemName = level.GetPropertyValue<string>("idXmlCollectionItemName");
			// An explicit idXmlCollectionItemName wins. Otherwise the root under XEv3
			// compatibility uses the composed item name, and any other level uses its collection
			// item name.
			XmlCollectionItemName = string.IsNullOrEmpty(collItemName) ? (isRoot && Config.XEv3Compatibility ? FullItemName : CollectionItemName) : collItemName;

			var nsVal = level.GetPropertyValue<string>("idXmlNamespace");
			// An unwrapped collection keeps the level name as its element name. Its namespace is
			// null only outside XEv3 mode when no item name was given; otherwise it is the
			// namespace property, or "" when that is empty.
			if (IsCollection && (!IsWrappedSerialized))
			{
				XmlName = Name;
				if (!Config.XEv3Compatibility && string.IsNullOrEmpty(collItemName))
				{
					XmlNamespace = null;
				}
				else
				{
					XmlNamespace = (string.IsNullOrEmpty(nsVal)) ? "" : nsVal;
				}
				XmlCollectionItemNamespace = (XmlNamespace);
			}
			else
			{
				var xmlNameVal = level.GetPropertyValue<string>("idXmlName");
				if (string.IsNullOrEmpty(xmlNameVal))
				{
					// Without an explicit XML name the namespace stays null, and the item
					// namespace copies ExposedNamespace only under XEv3 compatibility.
					XmlName = Name;
					XmlNamespace = null;
					XmlCollectionItemNamespace = Config.XEv3Compatibility ? ExposedNamespace : null;
				}
				else
				{
					XmlName = string.IsNullOrEmpty(xmlNameVal) ? Name : xmlNameVal;
					XmlNamespace = (string.IsNullOrEmpty(nsVal)) ? "" : nsVal;
					XmlCollectionItemNamespace = (XmlNamespace);
				}
			}
			// A root collection is exposed under its collection item name. Any non-null
			// XmlNamespace, including "", replaces the SDT's external namespace.
			if (isRoot && IsCollection)
			{
				ExposedName = XmlCollectionItemName;
				ExposedNamespace = XmlNamespace == null ? ExposedNamespace : XmlNamespace;
			}

			XmlInclude = level.GetPropertyValue<string>("idXmlInclude");
			JsonInclude = level.GetPropertyValue<string>("idJsonInclude");

			var jsonName = level.GetPropertyValue<string>("idJsonName");
			HasJsonName = !String.IsNullOrEmpty(jsonName);
			JsonName = HasJsonName ? jsonName : Name;
			// With module "Sales" and FullItemName "OrderLine" this gives "Sales\OrderLine";
			// without a module it gives just "OrderLine".
			RestContract = (string.IsNullOrEmpty(level.SDT.QualifiedName.ModuleName) ? string.Empty : (level.SDT.QualifiedName.ModuleName + "\\")) + FullItemName;

			Index = index;

			Items = new List<SDTMappingItem>();
			Levels = new List<SDTMappingLevel>();

			// One counter is shared by items and levels. For example, items at 0 and 2 with a
			// level at 1 keep that interleaving in OrderedMapping.
			var i = 0;
			foreach (var l in level.Items)
			{
				if (l.IsLeafItem)
				{
					SDTItem item = (SDTItem)l;
					Items.Add(new SDTMappingItem(config, item, i));
				}
				else
				{
					SDTLevel childLevel = (SDTLevel)l;
					Levels.Add(new SDTMappingLevel(config, childLevel, i));
				}
				i++;
			}

			if (isRoot)
			{
				// Nested levels skip this step, so their CSCompilationIncludes stays null.
				ComputeCompilationIncludes(level);
			}
		}

		public IEnumerable<String> CustomItems => Items.Where(i => !String.IsNullOrEmpty(i.CustomType)).Select(i => i.CustomType);

		public IEnumerable<String> DistinctCustomItems => CustomItems.Distinct();

		public String NormalizedFullItemName
		{
			get
			{
				var ret = FullItemName.Replace(".", "_");
				return ret;
			}
		}

		/// <summary>
		/// OrderBy is stable, so this rebuilds the source order from the indices assigned in the
		/// constructor.
		/// </summary>
		public IEnumerable<SDTMapping> OrderedMapping => Items.Cast<SDTMapping>().Concat(Levels.Cast<SDTMapping>()).OrderBy(i => i.Index);

		/// <summary>
		/// Returns true when Items is empty, because All holds vacuously.
		/// </summary>
		public bool HasAllJSonNoProp => Items.Cast<SDTMapping>().All(i => i.IsJsonNoPropertyWhenNull || i.IsJsonNullValueWhenNull);

		public List<string> CSharpRefs
		{
			get
			{
				if (m_csrefs == null)
				{
					m_csrefs = new List<string>();
					foreach (var item in Items)
					{
						if (!string.IsNullOrEmpty(item.CSharpRef) && !m_csrefs.Contains(item.CSharpRef))
						{
							m_csrefs.Add(item.CSharpRef);
						}
					}
				}
				return m_csrefs;
			}
		}

		/// <summary>
		/// Merges the direct items' include lists into one list without duplicates, in first-seen
		/// order. Items whose list is null are skipped, and items of child levels are not included.
		/// </summary>
		private void ComputeCompilationIncludes(SDTLevel level)
		{
			CSCompilationIncludes = new List<string>();
			foreach (var item in Items)
			{
				if (item.CSCompilationIncludes != null)
				{
					foreach (var str in item.CSCompilationIncludes)
					{
						if (!CSCompilationIncludes.Contains(str))
						{
							CSCompilationIncludes.Add(str);
						}
					}
				}
			}
		}
	}


}
