/*
 * Exports knowledge-base entities from a model either to a file or to a stream the caller
 * supplies. All public Export overloads end in the private Export(ExportFile). That method calls
 * the service's before and after hooks and holds an "Exporting" state on the model while it runs.
 * It also forwards the export file's request events to this instance's own events, so subscribers
 * can cancel. The static CreateExportFile overloads write through KmwWriter, with a
 * PermaExportManager when permanent export is on; a ".xpz" destination is first written as XML to
 * a temp file, then zipped into place.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Packages.KnowledgeManager.Services;
using Jalnora.Packages.KnowledgeManager.Services.Export;
using Jalnora.Common.Helpers.Zip;
using System.Runtime.InteropServices;
using Jalnora.Common.Tracing;
using Jalnora.Common.Helpers.Kmw;
using Jalnora.Udm.Framework;
using Jalnora.Udm.Framework.Multiuser;

namespace Jalnora.Packages.KnowledgeManager.Tasks
{
	#region IKnowledgeManagerExport Members

	/// <summary>
	/// Each instance is bound to one destination: the file constructor leaves the stream null, and
	/// the stream constructor leaves the file name null. Export uses the file path whenever the
	/// file name is non-null.
	/// </summary>
	public class KnowledgeManagerExport : IKnowledgeManagerExport
	{
        private readonly KnowledgeManagerService m_Service;
        private readonly string m_DestinationFileName;
        private readonly Stream m_DestinationStream;
        private readonly KBModel m_Model;
        private readonly ExportOptions m_Options;
        /// <summary>
        /// The request handlers set this during an export, and each Export(ExportFile) call resets
        /// it. Each handler call overwrites the value, so the last request decides.
        /// </summary>
        private bool m_Canceled;
        private const string XML_EXTENSION = ".xml";
        /// <summary>
        /// Filled by CalculateNames: TempFileFullName is where KmwWriter writes, and TargetFileName
        /// is the entry name used inside the zip.
        /// </summary>
        private class TempFileData
        {
            public string TempFileName;
            public string TempFileFullName;
            public string TargetFileName;
        }

        public KnowledgeManagerExport(KnowledgeManagerService service, string destination, KBModel model,
				ExportOptions options)
        {
            this.m_Service = service;
			this.m_Model = model;
            this.m_DestinationFileName = destination;
            this.m_Options = options;
        }

        public KnowledgeManagerExport(KnowledgeManagerService service, Stream stream, KBModel model,
				ExportOptions options)
        {
            this.m_Service = service;
			this.m_Model = model;
            this.m_DestinationStream = stream;
            this.m_Options = options;
        }

        #region IKnowledgeManagerExport Members

        public string Filename
        {
            get { return this.m_DestinationFileName; }
        }

        public Stream Stream
        {
            get { return this.m_DestinationStream; }
        }

        public KBModel Model
        {
            get { return this.m_Model; }
        }

        public ExportOptions Options
        {
            get { return this.m_Options; }
        }

        /// <summary>
        /// Raises KBObjectRequest with the object as sender. Returns false only when a subscriber
        /// set Cancel; with no subscribers the export continues.
        /// </summary>
        private bool OnKBObjectRequest(KBObjectStatusArgs args)
        {
            if (this.KBObjectRequest != null)
            {
                this.KBObjectRequest(args.Object, args);
                return !args.Cancel;
            }
            return true;
        }

        /// <summary>
        /// Same contract as OnKBObjectRequest, except the sender passed to subscribers is null.
        /// </summary>
        private bool OnEntityRequest(EntityStatusArgs args)
        {
            if (this.EntityRequest != null)
            {
                this.EntityRequest(null, args);
                return !args.Cancel;
            }
            return true;
        }

        public event EventHandler<KBObjectStatusArgs> KBObjectRequest;

        public event EventHandler<EntityStatusArgs> EntityRequest;

        public bool Export()
        {
            return Export((IEnumerable<EntityKey>)null, null);
        }

        public bool Export(IEnumerable<ExportAction> actions)
        {
            return Export((IEnumerable<EntityKey>)null, actions);
        }

        public bool Export(IEnumerable<EntityKey> objects)
        {
            return Export(objects, null);
        }

        public bool Export(IEnumerable<EntityKey> objects, IEnumerable<ExportAction> actions)
        {
            return Export(new ExportFile(this.Model, objects, actions, this.Options));
        }

		public bool Export(IEnumerable<Entity> objects)
		{
			return Export(objects, null);
		}

		/// <summary>
		/// Copies the entities into a new list so providers can append to it without touching the
		/// caller's sequence; the List constructor throws ArgumentNullException for null objects.
		/// </summary>
		public bool Export(IEnumerable<Entity> objects, IEnumerable<ExportAction> actions)
		{
			List<Entity> list = new List<Entity>(objects);

			// Create a HashSet with all providers involved in objects list to Export
			HashSet<ISupportKnowledgeManager> providers = new HashSet<ISupportKnowledgeManager>();
			foreach (Entity obj in list)
			{
				// Entities whose type has no descriptor, or whose provider does not implement
				// ISupportKnowledgeManager, add no provider here but remain in the list.
				KBObjectDescriptor kbObjectDescriptor = KBObjectDescriptor.Get(obj.Type);
				var provider = kbObjectDescriptor?.Provider as ISupportKnowledgeManager;
				if (provider != null && !providers.Contains(provider))
				{
					providers.Add(provider);
				}
			}

			// Call extension method foreach provider and add las objects in the list
			foreach (var provider in providers)
			{
				// Each distinct provider is called once, in HashSet order, and may add objects to
				// the shared list. Later providers see earlier additions, but providers of the
				// added objects are not collected.
				provider.ExtendExportObjectList(list, this.Options);
			}

			return Export(new ExportKBObjectList(this.Model, list, actions, this.Options));
		}

		/// <summary>
		/// Settings must be copied onto the export file before serialization. Example: dest
		/// "out\Model.xpz" writes "&lt;guid&gt;.xml" in the temp folder and zips it as "Model.xml".
		/// Dest "out\Model.xml" is written directly.
		/// </summary>
		public static void CreateExportFile(ExportFile exportFile, KBModel model,
			ExportOptions opt, string dest, OutputFilter output)
		{
            TempFileData data = CalculateNames(dest);
            ExploreExportOptions exploreOptions = new ExploreExportOptions { ExploreRefsDeps = opt.IncludeReferencesDependencies };

            exportFile.Settings = opt.Settings;

            var serializationContext = KnowledgeManagerService.CreateSerializationContext(model, opt);

            PermaExportManager permaManager = null;

            if (opt.UsePermanentExport)
                permaManager = new PermaExportManager(model, exportFile, serializationContext, exploreOptions);

            // The using block disposes the writer before zipping, so the temp file is closed and
            // complete when Zipper reads it.
            using (KmwWriter w = new KmwWriter(data.TempFileFullName, permaManager))
                w.WriteObject(exportFile, serializationContext);

            if (IsFileFormatCompressed(dest))
            {
                if (output != null)
                    output.AddLine(Resources.Messages.CompressingOutput);
                // The entry gets the destination's base name plus ".xml", not the random temp
                // name.
                Zipper.ZipFiles(dest, new[] { new KeyValuePair<string, string>(data.TargetFileName, data.TempFileFullName) }, true);
                File.Delete(data.TempFileFullName);
            }

            if (output != null)
                output.AddLine(Resources.Messages.FormatExportFileCreatedAt(dest));
        }

        private static bool IsFileFormatCompressed(string file)
        {
            // Path.GetExtension keeps the dot, and the comparison ignores case, so "Model.XPZ"
            // also counts as compressed.
            return StringComparer.InvariantCultureIgnoreCase.Equals(Path.GetExtension(file), ".xpz");
        }

        /// <summary>
        /// The stream variant never zips, whatever the target is. KmwWriter is disposed first, then
        /// StreamWriter, which by default also closes the caller's stream.
        /// </summary>
        public static void CreateExportFile(ExportFile exportFile, KBModel model,
            ExportOptions opt, Stream dest, OutputFilter output)
        {
            exportFile.Settings = opt.Settings;
            var serializationContext = KnowledgeManagerService.CreateSerializationContext(model, opt);

            PermaExportManager permaManager = null;

            if (opt.UsePermanentExport)
            {
                ExploreExportOptions exploreOptions = new ExploreExportOptions { ExploreRefsDeps = opt.IncludeReferencesDependencies };
                permaManager = new PermaExportManager(model, exportFile, serializationContext, exploreOptions);
            }

            using (StreamWriter w = new StreamWriter(dest))
            using (KmwWriter kmwWriter = new KmwWriter(w, permaManager))
                kmwWriter.WriteObject(exportFile, serializationContext);
        }

        private bool Export(ExportFile exportFile)
        {
            DateTime start = DateTime.UtcNow;
            bool ok = true;
            m_Canceled = false;

            this.m_Service.OnBeforeExport(this);
            OutputFilter outputFilter = new OutputFilter(this.Options.OutputLevel);
            var guid = Guid.NewGuid();
			try
			{
				// Acquired inside try, so ReleaseState in finally always runs with the same guid,
				// even if acquisition itself throws.
				KBStateManager.AcquireState("Exporting", this.m_Model, guid);
                exportFile.KBObjectRequest += this.exportFile_KBObjectRequest;
                exportFile.EnvironmentRequest += this.exportFile_EntityRequest;

                if (this.m_DestinationFileName != null)
                    CreateExportFile(exportFile, this.m_Model, this.m_Options, this.m_DestinationFileName, outputFilter);
                else
                    CreateExportFile(exportFile, this.m_Model, this.m_Options, this.m_DestinationStream, outputFilter);
            }
            catch (Exception ex)
            {
				// Exceptions are reported to the output filter rather than rethrown; the caller
				// only sees false.
				outputFilter.AddErrorLine(ex);
                ok = false;
            }
			finally
			{
                // Checked in finally, so a cancel request turns even a successful write into a
                // false result.
                if (this.m_Canceled)
                {
                    ok = false;
                    outputFilter.AddErrorLine(Resources.Messages.ExportCanceledByUser);
                }

				// Runs on success, failure and cancel alike, so the service always gets an
				// after-export call to match OnBeforeExport.
				this.m_Service.OnAfterExport(this);
                exportFile.KBObjectRequest -= this.exportFile_KBObjectRequest;
                exportFile.EnvironmentRequest -= this.exportFile_EntityRequest;

				KBStateManager.ReleaseState("Exporting", this.m_Model, guid);
				DateTime end = DateTime.UtcNow;
				TraceManager.DebugF($"Export time: {(end - start).TotalSeconds} s", null);
			}
			return ok;
        }

        private void exportFile_KBObjectRequest(object sender, KBObjectStatusArgs e)
        {
            // Cancel is not checked here; whatever the subscribers decide is only recorded, and
            // Export reads it once the write ends.
            this.m_Canceled = !this.OnKBObjectRequest(e);
        }

        private void exportFile_EntityRequest(object sender, EntityStatusArgs args)
        {
            this.m_Canceled = !this.OnEntityRequest(args);
        }

        #endregion
        
        /// <summary>
        /// Works out the file names that the file-based CreateExportFile uses to write and, for
        /// ".xpz", to zip.
        /// </summary>
        private static TempFileData CalculateNames(string destFile)
        {
            var res = new TempFileData();

            if (IsFileFormatCompressed(destFile))
            {
                // A fresh GUID name keeps concurrent exports from colliding in the shared temp
                // folder.
                res.TempFileName = Guid.NewGuid() + XML_EXTENSION;
                res.TargetFileName = Path.GetFileNameWithoutExtension(destFile) + XML_EXTENSION;
                res.TempFileFullName = Path.Combine(Path.GetTempPath(), res.TempFileName);
            }
            else
            {
                // When uncompressed, KmwWriter writes straight to the destination, so no temp file
                // is created or deleted.
                res.TempFileName = Path.GetFileName(destFile);
                res.TempFileFullName = destFile;
                res.TargetFileName = destFile;
            }

            return res;
        }
    }
	#endregion
}
