/*
 * Keeps one generator environment (GxGenerator) per generator category for a model, in a
 * dictionary keyed by category Id, and fills it lazily on first access. The fill comes from stored
 * XML first; if that leaves the map empty, it copies the environment set of the design
 * environment's target model or adds one environment per design-model category. Removing an
 * environment only queues its category, and OnSavingEnviromentChange deletes queued categories
 * that no model in the KB still uses. The m_Loading and m_Deserializing flags stop the lazy fill
 * from running again while the map is being filled. Changes to model properties are passed on to
 * every loaded environment.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Xml;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Common.Templates.Definition;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Resources;
using Jalnora.Udm.Framework;
using Jalnora.Udm.Framework.References;
using Entity=Jalnora.Udm.Framework.Entity;
using System.Runtime.InteropServices;
using Jalnora.Common.Helpers;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Common.Helpers.Kmw;
using Convert=Jalnora.Common.Helpers.Convert;

namespace Jalnora.Elderen.Common.ModelParts
{
	[Guid("EAA3CFA0-0001-0000-0000-B51C8DDAB77D")]
[KBModelPartDescriptor("Generators", "Jalnora.Elderen.Common.Resources.Images, Generators")]
	[KmwElement(
		Name = "Part", 
		CustomPropertyFilterType = typeof(KmwModelPartSerializer)
	)]

	public class GeneratorsPart : KBModelPart, IDescriptive2
    {
		/// <summary>
		/// Set while LoadGenerators runs, so a nested call (AddGenerator(string, ...) calls
		/// LoadGenerators) returns at once instead of recursing.
		/// </summary>
		bool m_Loading;
		/// <summary>
		/// Set while stored XML is being read, so LoadGenerators does nothing and cannot add
		/// defaults into a half-built map.
		/// </summary>
		bool m_Deserializing;
		/// <summary>
		/// Name of a KB property. DeserializeData compares its int value with Model.Id, so a
		/// reference model reads stored data only while it is the module named there.
		/// </summary>
		internal const string CONVERTING_MODULE = "CONVERTING_MODULE";
        /// <summary>
        /// At most one environment per category, because entries are keyed by category Id.
        /// </summary>
        private readonly Dictionary<int, GxGenerator> m_Generators = new Dictionary<int, GxGenerator>();
        /// <summary>
        /// Categories whose environment was removed by a caller, waiting for
        /// OnSavingEnviromentChange. It is null when nothing is pending.
        /// </summary>
        private IList<GeneratorCategory> m_RemovedCategories;

		#region Public methods

		/// <summary>
		/// The handler is removed again in BeforeResetModel. A new delegate for the same instance
		/// and method compares equal, so -= finds it.
		/// </summary>
		public GeneratorsPart(KBModel model)
			: base(typeof(GeneratorsPart).GUID, model)
		{
			((PropertiesObject)base.Model).PropertyValueChanged += new PropertyValueChangedHandler(ModelPropertyChanged);
		}


		protected internal override void BeforeResetModel()
		{
			base.BeforeResetModel();
			((PropertiesObject)base.Model).PropertyValueChanged -= new PropertyValueChangedHandler(ModelPropertyChanged);
		}


		/// <summary>
		/// Reapplies the model's "Generator" property to every loaded environment whose category is
		/// the default one, using 0 when the property is unset. It does not call LoadGenerators, so
		/// environments not yet loaded are not touched.
		/// </summary>
		internal void GeneratorChanged()
		{
			lock (m_Lock)
			{
				foreach (GxGenerator generatorDefinition in m_Generators.Values)
				{
					if (generatorDefinition.Category.IsDefault)
						generatorDefinition.Generator = (int)(GeneratorType?.Identifier ?? 0);
				}
			}
		}

		/// <summary>
		/// Null when the model has no "Generator" value. Callers fall back to 0 or leave
		/// SystemDefault in place.
		/// </summary>
		GeneratorCustomType GeneratorType => Model.GetPropertyValue<GeneratorCustomType>("Generator");

		/// <summary>
		/// Returns null when no environment exists for the Id, after the lazy fill has run.
		/// </summary>
		public GxGenerator GetGenerator(int categoryId)
		{
			lock (m_Lock)
			{
				LoadGenerators();
				return m_Generators.TryGetValue(categoryId, out var environment) ? environment : null;
			}
		}

		/// <summary>
		/// Name matching ignores case under the invariant culture. If several categories match, the
		/// first in dictionary order wins.
		/// </summary>
		public GxGenerator GetGenerator(string categoryName)
		{
			lock (m_Lock)
			{
				LoadGenerators();
				return m_Generators.Values.Where(gen => string.Equals(gen.Category.Name, categoryName, StringComparison.InvariantCultureIgnoreCase)).FirstOrDefault();
			}
		}

		#endregion Public methods

		#region Public properties


		/// <summary>
		/// Returns the dictionary's live value collection, not a snapshot, so later adds and
		/// removes show through it.
		/// </summary>
		[KmwCollection(UseRoot=false)]
		public	IEnumerable<GxGenerator> Generators
		{
			get
			{
				lock (m_Lock)
				{
					LoadGenerators(); 
					return m_Generators.Values;
				}
			}
		}

		#endregion Public properties

		#region Private methods

		/// <summary>
		/// The lazy fill. Base deserialization runs first, and defaults are added only when the map
		/// is still empty afterwards, for example when no data was stored or every stored entry was
		/// skipped.
		/// </summary>
		private void LoadGenerators()
		{
			lock (m_Lock)
			{
				if (m_Loading || m_Deserializing)
					return;
				m_Loading = true;

				try
				{
					EnsureDeserialization();
					
					if (m_Generators.Count == 0)
					{
						AddDefaultGenerators();
					}
				}
				finally
				{
					// Reset in finally, so a failed fill does not leave every later load returning
					// early.
					m_Loading = false;
				}
			}
		}

		#endregion

		#region IGeneratorPart Members
		/// <summary>
		/// A category created by this call gets a new random Guid and is saved.
		/// </summary>
		public GxGenerator AddGenerator(string categoryName, GeneratorType generator)
		{
			return AddGenerator(categoryName, generator, Guid.NewGuid(), false);
		}

		internal GxGenerator AddGenerator(string categoryName, GeneratorType generator, bool avoidCategorySaving)
		{
			return AddGenerator(categoryName, generator, Guid.NewGuid(), avoidCategorySaving);
		}

		internal GxGenerator AddGenerator(string categoryName, GeneratorType generator, Guid specificGuid)
		{
			return AddGenerator(categoryName, generator, specificGuid, false);
		}

		/// <summary>
		/// Looks the category up by name in the design model. If none exists, it creates a user
		/// category whose DefaultType is the given generator and whose Guid is specificGuid, and
		/// saves it unless avoidCategorySaving is set. An existing category falls through to the
		/// private overload, which replaces any stored environment.
		/// </summary>
		internal GxGenerator AddGenerator(string categoryName, GeneratorType generator, Guid specificGuid, bool avoidCategorySaving)
		{
			LoadGenerators();

			KBModel designModel = Model.GetDesignModel();
			GeneratorCategory generatorCategory = GeneratorCategory.GetCategory(designModel, categoryName);
			if (generatorCategory == null)
			{
				generatorCategory = new GeneratorCategory(designModel, categoryName);
				generatorCategory.IsUser = true;
				generatorCategory.DefaultType = (int) generator;

                generatorCategory.Guid = specificGuid;
                if (!avoidCategorySaving) generatorCategory.Save();
                // Only for a newly created category: an environment already stored under its Id is
                // returned unchanged instead of being replaced.
                if (m_Generators.ContainsKey(generatorCategory.Id))
                    return m_Generators[generatorCategory.Id];
			}

			return AddGenerator(generatorCategory, generator);
		}

		/// <summary>
		/// Builds the environment, subscribes to its generator changes, stores it (overwriting any
		/// entry for the category) and marks the part changed.
		/// </summary>
		private GxGenerator AddGenerator(GeneratorCategory category, GeneratorType generator)
		{
			lock (m_Lock)
			{
				GxGenerator newEnvironment = GxGenerator.Create(Model);
				newEnvironment.Category = category;
				// Example: SystemDefault with the model's Generator property set gives that
				// property's Identifier; with the property unset, SystemDefault itself is stored.
				if (generator == Entities.GeneratorType.SystemDefault)
				{
					var generatorType = this.GeneratorType;
					if (generatorType != null)
						generator = (GeneratorType)generatorType.Identifier;
				}
				newEnvironment.Generator = (int)generator;

				newEnvironment.GeneratorChanged += new EventHandler(EnvironmentGeneratorChanged);

				m_Generators[category.Id] = newEnvironment;
				SetModeModified(Entity.Modification.Changed);

				return newEnvironment;
			}
		}


		/// <summary>
		/// A public removal queues the category for deletion on save.
		/// </summary>
		public void RemoveGenerator(int categoryId)
        {
            RemoveGenerator(categoryId, false);
        }

        /// <summary>
        /// Does nothing for unknown Ids or for the default category. CheckIfUsed may throw before
        /// anything changes. With synching set, the category is dropped from the map but not
        /// queued, so synchronization never leads to deleting a category.
        /// </summary>
        private void RemoveGenerator(int categoryId, bool synching)
		{
			lock (m_Lock)
			{
				if (!m_Generators.TryGetValue(categoryId, out var env) || env.Category.IsDefault)
					return; 

				//Check if the category is being used.
				CheckIfUsed(env);

				m_Generators.Remove(categoryId);
				env.GeneratorChanged -= new EventHandler(EnvironmentGeneratorChanged);
				SetModeModified(Entity.Modification.Changed);
				if (synching)
					return;
				if (m_RemovedCategories == null)
					m_RemovedCategories = new List<GeneratorCategory>();
				m_RemovedCategories.Add(env.Category);
			}
		}

		/// <summary>
		/// Scans the design model's references to the category. The first non-weak reference whose
		/// source object still exists aborts with a GxException naming both objects. Weak
		/// references and references from missing objects are ignored.
		/// </summary>
		private void CheckIfUsed(GxGenerator datastore)
		{
			KBModel designModel = base.Model.GetDesignModel();
			foreach (EntityReference item in ((Model)designModel).GetReferencesTo(((Entity)datastore.Category).Key))
			{
				if (!item.IsWeak())
				{
					KBObject kBObject = designModel.Objects.Get(item.From);
					if (kBObject != null)
						throw new GxException(Messages.FormatObjectNotDeletedReferencedBy(((Entity)datastore.Category).GetFullName(), ((Entity)kBObject).GetFullName()));
				}
			}

		}

		/// <summary>
		/// Each queued category that some model in the KB still lists among its Generators (via
		/// GetAs) is taken off the queue. The scan stops early once the queue is empty, and every
		/// category left is deleted before the queue is reset to null.
		/// </summary>
		public void OnSavingEnviromentChange()
		{
			if (m_RemovedCategories == null)
				return;
			foreach (KBModel model in base.KB.Models)
			{
				foreach (GxGenerator generator in model.GetAs<BeldeLia>().Generators)
					m_RemovedCategories.Remove(generator.Category);
				if (m_RemovedCategories.Count == 0)
					break;
			}
			foreach (GeneratorCategory removedCategory in m_RemovedCategories)
				((Entity)removedCategory).Delete();
			m_RemovedCategories = null;
		}

		

		#endregion

		#region Private methods
		/// <summary>
		/// Works between PreserveMode.Lock and Unlock, with Unlock in finally so an exception
		/// cannot leave it locked.
		/// </summary>
		private void AddDefaultGenerators()
		{
			PreserveMode.Lock();

			try
			{
				if (Model.Type != Jalnora.Udm.Framework.ModelType.Reference)
				{
					KBModel designModel = Model.GetDesignModel();
					if (designModel != null)
					{
						designModel = designModel.Environment.TargetModel;
						if (designModel != null)
						{
							GeneratorsPart genPart = designModel.Parts.Get<GeneratorsPart>();
							if (genPart != null && genPart != this)
							{
								// copyMappings is false, so only SmartDevices and frontend
								// generator types are copied. Every other category gets
								// SystemDefault, which resolves against this model's property.
								this.SynchronizeFrom(genPart, false);
								return;
							}
						}
					}
				}

				//the imported KB does not contain environments for every generator.
				foreach (var cat in GeneratorCategory.GetCategories(Model.GetDesignModel()))
					AddGenerator(cat, Entities.GeneratorType.SystemDefault);
			}
			finally
			{
				PreserveMode.Unlock();
			}
		}

		/// <summary>
		/// Any environment's generator change marks the whole part changed.
		/// </summary>
		private void EnvironmentGeneratorChanged(object sender, EventArgs args)
		{
			SetModeModified(Entity.Modification.Changed);
		}

		/// <summary>
		/// Only environments already in the map are notified; this does not trigger the lazy fill.
		/// </summary>
		private void ModelPropertyChanged(object sender, PropertyValueChangedArgs args)
		{
			lock (m_Lock)
			{
				foreach (GxGenerator environment in m_Generators.Values)
				{
					environment.ModelPropertyChanged(args);
				}
			}
		}
		#endregion

		#region Custom Serialization

		/// <summary>
		/// Reference models store an empty array, which DeserializeData skips unless the model is
		/// the converting module.
		/// </summary>
		protected override byte[] SerializeData()
		{
            if (Model.Type == Jalnora.Udm.Framework.ModelType.Reference)
                return System.Array.Empty<byte>();

			return Convert.ToByteArray(ToXml());

		}

		/// <summary>
		/// Writes an Environments root with one element per environment. Reading Generators runs
		/// the lazy fill, so an untouched part writes its default environments.
		/// </summary>
		private string ToXml()
		{
            var sb = new StringBuilder();

            using (XmlWriter writer = XmlWriter.Create(sb))
            {
                writer.WriteStartElement("Environments");

                foreach (GxGenerator environment in this.Generators)
                {
                    // Environments without a category, or with a non-positive category Id, are not
                    // written; a trace message is logged instead.
                    if (environment.Category != null && environment.Category.Id > 0)
                    {
                        environment.Serialize(writer);
                    }
                    else
                        Jalnora.Common.Tracing.TraceManager.Debug(Messages.FormatEnvironmentCategoryNotFound(0));
                }

                writer.WriteEndElement();
                writer.Close();
            }

            return sb.ToString();
		}

		/// <summary>
		/// A reference model reads stored data only if the data is non-empty and the KB's
		/// CONVERTING_MODULE value equals its Id. Empty decoded text leaves the map unchanged.
		/// </summary>
		protected override void DeserializeData(byte[] data)
		{
			if (Model.Type == Jalnora.Udm.Framework.ModelType.Reference && (data == null || data.Length == 0 || Model.KB.Properties.GetPropertyValue<int>(CONVERTING_MODULE) != Model.Id))
				return;

            string xml = Jalnora.Common.Helpers.Convert.ToString(data);
            if (string.IsNullOrEmpty(xml))
                return;

            lock(m_Lock)
            {
				try
				{
					m_Deserializing = true;
					DeserializeFromXML(this, xml);
				}
				finally
				{
					m_Deserializing = false;
				}
            }
		}

		/// <summary>
		/// Resolves each Environment element's Category attribute against the design model's
		/// categories. If the design model has none, it falls back to clones of all KB categories.
		/// Each resolved Id is consumed by its first element, so a repeated Id goes through the
		/// fallback path. The map is not cleared here, so entries under other Ids remain.
		/// </summary>
		private static void DeserializeFromXML(GeneratorsPart part, string xml)
		{
			bool avoidRecategorization = false;
			XmlDocument doc = new XmlDocument { PreserveWhitespace = true };
			doc.LoadXml(xml);

			XmlNodeList nodes = doc.SelectNodes("/Environments/Environment");
			Dictionary<int, GeneratorCategory> availableCategories = part.Model.GetDesignModel().GetObjects<GeneratorCategory>().ToDictionary(cat => cat.Id, cat => cat);

			Dictionary<int, GeneratorCategory> allCategories = null;
			if (availableCategories.Count == 0)
			{
				// With no design categories, both dictionaries are the same instance, so removing
				// an Id affects both. The avoid flag then follows whether the model is the current
				// version.
				avoidRecategorization = ((Entity)part.Model).IsCurrentVersion;
				availableCategories = allCategories = part.GetAllCategories();
			}

			foreach (XmlNode node in nodes)
			{
				GeneratorCategory category;
				bool avoid = avoidRecategorization;
				// The attribute must hold an integer; otherwise int.Parse throws and the whole
				// load stops.
				int catId = int.Parse(node.Attributes["Category"].Value);

				availableCategories.TryGetValue(catId, out category);
				if (category == null)
				{
					if (allCategories == null)
						allCategories = part.GetAllCategories();
					allCategories.TryGetValue(catId, out category);
					// A KB-wide category is replaced by a design-model category with the same name
					// (ignoring case) when one exists; otherwise it is handled as avoided.
					if (category != null)
					{
						//We must save this category, this was not saved previously because the category was not attached to the model.
						GeneratorCategory availableCategory = availableCategories.Values.FirstOrDefault(rep =>
							StringComparer.OrdinalIgnoreCase.Equals(rep.Name, category.Name));

						if (availableCategory != null)
						{
							category = availableCategory;
						}
						else
							avoid = true;
					}
					else
					{
						Jalnora.Common.Tracing.TraceManager.Debug(Jalnora.Elderen.Common.Resources.Messages.FormatEnvironmentCategoryNotFound(catId));
						continue;
					}
				}

                // An avoided category is kept only if no design-model category has its name. In
                // that case it is saved as a generated object first.
                if (avoid && !CheckIfCategoryInModelAndValidateAsGeneratedObject(category, part))
                    continue;

                availableCategories.Remove(category.Id);
				part.m_Generators[category.Id] = GxGenerator.Create(part.Model, category, node);
			}

			// Makes sure only one default environment remains. The first default found in
			// dictionary order is held back. A later default wins only if its category is named
			// exactly "Default" (case-sensitive); the losing category has IsDefault cleared and is
			// saved without a new version. Example: defaults A then "Default" leaves A
			// non-default. The surviving default is deserialized after the loop.
			GxGenerator defaultEnvironment = null;
			foreach (GxGenerator environment in part.m_Generators.Values)
			{
				var env = environment;
				if (environment.IsDefault)
				{
					if (defaultEnvironment == null)
					{
						defaultEnvironment = environment;
						continue;
					}
					GeneratorCategory cat = environment.Category;
					if (cat.Name == "Default")
					{
						cat = defaultEnvironment.Category;
						env = defaultEnvironment;
						defaultEnvironment = environment;
					}
					cat.IsDefault = false;
                    cat.Flags.InternalSave = true;
                    cat.Save(new KBObjectSavePreferences { CreateNewVersion = false }); 
                    cat.Flags.InternalSave = false;
				}
				// Deserializes every non-surviving environment here and subscribes to its
				// generator changes; the held-back default gets the same after the loop.
				env.Deserialize();
				env.GeneratorChanged += new EventHandler(part.EnvironmentGeneratorChanged);
			}
			if (defaultEnvironment != null)
			{
				defaultEnvironment.Deserialize();
				defaultEnvironment.GeneratorChanged += new EventHandler(part.EnvironmentGeneratorChanged);
			}
		}

        /// <summary>
        /// Returns false, meaning skip, when the design model already has a category with this
        /// name. Otherwise it marks the category IsGeneratedObject and force-saves it, even outside
        /// design mode. InternalSave is reset in finally.
        /// </summary>
        private static bool CheckIfCategoryInModelAndValidateAsGeneratedObject(GeneratorCategory category, GeneratorsPart part)
        {
            if (GeneratorCategory.Get(part.Model.GetDesignModel(), category.Name) != null)
                return false;

            category.SetPropertyValue("IsGeneratedObject", true);
            category.Flags.InternalSave = true;
            try
            {
                category.Save(new KBObjectSavePreferences { ForceSave = true, AllowSaveInNoDesign = true });
            }
            finally
            {
                category.Flags.InternalSave = false;
            }
            return true;
        }

        /// <summary>
        /// Clones every KB category seen from the design model into a new instance bound to the
        /// design model: loaded by key, then copied from the source, with IsDefault copied
        /// explicitly. Dictionary.Add throws if two clones share an Id.
        /// </summary>
        private Dictionary<int, GeneratorCategory> GetAllCategories()
		{
			Dictionary<int, GeneratorCategory> availableCategories = new Dictionary<int, GeneratorCategory>();
			foreach (GeneratorCategory cat in GeneratorCategory.GetCategories(KB, Model.GetDesignModel()))
			{
				GeneratorCategory clone = new GeneratorCategory(Model.GetDesignModel());
				Entity.Load(clone, ((Entity)cat).Key);
				Entity.LoadFrom<GeneratorCategory>(clone, cat);
				clone.IsDefault = cat.IsDefault;
				availableCategories.Add(((Entity)clone).Id, clone);
			}
			return availableCategories;
		}

		#endregion Custom Serialization

		#region Other overrides
		/// <summary>
		/// Rebuilds the map from scratch: defaults first, then one environment per template entry,
		/// reused by category name or added as SystemDefault, each given the template's properties.
		/// GetGenerator's lazy fill adds nothing here while the map is non-empty.
		/// </summary>
		public override void Initialize(ModelTemplate template)
		{
			lock (m_Lock)
			{
				EnsureDeserialization();
				m_Generators.Clear();

				AddDefaultGenerators();
				foreach (Jalnora.Architecture.Common.Templates.Definition.Environment env in template.Environments)
				{
					GxGenerator environment = GetGenerator(env.CategoryName) ?? AddGenerator(env.CategoryName, Entities.GeneratorType.SystemDefault);
					environment.SetProperties(env.Properties);
				}
			}
		}

		#region References

		/// <summary>
		/// Adds the environments' property references, rebuilt as Explicit references. For module
		/// models it also adds a Uses reference from this part to every design-model category.
		/// </summary>
		public override IEnumerable<EntityReference> GetPartReferences()
		{
			IEnumerable<EntityReference> references = base.GetPartReferences();

            //we generate the reference only when my model is the root one: Empty($Model ).
            if (Model.Type == ModelType.Module)
            {
                references = references.Concat(GeneratorCategory.GetAll(Model.GetDesignModel())
                                .Select(cat => new EntityReference(Model, Key, ((Entity)cat).Key, LinkType.Uses, ReferenceType.Explicit)));
            }

			references = references.Concat(Generators.SelectMany(
				env => PropertyReferences.GetReferences(Model, ((Entity)Model).Key, env.Properties),
				(env, r) =>
					new EntityReference(r.Model, r.From, r.To, r.LinkType, r.LinkTypeInfo, ReferenceType.Explicit)
				));
			return references;
		}

		#endregion References

		#region CloneTo

		/// <summary>
		/// Does nothing unless the target is a GeneratorsPart. The target's lazy fill runs before
		/// the clear, so its own stored or default environments are dropped rather than mixed with
		/// the copies.
		/// </summary>
		public override void CloneTo(KBModelPart kbModelPart)
		{
			GeneratorsPart gens = kbModelPart as GeneratorsPart;

			if (gens == null)
				return;

			lock (gens.m_Lock)
			{
				gens.LoadGenerators();
				gens.m_Generators.Clear();
				foreach (GxGenerator env in Generators)
				{
					// Passes the source's generator type as is; a SystemDefault value resolves
					// against the target model's Generator property. Properties are copied by an
					// XML round trip.
					gens.AddGenerator(env.Category, env.GeneratorType);
					PropertiesObject propOb = env.Properties;
					if (propOb != null)
					{
						string xml = propOb.SerializeToXml();
						gens.GetGenerator(env.Category.Id).Properties.DeserializeFromXml(xml);
					}
				}
			}
		}

		#endregion CloneTo
		#endregion
		
		/// <summary>
		/// Clears without locking or unsubscribing. Because LoadGenerators adds defaults to an
		/// empty map, a later access can refill it.
		/// </summary>
		public void Clear()
		{
			m_Generators.Clear();
		}

        /// <summary>
        /// Adds environments for categories that gens has and this part lacks, and removes those it
        /// lacks, without queuing them for deletion. Existing entries are left unchanged. Default
        /// categories are never removed, and a referenced category makes CheckIfUsed throw.
        /// </summary>
        public bool SynchronizeFrom(GeneratorsPart gens, bool copyMappings)
        {
            lock (m_Lock)
            {
                EnsureDeserialization();

                IList<int> toBeDeleted = new List<int>(m_Generators.Keys);

                bool result = false;
                foreach (GxGenerator gen in gens.Generators)
                {
                    if (!m_Generators.ContainsKey(gen.Category.Id))
                    {
                        // The ternary covers the whole || expression. The source type is kept for
                        // user categories when copyMappings is set, or when it is SmartDevices or
                        // a frontend generator; otherwise SystemDefault is used.
                        GeneratorType genType = (copyMappings && gen.Category.IsUser) ||
                                                (gen.GeneratorType == Entities.GeneratorType.SmartDevices || GeneratorHelper.IsFrontendGenerator(gen.GeneratorType)) ?
                                                    gen.GeneratorType : Entities.GeneratorType.SystemDefault;

                        AddGenerator(gen.Category, genType);
                        result = true;
                    }
                    else
                    {
                        toBeDeleted.Remove(gen.Category.Id);
                    }
                }

                if (toBeDeleted.Count > 0)
                {
                    foreach (int id in toBeDeleted)
                    {
                        RemoveGenerator(id, true);
                    }
                    // Reports a change whenever any Id was left over, even one RemoveGenerator
                    // skipped because it is the default category.
                    result = true;
                }

                return result;
            }
        }

        #region IDescriptive2 Members

        /// <summary>
        /// Goes through the internal IsPropertyReadOnly, which returns the base class's answer
        /// unchanged.
        /// </summary>
        bool IDescriptive2.IsContentPropertyReadOnly(System.ComponentModel.PropertyDescriptor prop)
        {
            return IsPropertyReadOnly(this, prop);
        }

        internal bool IsPropertyReadOnly(object owner, System.ComponentModel.PropertyDescriptor prop)
		{
			return base.IsPropertyReadOnly(owner, prop);
		}

		#endregion
	}
}
