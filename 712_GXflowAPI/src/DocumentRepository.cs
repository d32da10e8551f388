/*
 * Session-scoped access to document definitions and document instances. Each query passes
 * SessionId to GXInterop and stores the returned status code in _error as an Error. Lists are
 * returned through ToList. A GXInterop.Exception becomes a plain Exception carrying only its
 * message, so its type and stack trace do not reach the caller. The methods without OrderBy
 * delegate with GXInterop.OrderNone.
 */
using System;
using System.Collections.Generic;
using GeneXus.Application;
using GXflow.Programs;

namespace GXflow.API
{
	public class DocumentRepository : Session
	{
		public DocumentRepository()
		{
		}

		public DocumentRepository( IGxContext context) : base( context)
		{
		}

		internal DocumentRepository( IGxContext context, string session) : base( context, session)
		{
		}

		public bool EnableDocuments
		{
			set {
				// Write-only. After the call, _error is set to code 0, and no status is read back.
				GXInterop.DRSetEnableDocuments( SessionId, value);
				_error = new Error( GXContext, 0);
			}
		}

		public List<DocumentDefinition> ListDocumentDefinitions( Filter filter)
		{
			return ListDocumentDefinitionsOrderBy( filter, GXInterop.OrderNone);
		}

		public List<DocumentDefinition> ListDocumentDefinitionsOrderBy( Filter filter, short order)
		{
			try {
				Collection<DocumentDefinition> documentDefinitions;
				short gxretval = GXInterop.DRListDocumentDefinitions( SessionId, filter, order, out documentDefinitions);
				_error = new Error( GXContext, gxretval);
				return documentDefinitions.ToList();
			}
			catch (GXInterop.Exception ex) {
				throw new Exception( ex.Message);
			}
		}

		public List<DocumentInstance> ListDocumentInstances( Filter filter)
		{
			return ListDocumentInstancesOrderBy( filter, GXInterop.OrderNone);
		}

		public List<DocumentInstance> ListDocumentInstancesOrderBy( Filter filter, short order)
		{
			try {
				Collection<DocumentInstance> documentInstances;
				short gxretval = GXInterop.DRListDocumentInstances( SessionId, filter, order, out documentInstances);
				_error = new Error( GXContext, gxretval);
				return documentInstances.ToList();
			}
			catch (GXInterop.Exception ex) {
				throw new Exception( ex.Message);
			}
		}

		public DocumentDefinition GetDocumentDefinitionById( long id)
		{
			try {
				DocumentDefinition documentDefinition;
				// The out value is returned as GXInterop produced it. _error holds this call's
				// status code, including when the definition is null.
				short gxretval = GXInterop.DRGetDocumentDefinitionById( SessionId, id, out documentDefinition);
				_error = new Error( GXContext, gxretval);
				return documentDefinition;
			}
			catch (GXInterop.Exception ex) {
				throw new Exception( ex.Message);
			}
		}

		public DocumentDefinition GetDocumentDefinitionByName( string name)
		{
			try {
				DocumentDefinition documentDefinition;
				short gxretval = GXInterop.DRGetDocumentDefinitionByName( SessionId, name, out documentDefinition);
				_error = new Error( GXContext, gxretval);
				return documentDefinition;
			}
			catch (GXInterop.Exception ex) {
				throw new Exception( ex.Message);
			}
		}

		/// <summary>
		/// Instances are addressed by id and version together.
		/// </summary>
		public DocumentInstance GetDocumentInstanceById( long id, int version)
		{
			try {
				DocumentInstance documentInstance;
				short gxretval = GXInterop.DRGetDocumentInstanceById( SessionId, id, version, out documentInstance);
				_error = new Error( GXContext, gxretval);
				return documentInstance;
			}
			catch (GXInterop.Exception ex) {
				throw new Exception( ex.Message);
			}
		}
	}
}
