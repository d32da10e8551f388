/*
 * One item moved through export and import. It carries its identity, type descriptor, version and
 * dates, the Mode it was exported with, its base operation, its properties and its object. It can
 * prepare itself for import into a model against a base model, be saved, restored or cloned, and
 * be queried for attribute and property values.
 */
using System;
using System.Collections.Generic;

using Jalnora.Udm.Framework;
using Jalnora.Common;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Location;
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services.KMW;

namespace Jalnora.Architecture.Common.Services
{
	public interface IExportItem
	{
		QualifiedName QualifiedName { get;}
		string ObjectName { get;}
		string DisplayName { get;}
		Guid Type { get;}
		KBComposableEntityDescriptor TypeDescriptor { get;}
		Guid Guid { get;}
		Guid ParentGuid { get;}
		string GetFullName();
		int VersionId { get; }
		/// <summary>
		/// Both dates are nullable, so an item may carry no update date or no version date.
		/// </summary>
		DateTime? LastUpdate { get;}
		DateTime? VersionDate {get;}
		Mode ExportItemMode { get;}
		/// <summary>
		/// Settable alongside MetadataOnly and Status; as ExportItemOperation is a flag set, Commit
		/// and Update can both be set.
		/// </summary>
		ExportItemOperation BaseOperation
		{
			get;
			set;
		}
		string ObjectDescription { get;}
		EntityKey Key { get; }
		int Id { get; }
		IPropertyBag Properties { get; }
		/// <summary>
		/// The object the item stands for, built from the item on first use.
		/// </summary>
		KBObject Object { get; }
		/// <summary>
		/// Receives the target model, a base model and the running import.
		/// </summary>
		void PrepareImport(KBModel model, KBModel baseModel, IKnowledgeManagerImport import);
		void Save();
		void Restore();
		bool IsNull();
		bool IsFullLoaded();
		bool MetadataOnly { get; set; }
		KBObjectStatus Status { get; set; }
		IOutputMessages Output { get;}
		KMFileInfo ImportFileInfo { get; }
		string Checksum { get; }
		bool IsCloned { get; }

		IExportItem Clone();
		EntityKey GetOrCreateKey();
		bool IsComposedBy(Guid keyTypes, IEnumerable<int> keys);
		/// <summary>
		/// Try-style getters: the bool reports the outcome, and the value comes back through the
		/// out parameter typed as T.
		/// </summary>
		bool GetAttributeValue<T>(string attrName, out T value);
		bool GetPropertyValue<T>(string propName, out T value);
	}
}
