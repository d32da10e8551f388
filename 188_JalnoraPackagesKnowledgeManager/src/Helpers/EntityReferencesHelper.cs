/*
 * Expands entities into themselves plus the objects their parts and selected properties reference,
 * lazily and once per GUID, through a processed set that the public overload shares across the
 * walk. Each entity's found GUIDs are cached as XML in its model output. True in that cache means
 * the object is exported whole. False means its parts were flagged AvoidExportingParts or
 * AvoidExportingPart. An entity's cache is written only when its enumeration runs to the end.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Helpers.IO;
using Jalnora.Common.Helpers.Reflection;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Udm.Framework;

namespace Jalnora.Packages.KnowledgeManager.Helpers
{
	internal class EntityReferencesHelper
	{
		private const int OUTPUT_VERSION_ID = 1;
		/// <summary>
		/// Referenced objects of these types, when found through a non-source part, are exported
		/// with their parts.
		/// </summary>
		private static readonly HashSet<Guid> m_IncludeObjectTypes = new HashSet<Guid> { ObjClass.Attribute, ObjClass.SDT, ObjClass.Domain, ObjClass.Group };
		private static readonly HashSet<Type> m_IncludePropertyTypes = new HashSet<Type> { typeof(KBObjectReference), typeof(Jalnora.Elderen.Common.CustomTypes.WebPanelReference), typeof(Jalnora.Elderen.Common.CustomTypes.LanguageReference) };

		/// <summary>
		/// Each input entity is yielded only if not seen yet, then its references follow. The
		/// references of an already seen entity are still walked, and the shared set filters out
		/// repeats.
		/// </summary>
		internal static IEnumerable<Entity> EntitiesAndReferences(KBModel model, IEnumerable<Entity> entities)
		{
			HashSet<Guid> processedEntities = new HashSet<Guid>();

			foreach (Entity entity in entities)
			{
				if (!processedEntities.Contains(entity.Guid))
				{
					yield return entity;
					processedEntities.Add(entity.Guid);
				}

				foreach (Entity i in EntitiesAndReferences(model, entity, processedEntities))
				{
					processedEntities.Add(i.Guid);
					yield return i;
				}
			}
		}

		private static IEnumerable<Entity> EntitiesAndReferences(KBModel model, Entity entity, HashSet<Guid> processedEntities)
		{
			if (entity == null)
				yield break;

			// On a cache hit the stored list replaces the walk below. True entries are yielded,
			// while false entries only get their parts flagged.
			if(TryGetFromCache(entity, out Dictionary<Guid, bool> references))
			{
				foreach (KeyValuePair<Guid, bool> kv in references)
				{
					if (processedEntities.Contains(kv.Key))
						continue;

					KBObject kbObject = model.Objects.Get(kv.Key);
					if (kv.Value == true)
					{
						yield return kbObject;
					}
					else if (kbObject is Transaction)
					{
						foreach (KBObjectPart p in kbObject.Parts)
						{
							if (!(p is StructurePart))
								p.SilentSetPropertyValue("AvoidExportingPart", true);
						}
					}
					else
						kbObject.SilentSetPropertyValue("AvoidExportingParts", true);
				}
				yield break;
			}

			Dictionary<Guid, bool> returnedEntities;
			
			IEnumerable<Entity> parts = Enumerable.Empty<Entity>();
			if (entity is KBObject)
				parts = ((KBObject)entity).Parts.Values.Cast<Entity>();
			else if (entity is KBModel)
				parts = ((KBModel)entity).Parts.Values.Cast<Entity>();

			// A GUID counts as seen if an earlier entity produced it or this entity already
			// recorded it.
			bool Exists(Guid guid) => processedEntities.Contains(guid) || returnedEntities.ContainsKey(guid);
			returnedEntities = new Dictionary<Guid, bool>();
			// Non-source parts sort first (key 0 before 1). An object referenced by both kinds of
			// part is therefore recorded as a whole export before a source part could record it as
			// reference-only.
			foreach (Entity p in parts.OrderBy(p => p is ISource ? 1 : 0))
			{
				IEnumerable<Udm.Framework.References.EntityReference> referencesByPart = p is KBObjectPart ? ((KBObjectPart)p).GetPartReferences() : ((KBModelPart)p).GetPartReferences();
				foreach (Udm.Framework.References.EntityReference r in referencesByPart)
				{
					KBObject o = model.Objects.Get(r.To);
					if (o == null || Exists(o.Guid))
						continue;
					// An Attribute, SDT, Domain or Group referenced outside source parts is
					// yielded with its parts and stored as true.
					if (!(p is ISource) && m_IncludeObjectTypes.Contains(o.Type))
					{
						returnedEntities.Add(o.Guid, true);
						yield return o;

						// For an attribute, objects it references from an included type are added
						// too, with their parts flagged and stored as false.
						if (o.Type == ObjClass.Attribute)
						{
							var attributeReferences = o.GetReferences().Where(attRef => m_IncludeObjectTypes.Contains(attRef.From.Type));
							foreach (var attRef in attributeReferences)
							{
								KBObject referencedObject = model.Objects.Get(attRef.To);
								if (referencedObject == null || Exists(referencedObject.Guid))
									continue;

								referencedObject.SilentSetPropertyValue("AvoidExportingParts", true);
								returnedEntities.Add(referencedObject.Guid, false);
								yield return referencedObject;
							}
						}
					}
					else if (p is Jalnora.Elderen.Common.Parts.VariablesPart)
					{
						// From a variables part only transactions are kept. Their structure part
						// stays exportable while every other part is flagged.
						if (o.Type != ObjClass.Transaction)
							continue;

						foreach (var part in o.Parts)
						{
							if (!(part is StructurePart))
								part.SilentSetPropertyValue("AvoidExportingPart", true);
						}
						returnedEntities.Add(o.Guid, false);
						yield return o;
					}
					else
					{
						// Any other reference is yielded with all its parts flagged and stored as
						// false.
						o.SilentSetPropertyValue("AvoidExportingParts", true);
						returnedEntities.Add(o.Guid, false);
						yield return o;
					}
				}
			}

			// Non-default properties holding an object, web panel or language reference add the
			// object they point to, with its parts flagged.
			var properties = entity.GetPropertiesDescriptors().Where(prop => !prop.IsDefaultValue && m_IncludePropertyTypes.Contains(prop.PropertyType));
			foreach (var prop in properties)
			{
				KBObject o = null;
				if (prop.Value is KBObjectReference)
					o = model.Objects.Get(((KBObjectReference)prop.Value).EntityKey);
				if (prop.Value is Elderen.Common.CustomTypes.WebPanelReference)
					o = model.Objects.Get(((Elderen.Common.CustomTypes.WebPanelReference)prop.Value).ObjKey);
				if (prop.Value is Elderen.Common.CustomTypes.LanguageReference)
					o = model.Objects.Get(((Elderen.Common.CustomTypes.LanguageReference)prop.Value).ObjKey);
				if (o == null || Exists(o.Guid))
					continue;

				o.SilentSetPropertyValue("AvoidExportingParts", true);
				yield return o;
			}
			// Reached only when the caller enumerates to the end. It stores the GUIDs recorded in
			// returnedEntities for later calls.
			SaveToCache(entity, returnedEntities);
		}

		/// <summary>
		/// Returns false with an empty map when nothing is stored or the stored data is null.
		/// Otherwise the XML array under an "objects" root becomes a map of GUID to export-parts
		/// flag.
		/// </summary>
		private static bool TryGetFromCache(Entity entity, out Dictionary<Guid, bool> references)
		{
			references = new Dictionary<Guid, bool>();
			bool r = entity.LoadModelEntityOutput(OutputType.ReferencedEntities, OUTPUT_VERSION_ID, out byte[] data);
			if (r)
			{
				if(data != null)
				{
					MemoryStream ms = new MemoryStream(data);
					XmlSerializer ser = new XmlSerializer(typeof(ReferencedEntitiesData[]), new XmlRootAttribute() { ElementName = "objects" });
					ReferencedEntitiesData[] objects = (ReferencedEntitiesData[])ser.Deserialize(ms);
					references = objects.ToDictionary(elem => elem.Reference, elem => elem.ShouldExportParts);
				}
				else
				{
					r = false;
				}
			}

			return r;
		}

		/// <summary>
		/// Writes the map in the same "objects"-rooted XML form that TryGetFromCache reads, stamped
		/// with the current UTC time.
		/// </summary>
		private static void SaveToCache(Entity entity, Dictionary<Guid, bool> references)
		{
			XmlSerializer ser = new XmlSerializer(typeof(ReferencedEntitiesData[]), new XmlRootAttribute() { ElementName = "objects" });
			using (MemoryStream ms = new MemoryStream())
			{
				ReferencedEntitiesData[] objects = references.Select(kv => new ReferencedEntitiesData(kv.Key, kv.Value)).ToArray();
				ser.Serialize(ms, objects);
				entity.SaveModelEntityOutput(OutputType.ReferencedEntities, OUTPUT_VERSION_ID, DateTime.UtcNow, ms.ToArray());
			}
		}
	}

	/// <summary>
	/// One cache entry. Both fields are XML attributes, and the parameterless constructor lets
	/// XmlSerializer create instances.
	/// </summary>
	[Serializable]
	public class ReferencedEntitiesData
	{
		[XmlAttribute]
		public Guid Reference;
		[XmlAttribute]
		public bool ShouldExportParts;

		public ReferencedEntitiesData()
		{
		}

		public ReferencedEntitiesData(Guid reference, bool shouldExportParts)
		{
			this.Reference = reference;
			this.ShouldExportParts = shouldExportParts;
		}
	}
}
