/*
 * Importer that brings export items into a model. It exposes the file and source info, options,
 * output target, items and identity maps, a shared context dictionary and a session id. It also
 * raises events as each object or composable entity finishes.
 */
using System;
using System.Collections.Generic;

using Jalnora.Common;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Localization;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services.KMW;

namespace Jalnora.Architecture.Common.Services
{
	public interface IKnowledgeManagerImport
	{
		string Filename { get; }
		KMFileInfo ImportFileInfo { get; }
		KMSourceInfo ImportSourceInfo { get; }
		DateTime TimestampBeforeImport { get; }
		KBModel Model { get; }
		IEnumerable<IExportItem> Items { get; }
		ImportOptions Options { get; }
		IOutputTarget Output { get; }

		/// <summary>
		/// String-keyed bag of values that importing code can share during one import.
		/// </summary>
		IDictionary<string, object> Context { get; }

		bool IsChangeDefender { get; }
		IEnumerable<IdentityMapItem> IdentityMaps {get;}

		/// <summary>
		/// Objects are queued for deletion by their Guid.
		/// </summary>
		void AddItemToDelete(Guid objectGuid);
		DateTime LastImportDateTime { get;  }
		event EventHandler<KBObjectStatusArgs> KBObjectFinish;
		event EventHandler<EntityStatusArgs> KBComposableEntityFinish;
		bool Import();
		/// <summary>
		/// Import runs either on the importer's own items or on the given items, actions and
		/// identity map entries.
		/// </summary>
		bool Import(IEnumerable<IExportItem> items, IEnumerable<ExportAction> actions, IEnumerable<IdentityMapItem> idMap);
		bool TaskCouldBeCanceled();
		/// <summary>
		/// Nullable, so no identity type may be set for generated items.
		/// </summary>
		ImportOptions.ObjectIdentityType? IdentityTypeForGeneratedItems();
		bool ShouldCreateNewRevisionsForAllImportedObjects();
		bool HandleException(Exception ex);
		Guid SessionId { get;  }
	}
}
