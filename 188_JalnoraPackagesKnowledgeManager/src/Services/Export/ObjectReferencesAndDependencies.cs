/*
 * Holds, for one object GUID, the objects it references, the objects referencing it and its named
 * dependencies, and rebuilds that graph from exported XML. Both static readers fill a shared
 * dictionary keyed by GUID and create entries on demand. Reading several objects into one
 * dictionary therefore links references and back-references across them. Both readers swallow
 * every exception and keep whatever was added before the failure.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Jalnora.Architecture.Common.Services;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Parts;
using System.Xml;
using Jalnora.Architecture.Common.Services.KMW;
using Jalnora.Architecture.Common.Packages;

namespace Jalnora.Packages.KnowledgeManager.Services.Export
{
    public class ObjectReferencesAndDependencies : IObjectReferencesAndDependencies
    {
		/// <summary>
		/// Element and attribute names the readers compare against, case-sensitively.
		/// </summary>
		public const string OBJECT_INFORMATION = "ObjectInformation";
		public const string GUID = "GUID";
		public const string REFERENCES_TO = "ReferenceTo";
		public const string INTERNAL_REFERENCES = "InternalReferences";
		private const string USERCONTROL = "UserControl";
		private const string PATTERN = "Pattern";
		private const string REFERENCE = "Reference";
		private const string DEPENDANT_OBJECT = "DependantObject";
		private const string NAME = "Name";
		private const string DESCRIPTION = "Description";

		/// <summary>
		/// GUIDs of objects that reference this one; the lists allow duplicates, so a GUID read
		/// twice is stored twice.
		/// </summary>
		private List<Guid> m_refFrom = new List<Guid>();		
		private List<Guid> m_refTo = new List<Guid>();
		/// <summary>
		/// Dependencies stored as (type, label) pairs; DeserializeDependenciesFromXml chooses the
		/// label.
		/// </summary>
		private List<KeyValuePair<string, string>> m_dependencies = new List<KeyValuePair<string,string>> ();
		private Guid m_object;

		public ObjectReferencesAndDependencies(Guid obj)
		{
			m_object = obj;
		}

		public void addReferenceFrom(Guid key)
		{
			m_refFrom.Add(key);
		}

		public void addReferenceTo(Guid key)
		{
			m_refTo.Add(key);
		}

		public void addDependency(string dependency_type, string dependency_name)
		{
            m_dependencies.Add(new KeyValuePair<string, string>(dependency_type, dependency_name));
		}

		/// <summary>
		/// Returns the live list, so changes made by callers affect this instance.
		/// </summary>
		public List<KeyValuePair<string, string>> GetDependencies
		{
			get
			{
				return m_dependencies;
			}
		}

		public List<Guid> GetReferencesFrom
		{
			get
			{
				return m_refFrom;
			}
		}

		public List<Guid> GetReferencesTo
		{
			get
			{
				return m_refTo;
			}
		}

		#region Deserialization from Xml
		/// <summary>
		/// Reads one object's section. It advances to the next ObjectInformation element and takes
		/// its GUID. It then treats the GUID attribute of each following node, up to the end tag of
		/// InternalReferences, as a reference. Example: ObjectInformation GUID=A containing
		/// ReferenceTo GUID=B gives A a reference to B and B a back-reference from A.
		/// </summary>
		public static void DeserializeReferencesFromXml(XmlReader subTreeReader,
			ref Dictionary<Guid, IObjectReferencesAndDependencies> objRefsandDeps,
            ICollection<IdentityMapItem> idMap, ExploreExportOptions options)
		{
			// A malformed GUID makes new Guid throw FormatException; the empty catch swallows it,
			// ends the section and keeps the entries already added.
			try
			{
				bool keepReading = true;
				#region ObjectInformation element
				while (keepReading && subTreeReader.Name != OBJECT_INFORMATION)
					keepReading = subTreeReader.Read();

				if (keepReading)
				{
					string object_guid = subTreeReader.GetAttribute(GUID);
					if (!string.IsNullOrEmpty(object_guid))
					{	
						Guid currentObj = new Guid(object_guid);
						IObjectReferencesAndDependencies refAndDeps;                        
                        // Reuses an entry created earlier, for instance as another object's
                        // reference target, so its existing back-references are kept.
                        if (!(objRefsandDeps.TryGetValue(currentObj, out refAndDeps)))
						{
							refAndDeps = new ObjectReferencesAndDependencies(currentObj);
							objRefsandDeps.Add(currentObj, refAndDeps);
						}

                        while (keepReading && subTreeReader.Name != REFERENCES_TO && !subTreeReader.Name.Equals(INTERNAL_REFERENCES) && !subTreeReader.Name.Equals(OBJECT_INFORMATION))
							keepReading = subTreeReader.Read();
						#endregion
						#region ReferenceTo element
						if (keepReading)
						{
                            // Continues past start elements of any name and stops at the first
                            // non-start node named InternalReferences, which is its end tag, or at
                            // the end of the reader.
                            while (keepReading && (subTreeReader.IsStartElement() || !subTreeReader.Name.Equals(INTERNAL_REFERENCES)))
							{
								string ref_guid = subTreeReader.GetAttribute(GUID);
								if (!string.IsNullOrEmpty(ref_guid))
								{
									Guid refGuid = new Guid(ref_guid);
                                    // A reference whose GUID appears in idMap is dropped unless
                                    // the AvoidFilteringReferencesByIdMap setting is true; the
                                    // setting is read again for every reference.
                                    bool avoidFilteringReferences = options.Settings != null && options.Settings.GetPropertyValue<bool>("AvoidFilteringReferencesByIdMap");
                                    if (avoidFilteringReferences || !(idMap.Any(item => item.Guid == refGuid)))
									{										
										refAndDeps.addReferenceTo(refGuid);

										IObjectReferencesAndDependencies fromRef;
										if (!(objRefsandDeps.TryGetValue(refGuid, out fromRef)))
										{
											fromRef = new ObjectReferencesAndDependencies(refGuid);
											objRefsandDeps.Add(refGuid, fromRef);
										}
										fromRef.addReferenceFrom(currentObj);
									}
								}

								keepReading = subTreeReader.Read();
							}
						}
						#endregion
					}
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// Records checked_dependency against each DependantObject element that has a GUID,
		/// creating dictionary entries as needed. Reading stops at the end tag of a Reference
		/// element or at the end of the reader, and exceptions end it silently.
		/// </summary>
		public static void DeserializeDependenciesFromXml(XmlReader refReaderDepObjs,
			ref Dictionary<Guid, IObjectReferencesAndDependencies> objsRefsandDeps, 
            ICollection<IdentityMapItem> idMap, KBObjectDependency checked_dependency)
		{
			try
			{
                // dependencias del objeto guardadas en las properties de Genexus
                for (bool keepReadingDepObj = true; keepReadingDepObj && (refReaderDepObjs.Name != REFERENCE || refReaderDepObjs.IsStartElement());
                    keepReadingDepObj = refReaderDepObjs.Read())
                {
                    if (refReaderDepObjs.Name == DEPENDANT_OBJECT)
                    {
                        string dep_guid = refReaderDepObjs.GetAttribute(GUID);
                        if (!string.IsNullOrEmpty(dep_guid))
                        {
                            Guid depGuid = new Guid(dep_guid);
                            if (!objsRefsandDeps.ContainsKey(depGuid))
                                objsRefsandDeps.Add(depGuid, new ObjectReferencesAndDependencies(depGuid));

                            // The label depends on the type: UserControl uses the dependency Id,
                            // Pattern uses its Description property or "Unknown pattern", and any
                            // other type uses its Name property or an empty string.
                            if (checked_dependency.Type.Equals(USERCONTROL))
                                objsRefsandDeps[depGuid].addDependency(checked_dependency.Type, checked_dependency.Id);
                            else if (checked_dependency.Type.Equals(PATTERN))
                            {
                                string p_description;
                                if (!checked_dependency.Properties.TryGetValue(DESCRIPTION, out p_description))
                                    p_description = "Unknown pattern";
                                objsRefsandDeps[depGuid].addDependency(checked_dependency.Type, p_description);                                
                            }
                            else
                            {
                                string name;
                                if (!checked_dependency.Properties.TryGetValue(NAME, out name))
                                    name = "";
                                objsRefsandDeps[depGuid].addDependency(checked_dependency.Type, name);                                
                            }
                        }
                    }
                }
			}
			catch
			{
			}
		}
		#endregion
    }
}
