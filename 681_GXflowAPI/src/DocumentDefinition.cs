/*
 * Describes a document type by id. Its name, file extension, MIME type and template id are filled
 * lazily or through the internal Load, and it creates document instances of that type for a
 * workitem. Creation passes this definition to GXInterop, stores the returned code as the error,
 * and returns the new instance taken from the out argument.
 */
namespace GXflow.API{
	public class DocumentDefinition: LazyLoading{


	#region attributes
		long _id;
		string _name;
		string _fileExtension;
		string _mimeType;
		long _templateId;
	#endregion

	#region properties

		public DocumentDefinition() : base(){
		}

		public DocumentDefinition(GeneXus.Application.IGxContext context) : base(context){
		}

		internal DocumentDefinition(GeneXus.Application.IGxContext context, long id) : base(context){
			_id = id;
		}

		public long Id{
			get{
				return _id;
			}
		}

		public string Name{
			get{
				LoadIfNeeded();
				return _name;
			}
		}

		public string FileExtension{
			get{
				LoadIfNeeded();
				return _fileExtension;
			}
		}

		public string MimeType{
			get{
				LoadIfNeeded();
				return _mimeType;
			}
		}

		/// <summary>
		/// True only for a positive template id. A template id of 0 or a negative one gives false,
		/// and 17 gives true.
		/// </summary>
		public bool hasTemplate{
			get{
				LoadIfNeeded();
				return _templateId > 0;
			}
		}
	#endregion
	#region methods

		internal override bool Load(){
			GXInterop.DocumentDefinitionLoad(this);
			return base.Load();
		}

		internal void Load(
			long id,
			string name,
			string fileExtension,
			string mimeType,
			long templateId
			){
			_id = id;
			_name = name;
			_fileExtension = fileExtension;
			_mimeType = mimeType;
			_templateId = templateId;
			// Sets the Loaded property directly instead of calling base.Load, so the values passed
			// in are treated as already loaded.
			Loaded = true;
		}

		public void Load(long id){
			_id = id;
			// Only the id changes here. Invalidating the lazy-loading state sends the lazily read
			// properties through LoadIfNeeded again for the new id.
			Invalidate();
		}

		public DocumentInstance CreateInstance(Workitem workitem, string  name){
            DocumentInstance l;
            
			short code = GXInterop.DocumentDefinitionCreateInstance(this, workitem, name, out l);
			_error = new Error(GXContext,code);
			return l;
		}

		public DocumentInstance CreateInstanceFromFile(Workitem workitem, string  name, string  file){
            DocumentInstance l;
            
			short code = GXInterop.DocumentDefinitionCreateInstanceFromFile(this, workitem, name, file, out l);
			_error = new Error(GXContext,code);
			return l;
		}
	#endregion
	}
}
