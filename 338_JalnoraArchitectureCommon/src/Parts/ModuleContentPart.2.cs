/*
 * Module part that holds two things: the XML description of the objects a module interface
 * packages, and the list of modules it depends on. Both are persisted together as one XML payload
 * (format version 3) and exported through the two nested KMW serializers. On import, KmwReadPart
 * replaces Content and removes interface objects the new content no longer lists.
 * AfterSaveKBObject then imports that content into the model. For interface modules, dependencies
 * come from the module manager service and are cached. Otherwise they are computed from member
 * references and merged with any saved overrides.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.XPath;
using System.Runtime.InteropServices;

using Jalnora.Common;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.Kmw;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Modules;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Exceptions;
using Jalnora.Udm.Framework.References;
using Jalnora.Architecture.Common.Resources;
using Jalnora.Udm.Framework;
using System.Text;

namespace Jalnora.Architecture.Common.Parts
{
	[KBObjectPartDescriptor("ModuleContent", Description = "Content", Visible = false, HasInterface = true)]
	[Guid("ED1B7B1C-2AAF-46EB-9EC5-DB348F6FA3FC")]
	public class ModuleContentPart : KBObjectPart
	{
		public ModuleContentPart(KBObject kbObject)
			: base(typeof(ModuleContentPart).GUID, kbObject)
		{
		}

		#region Public properties & methods

		/// <summary>
		/// Parses Content lazily into a tree, and only for interface objects. The cache stays in
		/// m_Items until Content is set again, so a failed parse is not retried.
		/// </summary>
		IEnumerable<PackagedModuleItem> RootItems
		{
			get
			{
				if (m_Items == null && KBObject.IsInterface)
				{
					try
					{
						m_Items = new List<PackagedModuleItem>();
						if (!String.IsNullOrEmpty(Content))
						{
							// Items may arrive before their parent. parentItems holds placeholder
							// parents not yet seen, keyed by Guid. knownItems holds placeholders
							// that were later filled in.
							Dictionary<Guid, PackagedModuleItem> parentItems = new Dictionary<Guid, PackagedModuleItem>();
							Dictionary<Guid, PackagedModuleItem> knownItems = new Dictionary<Guid, PackagedModuleItem>();

							IKnowledgeManagerService kmService = Services.Services.GetService<IKnowledgeManagerService>();
							using (TextReader reader = new StringReader(Content))
							{
								using (XmlReader xmlReader = XmlReader.Create(reader))
								{
									foreach (IExportItem item in kmService.ExploreDocument(xmlReader, ImportOptions))
									{
										PackagedModuleItem currentItem;
										// Example: child C arrives with unseen parent P, so a
										// placeholder P is created holding C. When P itself
										// arrives, the placeholder is filled and moved to
										// knownItems, and P is attached to its own parent's
										// placeholder.
										if (parentItems.ContainsKey(item.Guid))
										{
											currentItem = parentItems[item.Guid];
											currentItem.Name = item.ObjectName;
											currentItem.Type = item.Type;
											knownItems.Add(currentItem.Guid, currentItem);
											parentItems.Remove(currentItem.Guid);
										}
										else
										{
											currentItem = new PackagedModuleItem
											{
												Guid = item.Guid,
												Name = item.ObjectName,
												Type = item.Type
											};
										}
										Guid parentGuid = item.ParentGuid;
										if (knownItems.ContainsKey(parentGuid))
										{
											knownItems[parentGuid].Children.Add(currentItem);
										}
										else
										{
											if (!parentItems.ContainsKey(parentGuid))
											{
												parentItems.Add(parentGuid, new PackagedModuleItem { Guid = parentGuid });
											}

											parentItems[parentGuid].Children.Add(currentItem);
										}
									}
								}
							}
							// Children of the placeholders still unresolved, whose parents never
							// appeared in the document, become the root items.
							foreach (Guid parentGuid in parentItems.Keys)
							{
								m_Items.AddRange(parentItems[parentGuid].Children);
							}
						}
					}
					catch
					{
						/* Just return what we have already */
					}
				}

				// If the parse throws, the items gathered so far are kept. For non-interface
				// objects this can be null when nothing has filled m_Items.
				return m_Items;
			}
		}
		/// <summary>
		/// Depth-first pre-order flattening: each item comes before its descendants.
		/// </summary>
		IEnumerable<PackagedModuleItem> GetChildItems(IEnumerable<PackagedModuleItem> list)
		{
			foreach (PackagedModuleItem item in list)
			{
				yield return item;
				foreach (PackagedModuleItem child in GetChildItems(item.Children))
				{
					yield return child;
				}
			}
		}

		public IEnumerable<PackagedModuleDependency> ModuleDependencies
		{
			// Interface modules cache the service result on first read. Other modules recompute
			// from references on every read and overlay the saved overrides in m_Dependencies when
			// present.
			get
			{
				if (KBObject.IsInterface)
				{
					IModuleManagerService srv = Services.Services.GetService<IModuleManagerService>();
					return m_Dependencies ?? (m_Dependencies = srv.GetReferencesFromPackagableObjects((Module)KBObject).ToList());
				}
				else
				{
					IEnumerable<PackagedModuleDependency> merged = GetModuleDependenciesFromReferences((Module)KBObject);
					if (m_Dependencies != null)
					{
						merged = MergeModuleDependencies(m_Dependencies, merged);
					}
					return merged;
				}
			}
			// Stores the value only when it differs from what references would produce. Otherwise
			// it resets to null, so the computed default is used and nothing extra is persisted.
			set
			{
				if (KBObject.IsInterface)
				{
					throw new InvalidOperationException("Can't change dependencies in Module Interface");
				}
				if (!IsDefaultReferences(value, (Module)KBObject))
				{
					m_Dependencies = new List<PackagedModuleDependency>(value);
				}
				else
				{
					m_Dependencies = null;
				}
				Dirty = true;
			}
		}

		/// <summary>
		/// Like the non-interface getter, but the base list comes from the module manager service's
		/// packagable-object references.
		/// </summary>
		public IEnumerable<PackagedModuleDependency> GetMergedReferencesFromPackagableObjects()
		{
			IModuleManagerService moduleManagerService = Services.Services.GetService<IModuleManagerService>();
			IEnumerable<PackagedModuleDependency> result = moduleManagerService.GetReferencesFromPackagableObjects((Module)KBObject);
			if (m_Dependencies != null)
			{
				result = MergeModuleDependencies(m_Dependencies, result);
			}

			return result;
		}

		/// <summary>
		/// Lazy walk over the references of every member. visitedKeys starts with the module's own
		/// key, so each target is resolved at most once. Targets inside this module or its
		/// descendant modules are skipped. A target maps to its root interface module when it is an
		/// interface object, otherwise to its base module. Each module is yielded once, with both
		/// version and minimum version set from its ModuleVersion property.
		/// </summary>
		static IEnumerable<PackagedModuleDependency> GetModuleDependenciesFromReferences(Module module)
		{
			HashSet<Module> dependencies = new HashSet<Module>();
			HashSet<EntityKey> visitedKeys = new HashSet<EntityKey>();
			visitedKeys.Add(module.Key);
			foreach (KBObject obj in module.GetAllMembers())
			{
				foreach (EntityReference reference in obj.GetReferences())
				{
					if (!visitedKeys.Contains(reference.To))
					{
						visitedKeys.Add(reference.To);
						KBObject targetObj = KBObject.Get(module.Model, reference.To);
						if (targetObj != null)
						{
							if (targetObj.Module != module && !module.IsDescendant(targetObj.Module))
							{
								Module targetModule = targetObj.IsInterface ?
									ObjectModuleHelper.GetRootInterfaceModule(targetObj.Module) :
									ObjectModuleHelper.GetBaseModule(targetObj.Module);

								if (targetModule != null && !dependencies.Contains(targetModule))
								{
									dependencies.Add(targetModule);
									string version = targetModule.GetPropertyValue<string>("ModuleVersion");
									yield return new PackagedModuleDependency()
									{
										Name = targetModule.GetPropertyValue<string>("PackagedModuleName"),
										Guid = targetModule.Guid,
										Version = version,
										MinimumVersion = version
									};
								}
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// For each computed dependency, the saved entry with the same Guid supplies bounds. A
		/// lower saved minimum is kept, and a saved maximum is kept only if it is not below the
		/// current version. Example: current 2.0 with saved min 1.5 and max 3.0 gives min 1.5 and
		/// max 3.0, while a saved max of 1.8 is dropped. The computed instances are changed in
		/// place and yielded.
		/// </summary>
		static IEnumerable<PackagedModuleDependency> MergeModuleDependencies(IEnumerable<PackagedModuleDependency> savedModuleDependencies, IEnumerable<PackagedModuleDependency> referencesModuleDependencies)
		{
			foreach (PackagedModuleDependency dependency in referencesModuleDependencies)
			{
				foreach (PackagedModuleDependency saved in savedModuleDependencies)
				{
					if (saved.Guid == dependency.Guid)
					{
						if (Jalnora.Common.Helpers.IO.HiddenFeatureFlag.UseSemVersion)
						{
							if (VersionHelper.Compare(saved.MinimumVersion, dependency.Version) < 0)
								dependency.MinimumVersion = saved.MinimumVersion;

							if (VersionHelper.Compare(saved.MaximumVersion, dependency.Version) < 0)
								break; // Forget max version because is incompatible with current version

							dependency.MaximumVersion = saved.MaximumVersion;
							break;
						}

						// In this path, an unparseable current version leaves the dependency
						// unchanged. Parsed bounds are written back via Version.ToString.
						Version version;
						if (!Version.TryParse(dependency.Version, out version))
							break;

						Version min;
						if (Version.TryParse(saved.MinimumVersion, out min) && min.CompareTo(version) < 0)
							dependency.MinimumVersion = min.ToString();

						Version max;
						if (!Version.TryParse(saved.MaximumVersion, out max) || max.CompareTo(version) < 0)
							break; // Forget max version because is incompatible with current version

						dependency.MaximumVersion = max.ToString();
						break;
					}
				}
				yield return dependency;
			}
		}
		/// <summary>
		/// True only when the counts match and each computed reference has a saved entry with the
		/// same Guid whose current version parses. That entry must also either carry a maximum
		/// version or have a minimum equal to the current version. Example: current 2.0 with saved
		/// min 2.0 and no max is default, while saved min 1.0 is not. currentRefs is lazy, so each
		/// enumeration repeats the reference walk.
		/// </summary>
		private static bool IsDefaultReferences(IEnumerable<PackagedModuleDependency> savedModuleDependencies, Module module)
		{
			IEnumerable<PackagedModuleDependency> currentRefs = GetModuleDependenciesFromReferences(module);
			if (savedModuleDependencies.Count() != currentRefs.Count())
				return false;

			foreach (PackagedModuleDependency currentRef in currentRefs)
			{
				bool found = false;
				foreach (PackagedModuleDependency savedRef in savedModuleDependencies)
				{
					if (savedRef.Guid == currentRef.Guid)
					{
						found = true;
						if (Jalnora.Common.Helpers.IO.HiddenFeatureFlag.UseSemVersion)
						{
							SemVersion savedVersion = default, savedMinVersion = default;
							if (!SemVersion.TryParse(currentRef.Version, ref savedVersion)
								|| (String.IsNullOrEmpty(savedRef.MaximumVersion)
									&& (!SemVersion.TryParse(savedRef.MinimumVersion, ref savedMinVersion) || VersionHelper.Compare(savedMinVersion, savedVersion) != 0)))
							{
								return false;
							}
						}
						else
						{
							Version current, saved;
							if (!Version.TryParse(currentRef.Version, out current)
								|| (String.IsNullOrEmpty(savedRef.MaximumVersion) && (!Version.TryParse(savedRef.MinimumVersion, out saved) || saved.CompareTo(current) != 0)))
							{
								return false;
							}
						}
						break;
					}
				}
				if (!found)
				{
					return false;
				}
			}
			return true;
		}
		#endregion

		#region Persistence
		/// <summary>
		/// The setter clears m_Items, so the next RootItems read parses the new content.
		/// </summary>
		internal string Content
		{
			get
			{
				return m_Content;
			}
			private set
			{
				m_Content = value;
				m_Items = null;
			}
		}

		protected override byte[] SerializeData()
		{
			// Always written as format version 3, which DeserializeDataFromDocument reads with
			// minver, maxver and expose.
			base.TypeVersionId = 3;
			// With no dependency overrides and no content, the base serialization is used instead
			// of the XML payload.
			if ((m_Dependencies == null) && String.IsNullOrEmpty(Content))
			{
				return base.SerializeData();
			}

			using (StringWriter writer = new StringWriter())
			{
				using (XmlWriter xmlWriter = XmlWriter.Create(writer))
				{
					xmlWriter.WriteStartDocument();
					xmlWriter.WriteStartElement("Content");
					xmlWriter.WriteStartElement("Items");
					// Content is inserted unescaped, so it has to be a well-formed XML fragment.
					xmlWriter.WriteRaw(Content);
					xmlWriter.WriteEndElement();
					// The Dependencies element is written only when overrides exist.
					if (m_Dependencies != null)
					{
						xmlWriter.WriteStartElement("Dependencies");
						foreach (PackagedModuleDependency dependency in m_Dependencies)
						{
							xmlWriter.WriteStartElement("Module");
							xmlWriter.WriteAttributeString("name", dependency.Name);
							xmlWriter.WriteAttributeString("guid", dependency.Guid.ToString());
							xmlWriter.WriteAttributeString("version", dependency.Version);
							xmlWriter.WriteAttributeString("minver", dependency.MinimumVersion);
							xmlWriter.WriteAttributeString("maxver", dependency.MaximumVersion);
							xmlWriter.WriteAttributeString("expose", dependency.Expose.ToString());
							xmlWriter.WriteEndElement();
						}
						xmlWriter.WriteEndElement();
					}
					xmlWriter.WriteEndElement();
					xmlWriter.WriteEndDocument();
				}

				return System.Text.Encoding.UTF8.GetBytes(writer.ToString());
			}
		}

		protected override void DeserializeData(byte[] data)
		{
			// Both deserialization overloads run the version-1 step first, then parse the payload
			// as UTF-8 XML.
			LegacyDeserializationFromV1();

			if ((data != null) && (data.Length > 0))
			{
				XmlDocument document = new XmlDocument();
				document.LoadXml(System.Text.Encoding.UTF8.GetString(data));
				DeserializeDataFromDocument(document);
			}
		}

		protected override bool DeserializeData(BinaryStream data)
		{
			LegacyDeserializationFromV1();

			using (Stream stream = data.GetStream())
			{
				using (StreamReader reader = new StreamReader(stream, Encoding.UTF8))
				{
					XmlDocument document = new XmlDocument();
					document.Load(reader);
					DeserializeDataFromDocument(document);
				}
			}

			return true;
		}

		/// <summary>
		/// For version-1 data, item entries are rebuilt from the objects returned by Data.
		/// </summary>
		void LegacyDeserializationFromV1()
		{
			if (TypeVersionId == 1)
			{
				foreach (KBObject kboj in Data)
				{
					m_Items.Add(new PackagedModuleItem
					{
						Guid = kboj.Guid,
						Name = kboj.Name,
						Type = kboj.Type
					});
				}
			}
		}

		private void DeserializeDataFromDocument(XmlDocument document)
		{
			// Version 1 stored Module elements directly under the root, with only name, guid and
			// version.
			if (TypeVersionId == 1)
			{
				m_Dependencies = new List<PackagedModuleDependency>();
				foreach (XmlNode node in document.DocumentElement.SelectNodes("Module"))
				{
					PackagedModuleDependency dependency = new PackagedModuleDependency
					{
						Name = node.Attributes["name"].Value,
						Guid = new Guid(node.Attributes["guid"].Value),
						Version = node.Attributes["version"].Value,
					};
					m_Dependencies.Add(dependency);
				}
			}
			else
			{
				if (document.DocumentElement.SelectSingleNode("Items") != null)
				{
					Content = document.DocumentElement.SelectSingleNode("Items").InnerXml;
				}
				else
				{
					Content = null;
				}

				// After this, m_Dependencies is always a list, and it is empty when no Module
				// nodes exist.
				m_Dependencies = new List<PackagedModuleDependency>();
				foreach (XmlNode node in document.DocumentElement.SelectNodes("Dependencies/Module"))
				{
					PackagedModuleDependency dependency = new PackagedModuleDependency
					{
						Name = node.Attributes["name"].Value,
						Guid = new Guid(node.Attributes["guid"].Value),
						Version = node.Attributes["version"].Value,
					};
					// Before version 3, only the exact version was stored, so it becomes the
					// minimum. From version 3 the bounds are read, and a missing expose attribute
					// means true.
					if (TypeVersionId < 3)
					{
						dependency.MinimumVersion = dependency.Version;
					}
					else
					{
						dependency.MinimumVersion = node.Attributes["minver"].Value;
						dependency.MaximumVersion = node.Attributes["maxver"].Value;
						XmlAttribute expsBool = node.Attributes["expose"];
						if (expsBool != null)
							dependency.Expose = Boolean.Parse(expsBool.Value);
						else
							dependency.Expose = true;
					}

					m_Dependencies.Add(dependency);
				}
			}
		}

		public override IEnumerable<EntityReference> GetPartReferences()
		{
			// The part contributes no references of its own.
			yield break;
		}
		#endregion

		#region KMW usage

		[KmwElement(CustomSerializerType = typeof(ModuleContentDataKmwSerializer))]
		public IEnumerable<KBObject> Data
		{
			get
			{
				// Reading Data on an interface object marks the part as non-default and returns
				// its public objects. Non-interface modules export nothing here.
				if (KBObject.IsInterface)
				{
					IsDefault = false;
					return GetPublicObjects();
				}
				else
				{
					return Enumerable.Empty<KBObject>();
				}
			}
		}

		public IEnumerable<KBObject> GetPublicObjects()
		{
			return GetPublicChildren(Model.Objects, KBObject);
		}

		/// <summary>
		/// Recursive. A child is yielded after its public descendants when any exist, or when it is
		/// public itself and not a Folder. Example: folder F holding public object P yields P then
		/// F, and a folder with no public content yields nothing.
		/// </summary>
		static IEnumerable<KBObject> GetPublicChildren(IKBModelObjects modelObjects, KBObject kbObj)
		{
			foreach (KBObject childObj in modelObjects.GetChildren(kbObj))
			{
				bool anyPublic = false;

				foreach (KBObject granChildObj in GetPublicChildren(modelObjects, childObj))
				{
					anyPublic = true;
					yield return granChildObj;
				}

				if ((anyPublic) || ((childObj.IsPublic) && (!(childObj is Folder))))
				{
					yield return childObj;
				}
			}
		}

		[KmwElement(CustomSerializerType = typeof(ModuleContentDependenciesKmwSerializer))]
		public IEnumerable<PackagedModuleDependency> ExportDependencies
		{
			get
			{
				// Non-interface modules export only the saved overrides, not the reference-derived
				// list.
				if (KBObject.IsInterface)
				{
					return ModuleDependencies;
				}
				else
				{
					return m_Dependencies ?? Enumerable.Empty<PackagedModuleDependency>();
				}
			}
		}

		public class ModuleContentDataKmwSerializer : KmwElementSerializer
		{
			/// <summary>
			/// Flag necesario para que no exporte las propiedades relativas al módulo (evita el error de exportar CanBePackaged que puede no existir en viejos).
			/// </summary>
			public const string FLAG = "ModuleContentSerializing";

			/// <summary>
			/// True when the part's object or any ancestor in its parent chain is a root interface
			/// module.
			/// </summary>
			bool IsDescendantOfRootModule(object container)
			{
				for (KBObject obj = ((ModuleContentPart)container).KBObject; obj != null; obj = obj.Parent)
				{
					if (ObjectModuleHelper.IsRootInterfaceModule(obj))
						return true;
				}
				return false;
			}

			public override bool Serialize(object container, string property, Type type, object value, IKmwWriter writer, KmwElementAttribute options, SerializationContext context)
			{
				/* Don't include in ModuleContent child elements in the knowledge base; instead, ModuleContent
				 * will be read from the contents of the module */
				if ((value != null) && (!context.ContainsKey(FLAG)) && (!context.HasOption(SerializationMode.NoChildrenInModuleInterface)))
				{
					IEnumerable<KBObject> kbos = (IEnumerable<KBObject>)value;
					KBObject firstObj = kbos.FirstOrDefault();
					if (firstObj != null)
					{
						IKnowledgeManagerService kmService = Services.Services.GetService<IKnowledgeManagerService>();
						// Each object is replaced by its interface object. Objects without one
						// produce a warning and are dropped. This runs lazily, during the
						// Serialize call.
						kbos = kbos.Select(obj =>
						{
							KBObject interfaceObj = kmService.GetInterfaceObject(obj);
							if (!(interfaceObj != null))
							{
								CommonServices.Output.AddWarningLine(Messages.FormatWarnNotSupportModuleExport(obj.GetFullName()));
							}
							return interfaceObj;
						}).Where(obj => obj != null);
						SerializationMode serializationMode = SerializationMode.ExpandDefault | SerializationMode.Interface;
						ExportOptions expOptions = context.GetExportOptions();
						if (expOptions == null)
							expOptions = ExportOptions.Default;
						// The output level is lowered to Warning and FLAG is set only for this
						// call. Both are restored in finally, even when serialization throws.
						var originalOutputLevel = expOptions.OutputLevel;
						expOptions.OutputLevel = System.Diagnostics.TraceLevel.Warning;
						context.Add(FLAG, true);
						try
						{
							kmService.Serialize(firstObj.Model, kbos, writer, serializationMode, context);
						}
						finally
						{
							context.Remove(FLAG);
							expOptions.OutputLevel = originalOutputLevel;
						}
					}
				}
				return true;
			}
		}

		/// <summary>
		/// Serializador de las dependencias para poder exportar el interface del modulo.
		/// </summary>
		public class ModuleContentDependenciesKmwSerializer : KmwElementSerializer
		{
			public override bool Serialize(object container, string property, Type type, object value, IKmwWriter writer, KmwElementAttribute options, SerializationContext context)
			{
				if (value != null)
				{
					IEnumerable<PackagedModuleDependency> dependencies = (IEnumerable<PackagedModuleDependency>)value;
					// Nothing is written for an empty list or while nested content is being
					// serialized under FLAG.
					if ((dependencies.Any()) && (!context.ContainsKey(ModuleContentDataKmwSerializer.FLAG)))
					{
						writer.WriteStartElement("Dependencies");
						foreach (var dependency in dependencies)
						{
							writer.WriteObject(dependency, new KmwElementAttribute { Name = "Module" }, context);
						}
						writer.WriteEndElement();
					}
				}
				return true;
			}
		}
		#endregion

		/// <summary>
		/// Set by KmwReadPart when the imported content is non-empty, and consumed once by
		/// AfterSaveKBObject.
		/// </summary>
		internal bool IsDefiningInterface { get; private set; }

		public ImportOptions ImportOptions
		{
			get
			{
				// Identity-only matching, no creation of parent objects, interfaces saved, and
				// output limited to warnings.
				ImportOptions options = ImportOptions.FullOverwrite;
				options.OutputLevel = System.Diagnostics.TraceLevel.Warning;
				options.IdentityType = ImportOptions.ObjectIdentityType.IdentityOnly;
				options.AllowOverrideNonInterface = true;
				options.AllowCreateParentObjects = false;
				options.SaveInterfaces = true;
				if (m_AllowOverrideNonInterface)
					options.AllowOverrideNonInterface = true;
				return options;
			}
		}

		internal void KmwReadPart(XPathNavigator nav, ImportOptions options)
		{
			// Remembered so later reads of ImportOptions reflect this import's setting.
			m_AllowOverrideNonInterface = options.AllowOverrideNonInterface;

			// Snapshot of the item Guids described by the old content, taken before Content is
			// replaced.
			List<Guid> deleteCandidates = new List<Guid>(GetChildItems(RootItems).Select(item => { return item.Guid; }));

			XmlReader contentReader = nav.ReadSubtree();
			if (contentReader.MoveToContent() == XmlNodeType.Element)
				Content = nav.OuterXml;
			else
				Content = null;

			IsDefiningInterface = !String.IsNullOrEmpty(Content);

			// Guids still listed in the new content are removed from the candidates. Only those
			// that disappeared remain.
			foreach (PackagedModuleItem item in GetChildItems(RootItems))
			{
				if (deleteCandidates.Contains(item.Guid))
				{
					deleteCandidates.Remove(item.Guid);
				}
			}

			if (deleteCandidates.Count > 0)
			{
				try
				{
					KBObjectCollection deleteCollection = new KBObjectCollection();
					foreach (Guid guid in deleteCandidates)
					{
						KBObject delKbObj = Model.Objects.Get(guid);
						if (delKbObj != null && delKbObj.IsInterface)
						{
							// The flag lets interface objects go through deletion. Only objects
							// that still exist and are interfaces are collected.
							delKbObj.SetPropertyValue("ForceInterfaceObjectDeletion", true);
							deleteCollection.Add(delKbObj);
						}
					}
					KBObject.Delete(deleteCollection);
				}
				catch
				{
					// If the batch delete throws, each candidate is renamed and queued for
					// deletion with the current import instead. Example: the prefix (11 chars),
					// the 32-digit Guid in "N" format and "_" take 44 chars. Names longer than 84
					// chars are therefore cut at 128.
					String deletedPrefix = "DEPRECATED_";
					IKnowledgeManagerService kmService = Services.Services.GetService<IKnowledgeManagerService>();
					foreach (Guid guid in deleteCandidates)
					{
						KBObject delKbObj = Model.Objects.Get(guid);
						if (delKbObj != null && delKbObj.IsInterface)
						{
							IKnowledgeManagerImport import = kmService.GetCurrentImport(Model.KB);
							if (import != null)
								import.AddItemToDelete(guid);
							String newName = deletedPrefix + delKbObj.Guid.ToString("N") + "" + "_" + delKbObj.Name;
							if (newName.Length > 128)
								newName = newName.Substring(0, 128);
							delKbObj.Name = newName;
							try
							{
								// Saved without cross-reference updates, and a failure is only
								// logged so the remaining candidates are still processed.
								delKbObj.Save(new KBObjectSavePreferences { UpdateCrossReference = false, ForceSave = true });
							}
							catch (Exception ex)
							{
								ExceptionManager.LogException("Error when preparing deletion of deprecated '" + delKbObj.GetFullName() + "' : could not assign new name '" + newName + "'.", ex);
							}
						}
					}
				}
			}
		}

		protected internal override void AfterSaveKBObject()
		{
			base.AfterSaveKBObject();

			if (IsDefiningInterface)
			{
				// The flag is cleared before importing, so a save triggered during the import does
				// not import again.
				IsDefiningInterface = false;
				IKnowledgeManagerService kmService = Services.Services.GetService<IKnowledgeManagerService>();

				using (TextReader reader = new StringReader(Content))
				{
					using (XmlReader xmlReader = XmlReader.Create(reader))
					{
						if (!kmService.ImportObjects(Model, xmlReader, ImportOptions))
						{
							// A failed import surfaces as an exception from the save.
							throw new GxException(Messages.FailedToImportContent);
						}
					}
				}

				SaveExternalModuleComposition();
			}
		}

		/// <summary>
		/// Saves as interfaces external module composition if any (external module composition can appear if the module that contains it is a 
		/// child module of the interface package).
		/// </summary>
		void SaveExternalModuleComposition()
		{
			// Visits children down to, and including, the first level of the same kind. It calls
			// SaveInComposition on each and recurses into the content part of every Module found.
			foreach (KBObject kbObject in Model.Objects.GetAllChildren(KBObject, HierarchyKind.UntilSameKindIncluded))
			{
				SaveInComposition(kbObject);
				if (kbObject.Type == KBObjectClasses.Module)
				{
					ModuleContentPart part = kbObject.Parts.Get<ModuleContentPart>();
					part.SaveExternalModuleComposition();
				}
			}
		}

		internal void KmwDependencies(XPathNavigator nav)
		{
			// A Dependencies element with children replaces the overrides. An empty one resets
			// them to null, meaning the computed defaults. The attribute names here are minVersion
			// and maxVersion, unlike the persisted minver and maxver.
			if (nav.MoveToFirstChild())
			{
				m_Dependencies = new List<PackagedModuleDependency>();
				do
				{
					if (nav.NodeType != XPathNodeType.Whitespace)
					{
						PackagedModuleDependency dependency = new PackagedModuleDependency
						{
							Name = nav.GetAttribute("name", ""),
							Guid = new Guid(nav.GetAttribute("guid", "")),
							Version = nav.GetAttribute("version", ""),
							MinimumVersion = nav.GetAttribute("minVersion", ""),
							MaximumVersion = nav.GetAttribute("maxVersion", ""),
							Expose = nav.GetAttribute("expose", "") == String.Empty ? true : Boolean.Parse(nav.GetAttribute("expose", ""))
						};
						if (String.IsNullOrEmpty(dependency.MinimumVersion))
						{
							dependency.MinimumVersion = dependency.Version;
						}
						m_Dependencies.Add(dependency);
					}
				} while (nav.MoveToNext());
			}
			else
			{
				m_Dependencies = null;
			}
		}

		#region Private members
		/// <summary>
		/// m_Content holds the raw interface XML, and m_Items caches its parsed tree.
		/// m_Dependencies holds the saved overrides, where null means reference-derived defaults.
		/// </summary>
		string m_Content;
		List<PackagedModuleItem> m_Items;
		List<PackagedModuleDependency> m_Dependencies;
		bool m_AllowOverrideNonInterface;
		#endregion
	}
}
