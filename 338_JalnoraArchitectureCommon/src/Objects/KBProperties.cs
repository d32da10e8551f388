using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.InteropServices;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Common.Resources;
using Jalnora.Architecture.Common.Templates.Definition;
using Jalnora.Common;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Exceptions;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.Kmw;
using Jalnora.Common.Helpers.Strings;
using Jalnora.Common.Properties;
using Jalnora.Udm.Framework;
using Jalnora.Udm.Framework.Multiuser;
using Jalnora.Udm.Framework.References;

namespace Jalnora.Architecture.Common.Objects
{
	/// <summary>Represents the properties of a knowledge base.</summary>
	[Guid("00000000-0000-0000-0000-000000000009")]
	[KmwElement(CustomPropertyFilterType = typeof(KmwKBPropertiesSerializer))]
	[ObjectPropertyDefinition("KB",
		DefinitionLoader = "Jalnora.Elderen.Resolvers.KBDefinitionLoader, Jalnora.Elderen.Resolvers")]
	public class KBProperties : Entity, IDescriptive, ISerializableToTextWriter
	{
		/// <summary>
		/// A weak reference, so this property set does not keep the knowledge base alive; KB can
		/// return null once it is collected.
		/// </summary>
		private readonly WeakReference<KnowledgeBase> m_KB;

		/// <summary>
		/// Constructor.
		/// </summary>
		public KBProperties(KnowledgeBase kb)
			: base(kb.ModelNone, EntityType.BuiltInType.KnowledgeBase)
		{
			m_KB = new WeakReference<KnowledgeBase>(kb);
		}

		/// <summary>
		/// Gets the knowledge being edited.
		/// </summary>
		public KnowledgeBase KB
		{
			get { return m_KB.GetTarget(); }
		}

		/// <summary>
		/// Extends the object property definition.
		/// Note: The definition for built in properties should be placed in GUI Protocol
		/// except for the properties used by the architecture (e.g. VERSION).
		/// </summary>
		protected override void ExtendObjectPropertyDefinition(PropertiesDefinition propDefinition)
		{
			base.ExtendObjectPropertyDefinition(propDefinition);

			if (!propDefinition.Contains(PROP_SKIP_WARNING_DATE))
			{
				// Hidden and excluded from import and export; DateTime.MinValue means no date has
				// been stored.
				propDefinition.AddDefinition(PROP_SKIP_WARNING_DATE, typeof(DateTime), DateTime.MinValue, new Attribute[] { BrowsableAttribute.No }, KmwConstants.NoImportExport);
			}

			if (!propDefinition.Contains(PROP_SKIP_WARNING_MISSING_TYPES))
			{
				propDefinition.AddDefinition(PROP_SKIP_WARNING_MISSING_TYPES, typeof(string), string.Empty, new Attribute[] { BrowsableAttribute.No }, KmwConstants.NoImportExport);
			}

			PropertiesObjectExtensibility.ExtendPropertyDefinition(propDefinition);
		}

		/// <inheritdoc cref="Entity.Reload"/>
		public new void Reload()
		{
			base.Reload();
		}

		string IDescriptive.Type => Messages.KnowledgeBaseType;

		string IDescriptive.Description => Name;

		/// <summary>
		/// Read only while the design model is in the "CopyModel" state.
		/// </summary>
		bool IDescriptive.IsReadOnly => KBStateManager.GetCurrentState(KB.Location, KB.DesignModel.Id) == "CopyModel";

		private const string PROP_SKIP_WARNING_DATE = "SKIP_WARNING_FOR_DATES";
		private const string PROP_SKIP_WARNING_MISSING_TYPES = "SKIP_WARNING_FOR_MISSING_TYPES";

		/// <summary>
		/// The types are stored as GUID strings joined by ';'; entries that fail to parse are
		/// skipped, and an empty value yields an empty list.
		/// </summary>
		internal void GetDisabledWarnings(out DateTime storedDate, out List<Guid> missingTypes)
		{
			storedDate = GetPropertyValue<DateTime>(PROP_SKIP_WARNING_DATE);

			missingTypes = new List<Guid>();
			string storedMissingTypes = GetPropertyValue<string>(PROP_SKIP_WARNING_MISSING_TYPES);

			if (!string.IsNullOrEmpty(storedMissingTypes))
			{
				var parsedTypes = storedMissingTypes.Split(TYPES_SEPARATOR);

				foreach (var typeGuidStr in parsedTypes)
				{
					if (GuidString.TryParseGuid(typeGuidStr, out var outGuid))
						missingTypes.Add(outGuid);
				}
			}
		}

		internal void SetDisabledWarnings(DateTime storedDate, List<Guid> missingTypes)
		{
			SetPropertyValue(PROP_SKIP_WARNING_DATE, storedDate);
			// For example, two GUIDs are stored as "g1;g2", the format GetDisabledWarnings parses
			// back.
			SetPropertyValue(PROP_SKIP_WARNING_MISSING_TYPES, string.Join(TYPES_SEPARATOR.ToString(), missingTypes.Select(g => g.ToString()).ToArray()));

			// Saving here also stores the cross references and returns the mode to View.
			Save();
		}

		private const char TYPES_SEPARATOR = ';';

		/// <summary>
		/// Returns the display name of the knowledge base properties.
		/// </summary>
		/// <returns></returns>
		public override string GetFullName()
		{
			return Messages.KBProperties;
		}

		/// <summary>
		/// Applies custom properties located in templates
		/// </summary>
		/// <param name="propertiesProperty"></param>
		internal void SetProperties(PropertiesProperty[] propertiesProperty)
		{
			foreach (var property in propertiesProperty)
			{
				try
				{
					// A property that fails with GxException is only logged; the remaining
					// properties are still applied.
					this.SetPropertyValueString(property.Name, property.Value);
					this.SetModeModified(Modification.Property, null);
				}

				catch (GxException e)
				{
					ExceptionManager.LogException(e);
				}
			}
		}

		/// <summary>Gets or sets the guid.</summary>
		/// <value>The guid.</value>
		public override Guid Guid
		{
			get
			{
				return base.Guid;
			}
			set
			{
				base.Guid = value;
				// A changed guid is marked as a data change so the next save writes it.
				this.SetModeModified(Modification.Data, null);
			}
		}

		/// <summary>Saves this instance.</summary>
		public override void Save()
		{
			var storedState = Guid.NewGuid();
			// The fresh guid identifies this save's state; the finally block releases it even when
			// the save or the cross-reference step throws.
			KBStateManager.AcquireState("Saving", this, storedState);
			try
			{
				base.Save();
				// Runs after the base save; references are written to every Logix model of the
				// knowledge base.
				SaveCrossReference();
				Mode = Mode.View;
			}
			finally
			{
				KBStateManager.ReleaseState("Saving", this, storedState);
			}
		}

		private void SaveCrossReference()
		{
			var logixModels = KB.Models.Where(m => m.Type == ModelType.LogixModel);
			foreach (var model in logixModels)
			{
				var references = KBObject.GetPropertiesReferences(model, this.Key, this);
				model.SaveCrossReference(this, references);
			}
		}

		#region ISerializableToTextWriter Members

		/// <summary>
		/// Serializes the knowledge base properties to an XML exportation file.
		/// </summary>
		/// <param name="writer">TextWriter.</param>
		public void Serialize(System.IO.TextWriter writer)
		{
			Serialize(writer, SerializationMode.Default);
		}

		/// <summary>
		/// Serializes the knowledge base properties to an XML exportation file.
		/// </summary>
		/// <param name="writer">TextWriter.</param>
		/// <param name="mode">SerializationMode.</param>
		public void Serialize(System.IO.TextWriter writer, SerializationMode mode)
		{
			var context = new SerializationContext
			{
				{ "KBObjectSerializationMode", mode }
			};
			// Does nothing if the knowledge manager service is not registered.
			Services.Services.TryGetService<IKnowledgeManagerService>()?.Serialize(KB.DesignModel, this, writer, context);
		}

		#endregion
	}
}
