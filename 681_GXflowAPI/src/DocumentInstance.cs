/*
 * Represents one version of a stored document, keyed by id and version together. Through GXInterop
 * it handles reading, checkout and check-in, sharing, removal and attribute changes. Descriptive
 * fields come through the lazy-loading base or the internal Load, while the version history and
 * extended attributes are fetched separately on first use and cached. Each operation stores the
 * interop return code as the instance's error. Interop exceptions are written to debug output and
 * rethrown as a plain System.Exception with the same message.
 */
using System;
using System.Diagnostics;
using System.Collections.Generic;

namespace GXflow.API{
	public class DocumentInstance: LazyLoading{

	#region attributes
		long _id;
		int _version;
		/// <summary>
		/// Cached version list. It stays null until Versions is first read, and this class never
		/// assigns it again afterwards.
		/// </summary>
		Collection<DocumentInstance> _versions;
		string _name;
		string _comments;
		DateTime _created;
		DateTime _updated;
		DateTime _checkedOutAt;
		User _checkedOutBy;
		string _state;
		DocumentDefinition _documentDefinition;
		long _documentDefinitionId;
		User _author;
		string _authorId;
		string _digitalSignature;
		Collection<Attribute> _extendedAttributes;
	#endregion

	#region properties

		public DocumentInstance() : base(){
		}

		public DocumentInstance(GeneXus.Application.IGxContext context) : base(context){
		}

		internal DocumentInstance(GeneXus.Application.IGxContext context, long id, int version) : base(context){
			_id = id;
			_version = version;
		}

		public long Id{
			get{
				return _id;
			}
		}

		public int Version{
			get{
				return _version;
			}
		}

		public List<DocumentInstance> Versions{
			get{
				// The first read fetches the versions from interop. Later reads reuse the cached
				// collection and return its same backing list.
				if(_versions == null)_versions = GXInterop.DocumentInstanceGetVersions(this);
				return _versions.ToList();
			}
		}

		public List<Attribute> ExtendedAttributes{
			get{
				// Cached the same way as Versions: it is fetched once, and the list returned is
				// the collection's own backing list.
				if(_extendedAttributes == null)_extendedAttributes = GXInterop.DocumentInstanceGetExtendedAttributes(this);
				return _extendedAttributes.ToList();
			}
		}

		public string Name{
			get{
				LoadIfNeeded();
				return _name;
			}
			set{
				GXInterop.DocumentInstanceRename(this, value);
			}
		}

		public DateTime Created{
			get{
				LoadIfNeeded();
				return _created;
			}
		}

		public DateTime Updated{
			get{
				LoadIfNeeded();
				return _updated;
			}
		}

		public string Comments{
			get{
				LoadIfNeeded();
				return _comments;
			}
		}

		public string State{
			get{
				LoadIfNeeded();
				return _state;
			}
		}

		public User CheckedOutBy{
			get{
				LoadIfNeeded();
				return _checkedOutBy;
			}
		}

		public DateTime CheckedOutAt{
			get{
				LoadIfNeeded();
				return _checkedOutAt;
			}
		}

		/// <summary>
		/// The definition wrapper and both user wrappers are created by the internal Load from the
		/// ids it receives, with no lookup at that point.
		/// </summary>
		public DocumentDefinition DocumentDefinition{
			get{
				LoadIfNeeded();
				return _documentDefinition;
			}
		}

		public long DocumentDefinitionId{
			get{
				LoadIfNeeded();
				return _documentDefinitionId;
			}
		}

		public User Author{
			get{
				LoadIfNeeded();
				return _author;
			}
		}

		public string DigitalSignature{
			get{
				LoadIfNeeded();
				return _digitalSignature;
			}
		}
	#endregion
	#region methods

		internal override bool Load(){
			GXInterop.DocumentInstanceLoad(this);
			return base.Load();
		}

		public void Load(long id, int version){
			_id = id;
			_version = version;
			Invalidate();
		}

		/// <summary>
		/// Requires name, authorId, state and comments to be non-null, because each of them is
		/// trimmed. digitalSignature is stored untrimmed.
		/// </summary>
		internal void Load(long id, 
			int  version, 
			string name, 
			string  state, 
			string  authorId, 
			DateTime  created, 
			DateTime  updated, 
			long  documentDefinitionId, 
			string  checkedOutBy, 
			DateTime checkedOutAt, 
			string comments,
			string digitalSignature){

			_id = id;
			_version = version;
			_name = name.Trim();
			_authorId = authorId.Trim();
			_state = state.Trim();
			// The author and the checkout user become User wrappers built from the ids as passed
			// in. documentDefinitionId becomes a DocumentDefinition wrapper.
			_author = new User(GXContext, authorId);
			_created = created;
			_updated = updated;
			_documentDefinitionId= documentDefinitionId;
			_documentDefinition= new DocumentDefinition(GXContext, documentDefinitionId);
			_checkedOutBy= new User(GXContext, checkedOutBy);
			_checkedOutAt = checkedOutAt;
			_comments = comments.Trim();
			_digitalSignature = digitalSignature;
			base.Load();
		}

		public string Read(User  user, Workitem  workitem, string  targetDirectory){
			try{
				string  file;
				// The path of the read file comes back through the out argument and is returned
				// whatever the code is, so callers check the error to tell success from failure.
				short code = GXInterop.DocumentInstanceRead(this, user, workitem, targetDirectory, out file);
				_error = new Error(GXContext,code);
				return file;
			}
			catch(GXInterop.Exception e){
				Debug.Write(e.Message);
				throw new System.Exception(e.Message);
			}

		}

		public void CheckIn(User  user, Workitem  workitem, string  file){
			try{
			short code = GXInterop.DocumentInstanceCheckIn(this, user, workitem, file);
                // Invalidating right after check-in means later reads of the lazy fields do not
                // return the values cached before the check-in.
                Invalidate();
			_error = new Error(GXContext,code);
			}
			catch(GXInterop.Exception e){
				Debug.Write(e.Message);
				throw new System.Exception(e.Message);
			}
		}
        
        public void CheckInWithSignature(User  user, Workitem  workitem, string  file, string signature, string certificate)
        {
            try
            {
                short code = GXInterop.DocumentInstanceCheckInWithSignature(this, user, workitem, file, signature, certificate);
                Invalidate();
                _error = new Error(GXContext, code);
            }
            catch (GXInterop.Exception e)
            {
                Debug.Write(e.Message);
                throw new System.Exception(e.Message);
            }
        }

		public string CheckOut(User  user, Workitem  workitem, string  targetDirectory){
			try{
				string  file;
				short code = GXInterop.DocumentInstanceCheckOut(this, user, workitem, targetDirectory, out file);
				// Checkout also invalidates, so CheckedOutBy and CheckedOutAt go through the lazy
				// load again on their next read.
				Invalidate();
				_error = new Error(GXContext,code);
				return file;
			}
			catch(GXInterop.Exception e){
				Debug.Write(e.Message);
				throw new System.Exception(e.Message);
			}

		}

		public void UndoCheckOut(User  user){
			try{
				short code = GXInterop.DocumentInstanceUndoCheckOut(this, user);
				// Undoing a checkout invalidates as well, for the same reason as CheckOut.
				Invalidate();
				_error = new Error(GXContext,code);
			}
			catch(GXInterop.Exception e){
				Debug.Write(e.Message);
				throw new System.Exception(e.Message);
			}
		}

		public void Share(ProcessInstance  processInstance){
			try{
				// Share, Remove and the two attribute methods do not invalidate. Cached fields,
				// including any cached ExtendedAttributes list, stay as they were.
				short code = GXInterop.DocumentInstanceShare(this, processInstance);
				_error = new Error(GXContext,code);
			}
			catch(GXInterop.Exception e){
				Debug.Write(e.Message);
				throw new System.Exception(e.Message);
			}

		}

		public void Remove(User  user){
			try{
				short code = GXInterop.DocumentInstanceRemove(this, user);
				_error = new Error(GXContext,code);
			}
			catch(GXInterop.Exception e){
				Debug.Write(e.Message);
				throw new System.Exception(e.Message);
			}

		}

		public void AddAttribute(API.Attribute  attribute){
			try{
				short code = GXInterop.DocumentInstanceAddAttribute(this, attribute);
				_error = new Error(GXContext,code);
			}
			catch(GXInterop.Exception e){
				Debug.Write(e.Message);
				throw new System.Exception(e.Message);
			}

		}
		public void RemoveAttribute(API.Attribute  attribute){
			try{
				short code = GXInterop.DocumentInstanceRemoveAttribute(this, attribute);
				_error = new Error(GXContext,code);
			}
			catch(GXInterop.Exception e){
				Debug.Write(e.Message);
				throw new System.Exception(e.Message);
			}

		}
	#endregion
	}
}
