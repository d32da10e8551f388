/*
 * Holds a model's environments as one GxEnvironment per generator category id and stores them in
 * the model part as XML. Reads go through LoadEnvironments, which forces deserialization and, if
 * nothing was stored, fills in defaults. Those defaults are copied from the target model's part or
 * built from every category of the design model. Adds and removes mark the part modified. Removed
 * categories are queued and deleted only by OnSavingEnviromentChange, once no model uses them.
 * Model property changes go down to each environment, and each environment's change event marks
 * this part modified.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;

using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Templates.Definition;
using Jalnora.Common.Collections;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.Kmw;
using Jalnora.Common.Properties;
using Jalnora.Common.Tracing;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Resources;
using Jalnora.Udm.Framework;
using Jalnora.Udm.Framework.References;

namespace Jalnora.Elderen.Common.ModelParts
{
	/// <summary>
	/// The type GUID is the part's identity: the base constructor gets it, and target model parts
	/// are looked up by it.
	/// </summary>
	[Guid("EAA3CFA0-0001-0000-0000-B51C8DDAB77D")]
	[KBModelPartDescriptor("Environments", "Jalnora.Genexus.Common.Resources.Images, Environments")]
	[KmwElement(Name="Part", CustomPropertyFilterType=typeof(KmwModelPartSerializer))]
	public class EnvironmentsPart : KBModelPart, IDescriptive2
	{
		/// <summary>
		/// Set while LoadEnvironments runs, so a nested call made during EnsureDeserialization
		/// returns at once.
		/// </summary>
		private bool m_Loading;
		/// <summary>
		/// Categories of environments removed by the user, waiting for OnSavingEnviromentChange to
		/// delete them; null when none are pending.
		/// </summary>
		private IList<GeneratorCategory> m_RemovedCategories;
		/// <summary>
		/// Set while DeserializeData runs, so LoadEnvironments doesn't add defaults into a map that
		/// is still being filled.
		/// </summary>
		private bool m_Deserializing;
		/// <summary>
		/// Keyed by GeneratorCategory.Id.
		/// </summary>
		private readonly Dictionary<int, GxEnvironment> m_Environments = new Dictionary<int, GxEnvironment>();

		public EnvironmentsPart(KBModel model) : base(typeof(EnvironmentsPart).GUID, model)
		{
			// Unsubscribed again in BeforeResetModel.
			model.PropertyValueChanged += this.ModelPropertyChanged;
		}

		protected internal override void BeforeResetModel()
		{
			base.BeforeResetModel();
			base.Model.PropertyValueChanged -= this.ModelPropertyChanged;
		}

		/// <summary>
		/// Only environments of the default category follow the model's "Generator" property; they
		/// fall back to 0 when that property is null.
		/// </summary>
		internal void GeneratorChanged()
		{
			lock (this.m_Lock)
			{
				foreach (GxEnvironment current in this.m_Environments.Values)
				{
					if (current.EnvironmentCategory.IsDefault)
					{
						current.Generator = GeneratorType?.Identifier ?? 0;
					}
				}
			}
		}

		private CustomTypes.GeneratorCustomType GeneratorType
		{
			get { return this.Model.GetPropertyValue<CustomTypes.GeneratorCustomType>("Generator"); }
		}

		/// <summary>
		/// Returns null when no environment has that category id.
		/// </summary>
		public GxEnvironment GetEnvironment(int categoryId)
		{
			lock (this.m_Lock)
			{
				this.LoadEnvironments();
				GxEnvironment result;
				return this.m_Environments.TryGetValue(categoryId, out result) ? result : null;
			}
		}

		/// <summary>
		/// The name match ignores case, so "Default" and "default" find the same environment.
		/// </summary>
		public GxEnvironment GetEnvironment(string categoryName)
		{
			lock (this.m_Lock)
			{
				this.LoadEnvironments();
				return (from env in this.m_Environments.Values
                        where string.Equals(env.EnvironmentCategory.Name, categoryName, StringComparison.InvariantCultureIgnoreCase)
                        select env).FirstOrDefault<GxEnvironment>();
			}
		}

		[KmwCollection(UseRoot=false)]
		public IEnumerable<GxEnvironment> Environments
		{
			get
			{
				lock (this.m_Lock)
				{
					this.LoadEnvironments();
					return this.m_Environments.Values;
				}
			}
		}

		/// <summary>
		/// The map is filled lazily here. C# locks are reentrant, so calls from methods that
		/// already hold m_Lock don't block.
		/// </summary>
		private void LoadEnvironments()
		{
			lock (this.m_Lock)
			{
				if (!(this.m_Loading || this.m_Deserializing))
				{
					this.m_Loading = true;
					try
					{
						base.EnsureDeserialization();
						// An empty map after deserialization means nothing was stored, and
						// defaults are added.
						if (this.m_Environments.Values.Count == 0)
						{
							this.AddDefaultEnvironments();
						}
					}
					finally
					{
						this.m_Loading = false;
					}
				}
			}
		}

		public GxEnvironment AddEnvironment(string categoryName, int generator)
		{
			return this.AddEnvironment(categoryName, generator, Guid.NewGuid());
		}

		internal GxEnvironment AddEnvironment(string categoryName, int generator, bool avoidCategorySaving)
		{
			Guid categoryGuid = Guid.NewGuid();
			return this.AddEnvironment(categoryName, generator, categoryGuid, avoidCategorySaving);
		}

		internal GxEnvironment AddEnvironment(string categoryName, int generator, Guid specificGuid)
		{
			return this.AddEnvironment(categoryName, generator, specificGuid, false);
		}

		/// <summary>
		/// An existing category with this name is reused and the arguments for a new one are
		/// ignored. A new category is a user category whose default type is the generator, and it
		/// is saved unless avoidCategorySaving is set.
		/// </summary>
		internal GxEnvironment AddEnvironment(string categoryName, int generator, Guid specificGuid, bool avoidCategorySaving)
		{
			this.LoadEnvironments();
			GeneratorCategory category = GeneratorCategory.GetCategory(this.Model.GetDesignModel(), categoryName);
			if (category == null)
			{
				category = new GeneratorCategory(this.Model.GetDesignModel(), categoryName);
				category.IsUser = true;
				category.DefaultType = generator;
				category.Guid = specificGuid;
                if (!avoidCategorySaving)
                    category.Save();

				// If the map already holds the new category's id, that environment is returned and
				// not replaced.
				if (this.m_Environments.ContainsKey(category.Id))
				{
					return this.m_Environments[category.Id];
				}
			}
			return this.AddEnvironment(category, generator);
		}

		/// <summary>
		/// Generator 0 means "use the model's Generator property"; it stays 0 when that property is
		/// null. Any entry with the same category id is overwritten.
		/// </summary>
		private GxEnvironment AddEnvironment(GeneratorCategory category, int generator)
		{
			lock (this.m_Lock)
			{
				GxEnvironment environment = new GxEnvironment(this.Model);
				environment.EnvironmentCategory = category;
				if (generator == 0)
				{
					CustomTypes.GeneratorCustomType generatorType = this.GeneratorType;
					if (generatorType != null)
					{
						generator = generatorType.Identifier;
					}
				}
				environment.Generator = generator;
				// Subscribed so any later change to the environment marks the part modified.
				environment.EnvironmentChanged += this.EnvironmentEnvironmentChanged;
				this.m_Environments[category.Id] = environment;
				base.SetModeModified(Entity.Modification.Instance, null);
				return environment;
			}
		}

		public void RemoveEnvironment(int categoryId)
		{
			this.RemoveEnvironment(categoryId, false);
		}

		/// <summary>
		/// Ids not in the map and default categories are ignored. CheckIfUsed may throw before
		/// anything is removed. When synching, the category is not queued for deletion, because it
		/// belongs to another model's list.
		/// </summary>
		private void RemoveEnvironment(int categoryId, bool synching)
		{
			lock (this.m_Lock)
			{
				GxEnvironment environment;
				if (this.m_Environments.TryGetValue(categoryId, out environment) && !environment.EnvironmentCategory.IsDefault)
				{
					this.CheckIfUsed(environment);
					this.m_Environments.Remove(categoryId);
					environment.EnvironmentChanged -= this.EnvironmentEnvironmentChanged;
					base.SetModeModified(Entity.Modification.Instance, null);
					if (!synching)
					{
						if (this.m_RemovedCategories == null)
						{
							this.m_RemovedCategories = new List<GeneratorCategory>();
						}
						this.m_RemovedCategories.Add(environment.EnvironmentCategory);
					}
				}
			}
		}

		/// <summary>
		/// Throws GxException for the first strong reference whose source object still exists; weak
		/// references never block removal.
		/// </summary>
		private void CheckIfUsed(GxEnvironment datastore)
		{
			KBModel designModel = this.Model.GetDesignModel();
			foreach (EntityReference current in designModel.GetReferencesTo(datastore.EnvironmentCategory.Key))
			{
				if (!current.IsWeak())
				{
                    KBObject referringObj = designModel.Objects.Get(current.From);
					if (referringObj != null)
					{
						throw new GxException(Messages.FormatObjectNotDeletedReferencedBy(datastore.EnvironmentCategory.GetFullName(), referringObj.GetFullName()));
					}
				}
			}
		}

		/// <summary>
		/// A queued category is deleted only if no model in the KB has an environment for it.
		/// Example: if A and B were removed here and another model still has B, only A is deleted.
		/// The queue is cleared afterwards.
		/// </summary>
		public void OnSavingEnviromentChange()
		{
			if (this.m_RemovedCategories != null)
			{
				foreach (KBModel current in base.KB.Models)
				{
					foreach (GxEnvironment current2 in current.GetAs<BeldeLia>().Environments)
					{
						this.m_RemovedCategories.Remove(current2.EnvironmentCategory);
					}
					if (this.m_RemovedCategories.Count == 0)
					{
						break;
					}
				}
				foreach (GeneratorCategory current3 in this.m_RemovedCategories)
				{
					current3.Delete();
				}
				this.m_RemovedCategories = null;
			}
		}

		/// <summary>
		/// PreserveMode stays locked for the whole fill, and the finally block unlocks it even on
		/// the early return.
		/// </summary>
		private void AddDefaultEnvironments()
		{
			base.PreserveMode.Lock();
			try
			{
                // A non-main model copies the environment list of its design model's target model,
                // without generator mappings, and doesn't use its own categories.
                if (base.Model.Type != ModelType.Main)
                {
                    KBModel testEnvironmentModel = base.Model.GetDesignModel();
                    if (testEnvironmentModel != null)
                    {
                        KBModel targetModel = testEnvironmentModel.Environment.TargetModel;
                        if (targetModel != null)
                        {
                            EnvironmentsPart targetEnvironmentPart = targetModel.Parts[typeof(EnvironmentsPart).GUID] as EnvironmentsPart;
                            if ((targetEnvironmentPart != null) && (targetEnvironmentPart != this))
                            {
                                this.SynchronizeFrom(targetEnvironmentPart, false);
                                return;
                            }
                        }
                    }
                }

				// Generator 0 gives each category the model's current generator.
				foreach (GeneratorCategory current in GeneratorCategory.GetCategories(base.Model.GetDesignModel()))
				{
					this.AddEnvironment(current, 0);
				}
			}
			finally
			{
				base.PreserveMode.Unlock();
			}
		}

		private void EnvironmentEnvironmentChanged(object sender, EventArgs args)
		{
			base.SetModeModified(Entity.Modification.Instance, null);
		}

		private void ModelPropertyChanged(object sender, PropertyValueChangedArgs args)
		{
			lock (this.m_Lock)
			{
				if (this.m_Environments != null)
				{
					foreach (GxEnvironment current in this.m_Environments.Values)
					{
						current.ModelPropertyChanged(sender, args);
					}
				}
			}
		}

		protected override byte[] SerializeData()
		{
			return Jalnora.Common.Helpers.Convert.ToByteArray(this.GetEnvironments());
		}

		private string GetEnvironments()
		{
			System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder();
			System.Xml.XmlWriter xmlWriter = System.Xml.XmlWriter.Create(stringBuilder);
			xmlWriter.WriteStartElement("Environments");
			foreach (GxEnvironment current in this.Environments)
			{
				// Environments with no category, or with a category id of 0 or less, are left out
				// of the XML and only traced.
				if ((current.EnvironmentCategory != null) && (current.EnvironmentCategory.Id > 0))
				{
					current.Serialize(xmlWriter);
				}
				else
				{
					TraceManager.Debug(Messages.FormatEnvironmentCategoryNotFound(0), null);
				}
			}
			xmlWriter.WriteEndElement();
			xmlWriter.Close();
			return stringBuilder.ToString();
		}

		/// <summary>
		/// An empty payload leaves the map untouched, so LoadEnvironments will add defaults later.
		/// </summary>
		protected override void DeserializeData(byte[] data)
		{
			string text = Jalnora.Common.Helpers.Convert.ToString(data);
			if (string.IsNullOrEmpty(text))
			{
				return;
			}
			lock (this.m_Lock)
			{
				try
				{
					bool flag = false;
					this.m_Deserializing = true;
					System.Xml.XmlDocument xmlDocument = new System.Xml.XmlDocument();
					xmlDocument.PreserveWhitespace = true;
					xmlDocument.LoadXml(text);
					System.Xml.XmlNodeList xmlNodeList = xmlDocument.SelectNodes("/Environments/Environment");
					// Categories are matched first against the design model. If it has none,
					// KB-wide copies are used instead, and they must be saved into this model when
					// it is the current version.
					Dictionary<int, GeneratorCategory> dictionary = base.Model.GetDesignModel().GetObjects<GeneratorCategory>().ToDictionary((GeneratorCategory cat) => cat.Id, (GeneratorCategory cat) => cat);
					if (dictionary.Count == 0)
					{
						dictionary = this.GetAllCategories();
						flag = this.Model.IsCurrentVersion;
					}
					foreach (System.Xml.XmlNode xmlNode in xmlNodeList)
					{
						bool flag2 = flag;
						// int.Parse throws if the Category attribute is missing or is not a
						// number.
						int id = int.Parse(xmlNode.Attributes["Category"].Value);
						GeneratorCategory generatorCategory;
						dictionary.TryGetValue(id, out generatorCategory);
						// An id unknown to the design model is looked up across the KB. If it is
						// found there, the copy is saved locally. If it is found nowhere, the node
						// is skipped.
						if (generatorCategory == null)
						{
							this.GetAllCategories().TryGetValue(id, out generatorCategory);
							if (generatorCategory == null)
							{
								TraceManager.Debug(Messages.FormatEnvironmentCategoryNotFound(id), null);
								continue;
							}
							flag2 = true;
						}
						if (flag2)
						{
							// If the design model already has a category with this name, the node
							// is skipped, so no category with that name is saved twice.
							if (GeneratorCategory.Get(this.Model.GetDesignModel(), generatorCategory.Name) != null)
							{
								continue;
							}
							generatorCategory.SetPropertyValue("IsGeneratedObject", true);
							generatorCategory.Flags.InternalSave = true;
							try
							{
								generatorCategory.Save(new KBObjectSavePreferences
								{
									ForceSave = true,
									AllowSaveInNoDesign = true
								});
							}
							finally
							{
								generatorCategory.Flags.InternalSave = false;
							}
						}
						// Removing the id sends a later node with the same id down the KB fallback
						// path.
						dictionary.Remove(id);
						this.m_Environments[id] = new GxEnvironment(this.Model, generatorCategory, xmlNode);
					}
					// Only one environment may stay default. The first default is kept. A later
					// default whose category is named "Default" takes its place. Every other
					// default category gets IsDefault cleared and is saved without a new version.
					// Example: defaults A, "Default" and C in that order leave "Default" as the
					// default and clear A and C.
					GxEnvironment gxEnvironment = null;
					foreach (GxEnvironment current in this.m_Environments.Values)
					{
						GxEnvironment gxEnvironment2 = current;
						if (current.IsDefault)
						{
							if (gxEnvironment == null)
							{
								gxEnvironment = current;
								continue;
							}
							GeneratorCategory generatorCategory2 = current.EnvironmentCategory;
							if (generatorCategory2.Name == "Default")
							{
								generatorCategory2 = gxEnvironment.EnvironmentCategory;
								gxEnvironment2 = gxEnvironment;
								gxEnvironment = current;
							}
							generatorCategory2.IsDefault = false;
							generatorCategory2.Flags.InternalSave = true;
							generatorCategory2.Save(new KBObjectSavePreferences
							{
								CreateNewVersion = false
							});
							generatorCategory2.Flags.InternalSave = false;
						}
						gxEnvironment2.Deserialize();
						gxEnvironment2.EnvironmentChanged += this.EnvironmentEnvironmentChanged;
					}
					// The kept default is deserialized after all the others.
					if (gxEnvironment != null)
					{
						gxEnvironment.Deserialize();
						gxEnvironment.EnvironmentChanged += this.EnvironmentEnvironmentChanged;
					}
				}
				finally
				{
					this.m_Deserializing = false;
				}
			}
		}

		/// <summary>
		/// Builds fresh GeneratorCategory objects bound to the design model and loaded from each KB
		/// category. IsDefault is copied separately. Add throws if two categories share an id.
		/// </summary>
		private Dictionary<int, GeneratorCategory> GetAllCategories()
		{
			Dictionary<int, GeneratorCategory> dictionary = new Dictionary<int, GeneratorCategory>();
			foreach (GeneratorCategory current in GeneratorCategory.GetCategories(base.KB, base.Model.GetDesignModel()))
			{
				GeneratorCategory generatorCategory = new GeneratorCategory(base.Model.GetDesignModel());
				Entity.Load(generatorCategory, current.Key);
				Entity.LoadFrom(generatorCategory, current);
				generatorCategory.IsDefault = current.IsDefault;
				dictionary.Add(generatorCategory.Id, generatorCategory);
			}
			return dictionary;
		}

		/// <summary>
		/// Starts from the defaults. Each template environment then reuses the environment whose
		/// category has that name, ignoring case, or gets a new one with generator 0, and then
		/// takes the template's properties.
		/// </summary>
		public override void Initialize(ModelTemplate template)
		{
			lock (this.m_Lock)
			{
				base.EnsureDeserialization();
				this.m_Environments.Clear();
				this.AddDefaultEnvironments();
				foreach (Jalnora.Architecture.Common.Templates.Definition.Environment current in template.Environments)
				{
				    GxEnvironment env = this.GetEnvironment(current.CategoryName) 
                        ?? this.AddEnvironment(current.CategoryName, 0);
					env.SetProperties(current.Properties);
				}
			}
		}

		public override IEnumerable<EntityReference> GetPartReferences()
		{
			IEnumerable<EntityReference> partReferences = base.GetPartReferences();
			// External models also reference every category of their design model from this part.
			if (base.Model.Type == ModelType.External)
			{
				partReferences = partReferences.Concat(from cat in GeneratorCategory.GetAll(base.Model.GetDesignModel())
                                                            select new EntityReference(base.Model, base.Key, cat.Key, (short)1, "", ReferenceType.Explicit));
			}
			// References found in each environment's property values are re-created as explicit
			// references.
			partReferences = partReferences.Concat(from env in this.Environments
                                                        from r in PropertyReferences.GetReferences(base.Model, base.Model.Key, env.Properties)
                                                        select new EntityReference(r.Model, r.From, r.To, r.LinkType, r.LinkTypeInfo, ReferenceType.Explicit));
			return partReferences;
		}

		public override void CloneTo(KBModelPart kbModelPart)
		{
			EnvironmentsPart envs = kbModelPart as EnvironmentsPart;
			if (envs == null)
			{
				return;
			}
			// Loading the target first makes its lazy fill happen before it is cleared and
			// refilled. The copies share the source's category objects, and properties are copied
			// through an XML round trip.
			lock (envs.m_Lock)
			{
				envs.LoadEnvironments();
				envs.m_Environments.Clear();
				foreach (GxEnvironment current in Environments)
				{
					envs.AddEnvironment(current.EnvironmentCategory, current.Generator);
                    Jalnora.Common.Properties.PropertiesObject propertySource = current.Properties;
                    if (propertySource != null)
					{
						string xml = propertySource.SerializeToXml();
						GxEnvironment environmentToCopy = envs.GetEnvironment(current.EnvironmentCategory.Id);
						environmentToCopy.Properties.DeserializeFromXml(xml);
					}
				}
			}
		}

		/// <summary>
		/// Empties the map without marking the part modified and without queuing categories for
		/// deletion.
		/// </summary>
		public void Clear()
		{
			this.m_Environments.Clear();
		}

		/// <summary>
		/// Makes this part's environment ids match those of envs and returns true if any id was
		/// added or any stale id was found. Stale ids are removed as in synching mode, so their
		/// categories are not queued, and default ones stay.
		/// </summary>
		public bool SynchronizeFrom(EnvironmentsPart envs, bool copyMappings)
		{
			lock (this.m_Lock)
			{
				base.EnsureDeserialization();
				IList<int> list = new List<int>(this.m_Environments.Keys);
				bool flag = false;
				foreach (GxEnvironment current in envs.Environments)
				{
					if (!this.m_Environments.ContainsKey(current.EnvironmentCategory.Id))
					{
						// The source generator is copied for user categories when copyMappings is
						// set. Otherwise it is copied only for SmartDevices or frontend
						// generators, and the rest get 0, the model's generator. Example: with
						// copyMappings false, a backend environment is added with generator 0.
						int generator = (!copyMappings || !current.EnvironmentCategory.IsUser) ? ((current.GeneratorType == Entities.GeneratorType.SmartDevices || Helpers.GeneratorHelper.IsFrontendGenerator(current.GeneratorType)) ? current.Generator : 0) : current.Generator;
						this.AddEnvironment(current.EnvironmentCategory, generator);
						flag = true;
					}
					else
					{
						list.Remove(current.EnvironmentCategory.Id);
					}
				}
				if (list.Count > 0)
				{
					foreach (int current2 in list)
					{
						this.RemoveEnvironment(current2, true);
					}
					flag = true;
				}
				return flag;
			}
		}

		bool IDescriptive2.IsContentPropertyReadOnly(System.ComponentModel.PropertyDescriptor pd)
		{
			return this.IsPropertyReadOnly(this, pd);
		}

		/// <summary>
		/// Hides the base method and forwards to it unchanged. The explicit IDescriptive2 method
		/// goes through it.
		/// </summary>
		internal new bool IsPropertyReadOnly(object owner, System.ComponentModel.PropertyDescriptor pd)
		{
			return base.IsPropertyReadOnly(owner, pd);
		}
	}
}
