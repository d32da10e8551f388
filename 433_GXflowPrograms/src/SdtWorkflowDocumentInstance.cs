/*
 * Wraps a GXflow.API.DocumentInstance so generated code can load a document version and read its
 * metadata. Through it, code can also read, check in, check out, share and remove the document and
 * change its attributes. Each member other than the constructors, JsonMap, initialize and the
 * ExternalInstance setter first creates the API object with the current context if the reference
 * is null, so all calls on one wrapper act on one API object. Operations that take users,
 * workitems, process instances or attributes unwrap each argument through its ExternalInstance and
 * cast it to the API type before forwarding. Getters for related objects build fresh wrappers on
 * each read, and the two list properties return external collections built around converted API
 * lists.
 */
using System;
using System.Collections;
using GeneXus.Utils;
namespace GXflow.Programs
{
	[Serializable]
	public class SdtWorkflowDocumentInstance : GeneXus.Utils.GxUserType, GeneXus.Utils.IGxExternalObject
	{
		/// <summary>
		/// Static table shared by all instances and created on the first JsonMap call.
		/// </summary>
		private static System.Collections.Hashtable mapper;
		/// <summary>
		/// The wrapped document. It is null until a member first needs it or ExternalInstance is
		/// set.
		/// </summary>
		protected GXflow.API.DocumentInstance WorkflowDocumentInstance_externalReference = null ;
		/// <summary>
		/// Leaves context unassigned, so a lazily created DocumentInstance gets whatever the
		/// inherited field holds.
		/// </summary>
		public SdtWorkflowDocumentInstance ()
		{
			initialize();
		}
		public SdtWorkflowDocumentInstance( GeneXus.Application.IGxContext context )
		{
			this.context = context;	
			initialize();
		}
		/// <summary>
		/// Nothing in this class adds entries, so the lookup returns null for any name.
		/// </summary>
		public override string JsonMap( string value )
		{
			if ( mapper == null )
			{
				mapper = new System.Collections.Hashtable();
			}
			return (string)mapper[value];
		}
		/// <summary>
		/// Id is a long and gxTpr_Version an int. load takes the same pair to pick a document and
		/// version.
		/// </summary>
		public long gxTpr_Id
		{
			get {
				if ( ( object ) ( WorkflowDocumentInstance_externalReference ) == null )
				{
					WorkflowDocumentInstance_externalReference = new GXflow.API.DocumentInstance(context);
				}
				return WorkflowDocumentInstance_externalReference.Id ;
			}

		}

		public int gxTpr_Version
		{
			get {
				if ( ( object ) ( WorkflowDocumentInstance_externalReference ) == null )
				{
					WorkflowDocumentInstance_externalReference = new GXflow.API.DocumentInstance(context);
				}
				return WorkflowDocumentInstance_externalReference.Version ;
			}

		}

		/// <summary>
		/// Name is the only document property here with a setter, and it writes straight through to
		/// the API object.
		/// </summary>
		public string gxTpr_Name
		{
			get {
				if ( ( object ) ( WorkflowDocumentInstance_externalReference ) == null )
				{
					WorkflowDocumentInstance_externalReference = new GXflow.API.DocumentInstance(context);
				}
				return WorkflowDocumentInstance_externalReference.Name ;
			}
			set {
				if ( ( object ) ( WorkflowDocumentInstance_externalReference ) == null )
				{
					WorkflowDocumentInstance_externalReference = new GXflow.API.DocumentInstance(context);
				}
				WorkflowDocumentInstance_externalReference.Name = value;
			}

		}

		public DateTime gxTpr_Created
		{
			get {
				if ( ( object ) ( WorkflowDocumentInstance_externalReference ) == null )
				{
					WorkflowDocumentInstance_externalReference = new GXflow.API.DocumentInstance(context);
				}
				return WorkflowDocumentInstance_externalReference.Created ;
			}

		}

		public DateTime gxTpr_Updated
		{
			get {
				if ( ( object ) ( WorkflowDocumentInstance_externalReference ) == null )
				{
					WorkflowDocumentInstance_externalReference = new GXflow.API.DocumentInstance(context);
				}
				return WorkflowDocumentInstance_externalReference.Updated ;
			}

		}

		public string gxTpr_Comments
		{
			get {
				if ( ( object ) ( WorkflowDocumentInstance_externalReference ) == null )
				{
					WorkflowDocumentInstance_externalReference = new GXflow.API.DocumentInstance(context);
				}
				return WorkflowDocumentInstance_externalReference.Comments ;
			}

		}

		public string gxTpr_State
		{
			get {
				if ( ( object ) ( WorkflowDocumentInstance_externalReference ) == null )
				{
					WorkflowDocumentInstance_externalReference = new GXflow.API.DocumentInstance(context);
				}
				return WorkflowDocumentInstance_externalReference.State ;
			}

		}

		/// <summary>
		/// A new SdtWorkflowUser wrapper is built around the API object's CheckedOutBy on each get.
		/// </summary>
		public SdtWorkflowUser gxTpr_Checkedoutby
		{
			get {
				if ( ( object ) ( WorkflowDocumentInstance_externalReference ) == null )
				{
					WorkflowDocumentInstance_externalReference = new GXflow.API.DocumentInstance(context);
				}
				GXflow.Programs.SdtWorkflowUser intValue;
				intValue =  new GXflow.Programs.SdtWorkflowUser(context) ;
				GXflow.API.User externalParm4;
				externalParm4 = ( GXflow.API.User ) ( WorkflowDocumentInstance_externalReference.CheckedOutBy);
				intValue.ExternalInstance = externalParm4;
				return intValue ;
			}

		}

		public DateTime gxTpr_Checkedoutat
		{
			get {
				if ( ( object ) ( WorkflowDocumentInstance_externalReference ) == null )
				{
					WorkflowDocumentInstance_externalReference = new GXflow.API.DocumentInstance(context);
				}
				return WorkflowDocumentInstance_externalReference.CheckedOutAt ;
			}

		}

		/// <summary>
		/// A new SdtWorkflowDocumentDefinition wraps DocumentDefinition on each get.
		/// gxTpr_Documentdefinitionid gives the id as a long without a wrapper.
		/// </summary>
		public SdtWorkflowDocumentDefinition gxTpr_Documentdefinition
		{
			get {
				if ( ( object ) ( WorkflowDocumentInstance_externalReference ) == null )
				{
					WorkflowDocumentInstance_externalReference = new GXflow.API.DocumentInstance(context);
				}
				GXflow.Programs.SdtWorkflowDocumentDefinition intValue;
				intValue =  new GXflow.Programs.SdtWorkflowDocumentDefinition(context) ;
				GXflow.API.DocumentDefinition externalParm5;
				externalParm5 = ( GXflow.API.DocumentDefinition ) ( WorkflowDocumentInstance_externalReference.DocumentDefinition);
				intValue.ExternalInstance = externalParm5;
				return intValue ;
			}

		}

		public long gxTpr_Documentdefinitionid
		{
			get {
				if ( ( object ) ( WorkflowDocumentInstance_externalReference ) == null )
				{
					WorkflowDocumentInstance_externalReference = new GXflow.API.DocumentInstance(context);
				}
				return WorkflowDocumentInstance_externalReference.DocumentDefinitionId ;
			}

		}

		/// <summary>
		/// Each get wraps the API Author in a new SdtWorkflowUser.
		/// </summary>
		public SdtWorkflowUser gxTpr_Author
		{
			get {
				if ( ( object ) ( WorkflowDocumentInstance_externalReference ) == null )
				{
					WorkflowDocumentInstance_externalReference = new GXflow.API.DocumentInstance(context);
				}
				GXflow.Programs.SdtWorkflowUser intValue;
				intValue =  new GXflow.Programs.SdtWorkflowUser(context) ;
				GXflow.API.User externalParm6;
				externalParm6 = WorkflowDocumentInstance_externalReference.Author;
				intValue.ExternalInstance = externalParm6;
				return intValue ;
			}

		}

		/// <summary>
		/// Each get wraps the API Error in a new SdtWorkflowError.
		/// </summary>
		public SdtWorkflowError gxTpr_Error
		{
			get {
				if ( ( object ) ( WorkflowDocumentInstance_externalReference ) == null )
				{
					WorkflowDocumentInstance_externalReference = new GXflow.API.DocumentInstance(context);
				}
				GXflow.Programs.SdtWorkflowError intValue;
				intValue =  new GXflow.Programs.SdtWorkflowError(context) ;
				GXflow.API.Error externalParm7;
				externalParm7 = ( GXflow.API.Error ) ( WorkflowDocumentInstance_externalReference.Error);
				intValue.ExternalInstance = externalParm7;
				return intValue ;
			}

		}

		public string gxTpr_Digitalsignature
		{
			get {
				if ( ( object ) ( WorkflowDocumentInstance_externalReference ) == null )
				{
					WorkflowDocumentInstance_externalReference = new GXflow.API.DocumentInstance(context);
				}
				return WorkflowDocumentInstance_externalReference.DigitalSignature ;
			}

		}

		/// <summary>
		/// Builds a new GxExternalCollection on each get. It is named with this class's name and
		/// namespace because the list holds DocumentInstance objects. Its ExternalInstance is set
		/// to the result of CollectionUtils.ConvertToInternal on the API Versions list, cast to
		/// IList.
		/// </summary>
		public IGxCollection gxTpr_Versions
		{
			get {
				if ( ( object ) ( WorkflowDocumentInstance_externalReference ) == null )
				{
					WorkflowDocumentInstance_externalReference = new GXflow.API.DocumentInstance(context);
				}
				IGxCollection intValue;
				intValue = new GxExternalCollection( context, "SdtWorkflowDocumentInstance", "GXflow.Programs");
				System.Collections.Generic.List<GXflow.API.DocumentInstance> externalParm8;
				externalParm8 = WorkflowDocumentInstance_externalReference.Versions;
				intValue.ExternalInstance = ( System.Collections.IList ) ( GeneXus.Utils.CollectionUtils.ConvertToInternal( typeof(System.Collections.Generic.List<GXflow.API.DocumentInstance>), externalParm8));
				return intValue ;
			}

		}

		/// <summary>
		/// Same pattern as gxTpr_Versions, but it uses the SdtWorkflowAttribute name because
		/// ExtendedAttributes is a list of API Attribute objects.
		/// </summary>
		public IGxCollection gxTpr_Extendedattributes
		{
			get {
				if ( ( object ) ( WorkflowDocumentInstance_externalReference ) == null )
				{
					WorkflowDocumentInstance_externalReference = new GXflow.API.DocumentInstance(context);
				}
				IGxCollection intValue;
				intValue = new GxExternalCollection( context, "SdtWorkflowAttribute", "GXflow.Programs");
				System.Collections.Generic.List<GXflow.API.Attribute> externalParm9;
				externalParm9 = WorkflowDocumentInstance_externalReference.ExtendedAttributes;
				intValue.ExternalInstance = ( System.Collections.IList ) ( GeneXus.Utils.CollectionUtils.ConvertToInternal( typeof(System.Collections.Generic.List<GXflow.API.Attribute>), externalParm9));
				return intValue ;
			}

		}

		/// <summary>
		/// The getter returns the wrapped document, creating it if needed. The setter casts to
		/// DocumentInstance, so another type throws InvalidCastException, while null makes the next
		/// access create a fresh object.
		/// </summary>
		public  Object ExternalInstance
		{
			get {
				if ( ( object ) ( WorkflowDocumentInstance_externalReference ) == null )
				{
					WorkflowDocumentInstance_externalReference = new GXflow.API.DocumentInstance(context);
				}
				return ( GXflow.API.DocumentInstance ) ( WorkflowDocumentInstance_externalReference ) ;
			}

			set {
				WorkflowDocumentInstance_externalReference = (GXflow.API.DocumentInstance)(value);
			}

		}

		/// <summary>
		/// Unwraps user and workitem to the API User and Workitem, then returns the string from
		/// Read for the target directory. A null user or workitem throws NullReferenceException
		/// before Read runs, and an ExternalInstance of another type throws InvalidCastException.
		/// </summary>
		public  string read( GXflow.Programs.SdtWorkflowUser gxTp_user ,
							 GXflow.Programs.SdtWorkflowWorkitem gxTp_workitem ,
							 string gxTp_targetDirectory )
		{
			if ( ( object ) ( WorkflowDocumentInstance_externalReference ) == null )
			{
				WorkflowDocumentInstance_externalReference = new GXflow.API.DocumentInstance(context);
			}
			string value ;
			GXflow.API.User externalParm10 ;
			externalParm10 = (GXflow.API.User)gxTp_user.ExternalInstance;
			GXflow.API.Workitem externalParm11 ;
			externalParm11 = (GXflow.API.Workitem)gxTp_workitem.ExternalInstance;
			value = WorkflowDocumentInstance_externalReference.Read( externalParm10,  externalParm11,  gxTp_targetDirectory);
			return value ;
		}

		/// <summary>
		/// Unwraps the arguments the same way as read, then passes the file path to CheckIn
		/// unchanged. Nothing is returned to the caller.
		/// </summary>
		public  void checkin( GXflow.Programs.SdtWorkflowUser gxTp_user ,
							  GXflow.Programs.SdtWorkflowWorkitem gxTp_workitem ,
							  string gxTp_file )
		{
			if ( ( object ) ( WorkflowDocumentInstance_externalReference ) == null )
			{
				WorkflowDocumentInstance_externalReference = new GXflow.API.DocumentInstance(context);
			}
			GXflow.API.User externalParm12 ;
			externalParm12 = (GXflow.API.User)gxTp_user.ExternalInstance;
			GXflow.API.Workitem externalParm13 ;
			externalParm13 = (GXflow.API.Workitem)gxTp_workitem.ExternalInstance;
			WorkflowDocumentInstance_externalReference.CheckIn( externalParm12,  externalParm13,  gxTp_file);
			return  ;
		}

		/// <summary>
		/// Unwraps user and workitem as in read, and returns the string from CheckOut for the given
		/// target directory.
		/// </summary>
		public  string checkout( GXflow.Programs.SdtWorkflowUser gxTp_user ,
								 GXflow.Programs.SdtWorkflowWorkitem gxTp_workitem ,
								 string gxTp_targetDirectory )
		{
			if ( ( object ) ( WorkflowDocumentInstance_externalReference ) == null )
			{
				WorkflowDocumentInstance_externalReference = new GXflow.API.DocumentInstance(context);
			}
			string value ;
			GXflow.API.User externalParm14 ;
			externalParm14 = (GXflow.API.User)gxTp_user.ExternalInstance;
			GXflow.API.Workitem externalParm15 ;
			externalParm15 = (GXflow.API.Workitem)gxTp_workitem.ExternalInstance;
			value = WorkflowDocumentInstance_externalReference.CheckOut( externalParm14,  externalParm15,  gxTp_targetDirectory);
			return value ;
		}

		/// <summary>
		/// Only the user is unwrapped and passed to UndoCheckOut; no workitem is involved.
		/// </summary>
		public  void undocheckout( GXflow.Programs.SdtWorkflowUser gxTp_user )
		{
			if ( ( object ) ( WorkflowDocumentInstance_externalReference ) == null )
			{
				WorkflowDocumentInstance_externalReference = new GXflow.API.DocumentInstance(context);
			}
			GXflow.API.User externalParm16 ;
			externalParm16 = (GXflow.API.User)gxTp_user.ExternalInstance;
			WorkflowDocumentInstance_externalReference.UndoCheckOut( externalParm16);
			return  ;
		}

		/// <summary>
		/// Forwards id and version to Load. Properties read afterwards on this wrapper come from
		/// the same API object that Load was called on.
		/// </summary>
		public  void load( long gxTp_id ,
						   int gxTp_version )
		{
			if ( ( object ) ( WorkflowDocumentInstance_externalReference ) == null )
			{
				WorkflowDocumentInstance_externalReference = new GXflow.API.DocumentInstance(context);
			}
			WorkflowDocumentInstance_externalReference.Load( gxTp_id,  gxTp_version);
			return  ;
		}

		/// <summary>
		/// Unwraps the process instance argument to the API ProcessInstance before calling Share. A
		/// null argument throws NullReferenceException.
		/// </summary>
		public  void share( GXflow.Programs.SdtWorkflowProcessInstance gxTp_processinstance )
		{
			if ( ( object ) ( WorkflowDocumentInstance_externalReference ) == null )
			{
				WorkflowDocumentInstance_externalReference = new GXflow.API.DocumentInstance(context);
			}
			GXflow.API.ProcessInstance externalParm17 ;
			externalParm17 = (GXflow.API.ProcessInstance)gxTp_processinstance.ExternalInstance;
			WorkflowDocumentInstance_externalReference.Share( externalParm17);
			return  ;
		}

		/// <summary>
		/// Takes a user rather than an index and forwards the unwrapped API User to Remove.
		/// </summary>
		public  void remove( GXflow.Programs.SdtWorkflowUser gxTp_user )
		{
			if ( ( object ) ( WorkflowDocumentInstance_externalReference ) == null )
			{
				WorkflowDocumentInstance_externalReference = new GXflow.API.DocumentInstance(context);
			}
			GXflow.API.User externalParm18 ;
			externalParm18 = (GXflow.API.User)gxTp_user.ExternalInstance;
			WorkflowDocumentInstance_externalReference.Remove( externalParm18);
			return  ;
		}

		/// <summary>
		/// Unwraps the attribute through its ExternalInstance and forwards it to AddAttribute.
		/// removeattribute below mirrors this with RemoveAttribute.
		/// </summary>
		public  void addattribute( GXflow.Programs.SdtWorkflowAttribute gxTp_attribute )
		{
			if ( ( object ) ( WorkflowDocumentInstance_externalReference ) == null )
			{
				WorkflowDocumentInstance_externalReference = new GXflow.API.DocumentInstance(context);
			}
			GXflow.API.Attribute externalParm19 ;
			externalParm19 = (GXflow.API.Attribute)gxTp_attribute.ExternalInstance;
			WorkflowDocumentInstance_externalReference.AddAttribute( externalParm19);
			return  ;
		}

		public  void removeattribute( GXflow.Programs.SdtWorkflowAttribute gxTp_attribute )
		{
			if ( ( object ) ( WorkflowDocumentInstance_externalReference ) == null )
			{
				WorkflowDocumentInstance_externalReference = new GXflow.API.DocumentInstance(context);
			}
			GXflow.API.Attribute externalParm20 ;
			externalParm20 = (GXflow.API.Attribute)gxTp_attribute.ExternalInstance;
			WorkflowDocumentInstance_externalReference.RemoveAttribute( externalParm20);
			return  ;
		}

		/// <summary>
		/// Empty; both constructors call it.
		/// </summary>
		public  void initialize( )
		{
			return  ;
		}

	}
}
