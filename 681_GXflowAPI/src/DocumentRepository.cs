/*
 * A document repository bound to the session id held by the Session base. It can switch document
 * handling on, list document definitions and instances with an optional ordering, and look up a
 * definition by id or by name, or an instance by id and version. Every call passes SessionId to
 * GXInterop, keeps the returned code as the error, and returns what interop wrote to the out
 * argument. Interop exceptions are written to debug output and rethrown as a System.Exception with
 * only the message.
 */
using System;
using System.Diagnostics;
using System.Collections.Generic;

namespace GXflow.API{
	public class DocumentRepository: Session{

	#region progperties

		public DocumentRepository() : base(){
		}

		public DocumentRepository(GeneXus.Application.IGxContext context) : base(context){
		}

		internal DocumentRepository(GeneXus.Application.IGxContext context, string session) : base(context, session){

		}

		public bool EnableDocuments{
			set{
				// This property is write-only. The interop result is not read, and code 0 is
				// recorded as the error.
				GXInterop.DRSetEnableDocuments(SessionId, value);
				_error = new Error(GXContext,0);
			}
		}

		public List<DocumentDefinition> ListDocumentDefinitions(Filter  filter){
			// Shorthand for the ordered variant, called with GXInterop.OrderNone.
			return ListDocumentDefinitionsOrderBy(filter, 
			GXInterop.OrderNone);
		}

		public List<DocumentDefinition> ListDocumentDefinitionsOrderBy(Filter  filter, short order){
                try{
				Collection<DocumentDefinition> collOut;
				short code = GXInterop.DRListDocumentDefinitions(SessionId, filter, order, out collOut);
				_error = new Error(GXContext,code);
				return collOut.ToList();
			}
			catch(GXInterop.Exception e){
				Debug.Write(e.Message);
				throw new System.Exception(e.Message);
			}

		}

		public List<DocumentInstance> ListDocumentInstances(Filter  filter){
			// Shorthand for ListDocumentInstancesOrderBy, called with GXInterop.OrderNone.
			return ListDocumentInstancesOrderBy(filter, 
			GXInterop.OrderNone);
		}

		public List<DocumentInstance> ListDocumentInstancesOrderBy(Filter  filter, short order){
                try{
				Collection<DocumentInstance> collOut;
				short code = GXInterop.DRListDocumentInstances(SessionId, filter, order, out collOut);
				_error = new Error(GXContext,code);
				return collOut.ToList();
			}
			catch(GXInterop.Exception e){
				Debug.Write(e.Message);
				throw new System.Exception(e.Message);
			}

		}

		public DocumentDefinition GetDocumentDefinitionById(long  id){
            try{
					DocumentDefinition l;
					short code = GXInterop.DRGetDocumentDefinitionById(SessionId, id, out l);
					_error = new Error(GXContext,code);
					return l;
			}
			catch(GXInterop.Exception e){
				Debug.Write(e.Message);
				throw new System.Exception(e.Message);
			}
		}

		public DocumentDefinition GetDocumentDefinitionByName(string  name){
            try{
					DocumentDefinition l;
					short code = GXInterop.DRGetDocumentDefinitionByName(SessionId, name, out l);
					_error = new Error(GXContext,code);
					return l;
			}
			catch(GXInterop.Exception e){
				Debug.Write(e.Message);
				throw new System.Exception(e.Message);
			}
		}

		/// <summary>
		/// Instances are looked up by id and version together, which matches DocumentInstance's
		/// key.
		/// </summary>
		public DocumentInstance GetDocumentInstanceById(long  id, int  version){
            try{
					DocumentInstance l;
					short code = GXInterop.DRGetDocumentInstanceById(SessionId, id, version, out l);
					_error = new Error(GXContext,code);
					return l;
			}
			catch(GXInterop.Exception e){
				Debug.Write(e.Message);
				throw new System.Exception(e.Message);
			}

		}
	#endregion

	}


}
