using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;

using Jalnora.Architecture.Common.Events;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Helpers.Kmw;
using Jalnora.Common.Properties;
using Jalnora.Udm.Framework;

namespace Jalnora.Architecture.Common.Services
{
	/// <summary>
	/// This service allows the manipulation of the export/import process.
	/// </summary>
	public interface IKnowledgeManagerService : IGxService
	{
		/// <summary>
		/// Creates and returns the lazy enumeration of all the result of exploring the
		/// given exported document.
		/// </summary>
		/// <param name="reader">The XmlReader pointing to the root node.</param>
		/// <param name="options">The import options.</param>
		/// <returns>The lazy enumeration of all the Export Items</returns>
		IEnumerable<IExportItem> ExploreDocument(XmlReader reader, ImportOptions options);

		/// <summary>Imports the exported XML of the navigator into the given model (as 188's KnowledgeManagerService does).</summary>
		void ImportInModel(KBModel designModel, System.Xml.XPath.XPathNavigator navigator, KBModel model, OutputMessages messages, string[] ignoredProperties, ImportOptions options);

		/// <summary>A copy of the object, not yet saved (as 188's KnowledgeManagerService makes it).</summary>
		KBObject Clone(KBObject obj);

		/// <summary>Makes that revision of the object the active one in the model.</summary>
		bool SetAsActive(KBModel model, KBObject obj);

		/// <summary>Copies the source object's content onto the destination object (as 188's KnowledgeManagerService does).</summary>
		void CopyKBObject(KBObject source, KBObject destination);

		/// <summary>Copies the source part's content onto the destination part (as 188's KnowledgeManagerService does).</summary>
		void CopyKBObjectPart(KBObjectPart source, KBObjectPart destination);

		/// <summary>
		/// Event raised before a knowledge base Import/Export operation.
		/// </summary>
		event EventHandler<ConversionEventArgs> ConversionStart;

		/// <summary>
		/// Event raised after a knowledge base Import/Export operation.
		/// </summary>
		event EventHandler<ConversionEventArgs> ConversionEnd;

		/// <summary>
		/// Returns if the knowledge manager is importing in the given knowledge base.
		/// </summary>
		/// <param name="kb">Target knowledge base where the import operation is executed.</param>
		bool GetIsImporting(KnowledgeBase kb);

		/// <summary>
		/// Reads the objects, actions and identity map of an export file without importing it.
		/// </summary>
		void ExploreExport(string sFile, KBModel model, ExploreExportOptions options, out IList<IExportItem> objects, out IList<ExportAction> actions, out IList<KMW.IdentityMapItem> idMap);

		/// <summary>The same, also giving the file's and its source's information (as 188's KnowledgeManagerService reads them).</summary>
		void ExploreExport(string sFile, KBModel model, ExploreExportOptions options, out IList<IExportItem> objects, out IList<ExportAction> actions, out IList<KMW.IdentityMapItem> idMap, out KMW.KMFileInfo fileInfo, out KMW.KMSourceInfo sourceInfo);

		/// <summary>An import of the explored file into the model, not yet run (as 188's KnowledgeManagerService prepares it).</summary>
		IKnowledgeManagerImport PrepareImport(KMW.KMFileInfo fileInfo, KMW.KMSourceInfo sourceInfo, KBModel model, ImportOptions options);

		/// <summary>
		/// Returns if the knowledge manager is exporting in the given knowledge base.
		/// </summary>
		/// <param name="kb">Target knowledge base where the export operation is executed.</param>
		bool GetIsExporting(KnowledgeBase kb);

		/// <summary>
		/// Classifies an explored export item as a property item; the three checks below narrow it
		/// to knowledge base, version or environment properties.
		/// </summary>
		bool IsPropertyExportItem(IExportItem item);
		bool IsKBProperties(IExportItem item);
		bool IsVersionProperties(IExportItem item);
		bool IsEnvironmentProperties(IExportItem item);

		/// <summary>
		/// The item checks below apply to the items yielded by ExploreDocument and say how the
		/// import should treat each one.
		/// </summary>
		bool IsDeleteExportItem(IExportItem item);
		bool IsExportItem(IExportItem item);
		bool IsExportItemAlreadyProcessed(IExportItem item);
		bool IsExportItemNewInKB(IExportItem item);
		bool ExportItemBehavesAsNew(IExportItem item);
		/// <summary>
		/// Returns the server checksum recorded for the given export item.
		/// </summary>
		string GetServerChecksum(IExportItem item);

		/// <summary>
		/// Returns when called during the import process, the current import executed in the given knowledge base.
		/// </summary>
		IKnowledgeManagerImport GetCurrentImport(KnowledgeBase kb);

		/// <summary>
		/// Returns when called during the export process, the current export executed in the given knowledge base.
		/// </summary>
		IKnowledgeManagerExport GetCurrentExport(KnowledgeBase kb);

		/// <summary>
		/// Registers an import task: handleImport decides whether the task applies to the given
		/// options, and factory receives a virtual import and returns the one to use.
		/// </summary>
		void RegisterImportTask(Func<ImportOptions, bool> handleImport,
			Func<KnowledgeManagerVirtualImport, KnowledgeManagerVirtualImport> factory);

		/// <summary>
		/// Actions are looked up by name, and may also be looked up by name together with the guid
		/// of the package that defines them.
		/// </summary>
		void RegisterAction(IKmwAction kmwAction);
		bool IsActionDefined(IKmwAction kmwAction);
		IKmwAction GetAction(string actionName);
		IKmwAction GetAction(string actionName, Guid packageGuid);

		/// <summary>
		/// Builds the export action that records the deletion of an entity; one overload takes an
		/// explicit deletion date, another identifies the object by type, guid and qualified name.
		/// </summary>
		ExportAction GetDeleteAction(Entity entity);
		ExportAction GetDeleteAction(Entity entity, DateTime deletionDate);
		ExportAction GetDeleteAction(Guid type, Guid guidObj, QualifiedName qualifiedName);
		ExportAction GetMetadataAction(Guid objectGuid, string identifier, string metadata);

		/// <summary>
		/// Registered export setting definitions are listed by ExportSettingsDefinition.
		/// </summary>
		void RegisterExportSetting(PropDefinition propDef);

		IEnumerable<PropDefinition> ExportSettingsDefinition { get; }

		/// <summary>
		/// Reads the exported content of an object or of one of its parts into it.
		/// </summary>
		void ImportInObject(XmlReader streamReader, KBObject obj);
		void ImportInObject(string file, KBObject obj);
		/// <summary>
		/// Writes the given objects of the model to an export file; false when the export fails.
		/// </summary>
		bool Export(KBModel model, IEnumerable<KBObject> objects, String outputFile, ExportOptions options);
		void ImportInPart(XmlReader streamReader, KBObjectPart part);

		/// <summary>
		/// Imports an export file into the model with the given options; true when it succeeded
		/// (as 188's KnowledgeManagerService implements it).
		/// </summary>
		bool ImportFile(string sFileURL, KBModel model, ImportOptions options);

		/// <summary>
		/// Writes an entity, a part or any serializable object of the model in export format.
		/// </summary>
		void Serialize(KBModel model, Entity obj, TextWriter textWriter, SerializationContext context);
		void Serialize(KBObjectPart part, TextWriter textWriter, SerializationContext context);
		void Serialize(KBModel model, object serializableObject, TextWriter textWriter, SerializationContext context);

		/// <summary>
		/// The object of the model that the item stands for; null when the model has none.
		/// </summary>
		KBObject TryGetObjectFromKB(KBModel model, IKnowledgeManagerImport import, IExportItem item, OutputMessages output);

		/// <summary>
		/// The objects of the model that the objects of the export file stand for, by the file's object guid (as 188's KnowledgeManagerService does; 511's TeamWorkService2Handler calls it).
		/// </summary>
		IDictionary<Guid, KBObject> GetModelCorrspondingObjects(KBModel model, string filePath);

		/// <summary>
		/// The model ids to copy in bulk, by version id (as 188's KnowledgeManagerService does; 511's TeamWorkService2Handler calls it).
		/// </summary>
		Dictionary<int, List<int>> GetBulkModels(KBModel model, bool fullKB, List<int> versionIds);

		/// <summary>
		/// Propagates the changes of a version to the target version, through the file (as 188's KnowledgeManagerService does; 565's PropagateVersion and PropagateChanges tasks call them).
		/// </summary>
		bool PropagateVersion(KBVersion target, String file, ChangeDefenderOptions options);
		bool PropagateChanges(KBVersion target, KBVersion reference, string file, ChangeDefenderOptions options);

		/// <summary>
		/// Exports the entities (by key, or as read) with the actions to the file (as 188's KnowledgeManagerService does; 161's KnowledgeManagerVersions calls them).
		/// </summary>
		bool Export(KBModel model, IEnumerable<EntityKey> objects, IEnumerable<ExportAction> actions, string outputFile, ExportOptions options);
		bool Export(KBModel model, IEnumerable<Entity> objects, IEnumerable<ExportAction> actions, String outputFile, ExportOptions options);

		/// <summary>
		/// Exports the entities by key to the file; the objects that the given ones need, as the options ask (as 188's KnowledgeManagerService does; 279's ExportToolWindow calls them).
		/// </summary>
		bool Export(KBModel model, IEnumerable<EntityKey> objects, String outputFile, ExportOptions options);
		List<EntityKey> GetExportObjectSet(KBModel model, List<EntityKey> objects, ExportOptions options);
	}
}
