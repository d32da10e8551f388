/*
 * Exporter that writes to Filename under its ExportOptions. The Export overloads take nothing,
 * actions, entity keys or entities, optionally with actions, and each returns a bool. Events
 * request object and entity status during the export.
 */
using System;
using System.Collections.Generic;
using Jalnora.Udm.Framework;

namespace Jalnora.Architecture.Common.Services
{
	public interface IKnowledgeManagerExport
	{
		string Filename { get;}
		ExportOptions Options { get; }
		event EventHandler<KBObjectStatusArgs> KBObjectRequest;
		event EventHandler<EntityStatusArgs> EntityRequest;
		bool Export();
		bool Export(IEnumerable<ExportAction> actions);
		bool Export( IEnumerable<EntityKey> objects);
		bool Export(IEnumerable<Entity> objects);
		bool Export(IEnumerable<EntityKey> objects, IEnumerable<ExportAction> actions);
		bool Export(IEnumerable<Entity> objects, IEnumerable<ExportAction> actions);
	}
}
