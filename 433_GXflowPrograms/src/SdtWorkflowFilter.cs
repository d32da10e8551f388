/*
 * Wraps a GXflow.API.Filter so GeneXus code can read and set workflow query criteria as gxTpr_
 * properties, each forwarding to the matching member of the wrapped filter. The wrapped filter is
 * created lazily: every member except the ExternalInstance setter checks the field first and
 * builds a new Filter from the current context when it is null, so no call order is needed before
 * use. Criteria whose API type is an object are exposed through Sdt wrapper classes. Getters put
 * the API object in a fresh wrapper, and setters take it back out of the wrapper's
 * ExternalInstance. save and load move the whole filter to and from an XML string.
 */
using System;
using GeneXus.Application;
using GXflow.API;
namespace GXflow.Programs {
	[Serializable]
	public class SdtWorkflowFilter : GeneXus.Utils.GxUserType, GeneXus.Utils.IGxExternalObject
	{
		/// <summary>
		/// Shared by every instance of this class and created empty on the first JsonMap call;
		/// being static, it is not part of the instance state that [Serializable] covers.
		/// </summary>
		private static System.Collections.Hashtable mapper;
		/// <summary>
		/// The wrapped API filter that every property and method reads and writes; it stays null
		/// until first access, or becomes null again when ExternalInstance is set to null, and the
		/// next access then builds a new one.
		/// </summary>
		protected GXflow.API.Filter WorkflowFilter_externalReference ;
		/// <summary>
		/// Leaves context as the base type holds it, so a Filter created lazily later receives that
		/// context.
		/// </summary>
		public SdtWorkflowFilter( )
		{
			initialize();
		}

		/// <summary>
		/// The context is stored before initialize runs, so any Filter created lazily afterwards is
		/// built with this context.
		/// </summary>
		public SdtWorkflowFilter( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		/// <summary>
		/// Creates the shared map on first use and returns the entry for value cast to String; a
		/// key with no entry yields null because the Hashtable indexer returns null for missing
		/// keys, while a null key throws ArgumentNullException.
		/// </summary>
		public override String JsonMap( string value )
		{
			if ( mapper == null )
			{
				mapper = new System.Collections.Hashtable();
			}
			return (String)(mapper[value]);
		}
		/// <summary>
		/// Resets the criteria on the wrapped filter, creating one first if none exists, so calling
		/// clear on a fresh object still leaves it holding a Filter instance.
		/// </summary>
		public void clear( )
		{
			if ( ( object ) ( WorkflowFilter_externalReference ) == null )
			{
				WorkflowFilter_externalReference = new GXflow.API.Filter( context ) ;
			}
			WorkflowFilter_externalReference.Clear();
			return  ;
		}

		/// <summary>
		/// Returns the XML text produced by the wrapped filter's ToXml; on an object never touched
		/// before, it first creates a filter and serializes that.
		/// </summary>
		public string save( )
		{
			if ( ( object ) ( WorkflowFilter_externalReference ) == null )
			{
				WorkflowFilter_externalReference = new GXflow.API.Filter( context ) ;
			}
			string gxTp_xml="";
			gxTp_xml = WorkflowFilter_externalReference.ToXml();
			string retval;
			retval = gxTp_xml;
			return  retval ;
		}

		/// <summary>
		/// Feeds the XML into the existing wrapped filter instead of replacing it, so anyone
		/// already holding that Filter through ExternalInstance keeps seeing the same object after
		/// the load.
		/// </summary>
		public void load( string gxTp_xml )
		{
			if ( ( object ) ( WorkflowFilter_externalReference ) == null )
			{
				WorkflowFilter_externalReference = new GXflow.API.Filter( context ) ;
			}
			WorkflowFilter_externalReference.FromXml(gxTp_xml);
			return  ;
		}

		/// <summary>
		/// Object-valued criteria all follow this pattern. Reading puts the filter's current User
		/// in a new SdtWorkflowUser built with this context, and writing stores the API object
		/// taken from the given wrapper's ExternalInstance.
		/// </summary>
		public SdtWorkflowUser gxTpr_User
		{
			get {
				if ( ( object ) ( WorkflowFilter_externalReference ) == null )
				{
					WorkflowFilter_externalReference = new GXflow.API.Filter( context ) ;
				}
				// A new wrapper is built on every read, so two reads return two different wrapper
				// objects around whatever Filter.User returns each time.
				SdtWorkflowUser sTmp3 = new SdtWorkflowUser (context);
				GXflow.API.User scmdbuf = WorkflowFilter_externalReference.User;
				sTmp3.ExternalInstance = scmdbuf;
				return sTmp3 ;
			}

			set {
				if ( ( object ) ( WorkflowFilter_externalReference ) == null )
				{
					WorkflowFilter_externalReference = new GXflow.API.Filter( context ) ;
				}
				SdtWorkflowUser externalParam45 = value;
				// A null value throws NullReferenceException here, and an ExternalInstance that is
				// not a GXflow.API.User throws InvalidCastException from the cast.
				GXflow.API.User scmdbuf = (GXflow.API.User)(externalParam45.ExternalInstance);
				WorkflowFilter_externalReference.User = scmdbuf;
			}

		}

		/// <summary>
		/// Same wrap-on-read, unwrap-on-write pattern as gxTpr_User, applied to the Role criterion.
		/// </summary>
		public SdtWorkflowRole gxTpr_Role
		{
			get {
				if ( ( object ) ( WorkflowFilter_externalReference ) == null )
				{
					WorkflowFilter_externalReference = new GXflow.API.Filter( context ) ;
				}
				SdtWorkflowRole sTmp4 = new SdtWorkflowRole (context);
				GXflow.API.Role scmdbuf = WorkflowFilter_externalReference.Role;
				sTmp4.ExternalInstance = scmdbuf;
				return sTmp4 ;
			}

			set {
				if ( ( object ) ( WorkflowFilter_externalReference ) == null )
				{
					WorkflowFilter_externalReference = new GXflow.API.Filter( context ) ;
				}
				SdtWorkflowRole externalParam46 = value;
				GXflow.API.Role scmdbuf = (GXflow.API.Role)(externalParam46.ExternalInstance);
				WorkflowFilter_externalReference.Role = scmdbuf;
			}

		}

		/// <summary>
		/// The OrganizationalUnit criterion is wrapped and unwrapped the same way.
		/// </summary>
		public SdtWorkflowOrganizationalUnit gxTpr_Organizationalunit
		{
			get {
				if ( ( object ) ( WorkflowFilter_externalReference ) == null )
				{
					WorkflowFilter_externalReference = new GXflow.API.Filter( context ) ;
				}
				SdtWorkflowOrganizationalUnit sTmp5 = new SdtWorkflowOrganizationalUnit (context);
				GXflow.API.OrganizationalUnit scmdbuf = WorkflowFilter_externalReference.OrganizationalUnit;
				sTmp5.ExternalInstance = scmdbuf;
				return sTmp5 ;
			}

			set {
				if ( ( object ) ( WorkflowFilter_externalReference ) == null )
				{
					WorkflowFilter_externalReference = new GXflow.API.Filter( context ) ;
				}
				SdtWorkflowOrganizationalUnit externalParam47 = value;
				GXflow.API.OrganizationalUnit scmdbuf = (GXflow.API.OrganizationalUnit)(externalParam47.ExternalInstance);
				WorkflowFilter_externalReference.OrganizationalUnit = scmdbuf;
			}

		}

		/// <summary>
		/// Assigning a freshly constructed SdtWorkflowOrganizationalUnitDefinition passes a new,
		/// empty API definition, because that wrapper's ExternalInstance getter creates one when
		/// its field is null.
		/// </summary>
		public SdtWorkflowOrganizationalUnitDefinition gxTpr_Organizationalunitdefinition
		{
			get {
				if ( ( object ) ( WorkflowFilter_externalReference ) == null )
				{
					WorkflowFilter_externalReference = new GXflow.API.Filter( context ) ;
				}
				SdtWorkflowOrganizationalUnitDefinition sTmp6 = new SdtWorkflowOrganizationalUnitDefinition (context);
				GXflow.API.OrganizationalUnitDefinition scmdbuf = WorkflowFilter_externalReference.OrganizationalUnitDefinition;
				sTmp6.ExternalInstance = scmdbuf;
				return sTmp6 ;
			}

			set {
				if ( ( object ) ( WorkflowFilter_externalReference ) == null )
				{
					WorkflowFilter_externalReference = new GXflow.API.Filter( context ) ;
				}
				SdtWorkflowOrganizationalUnitDefinition externalParam48 = value;
				GXflow.API.OrganizationalUnitDefinition scmdbuf = (GXflow.API.OrganizationalUnitDefinition)(externalParam48.ExternalInstance);
				WorkflowFilter_externalReference.OrganizationalUnitDefinition = scmdbuf;
			}

		}

		/// <summary>
		/// Scalar criteria such as State pass through unchanged in both directions; this class adds
		/// no validation or defaulting.
		/// </summary>
		public string gxTpr_State
		{
			get {
				if ( ( object ) ( WorkflowFilter_externalReference ) == null )
				{
					WorkflowFilter_externalReference = new GXflow.API.Filter( context ) ;
				}
				return WorkflowFilter_externalReference.State;
			}

			set {
				if ( ( object ) ( WorkflowFilter_externalReference ) == null )
				{
					WorkflowFilter_externalReference = new GXflow.API.Filter( context ) ;
				}
				WorkflowFilter_externalReference.State = value;
			}

		}

		/// <summary>
		/// The ProcessDefinition criterion is wrapped on read and unwrapped on write, as for
		/// gxTpr_User.
		/// </summary>
		public SdtWorkflowProcessDefinition gxTpr_Processdefinition
		{
			get {
				if ( ( object ) ( WorkflowFilter_externalReference ) == null )
				{
					WorkflowFilter_externalReference = new GXflow.API.Filter( context ) ;
				}
				SdtWorkflowProcessDefinition sTmp7 = new SdtWorkflowProcessDefinition (context);
				GXflow.API.ProcessDefinition scmdbuf = WorkflowFilter_externalReference.ProcessDefinition;
				sTmp7.ExternalInstance = scmdbuf;
				return sTmp7 ;
			}

			set {
				if ( ( object ) ( WorkflowFilter_externalReference ) == null )
				{
					WorkflowFilter_externalReference = new GXflow.API.Filter( context ) ;
				}
				SdtWorkflowProcessDefinition externalParam49 = value;
				GXflow.API.ProcessDefinition scmdbuf = (GXflow.API.ProcessDefinition)(externalParam49.ExternalInstance);
				WorkflowFilter_externalReference.ProcessDefinition = scmdbuf;
			}

		}

		/// <summary>
		/// The ProcessInstance criterion uses the same wrapper pattern; the setter casts to
		/// GXflow.API.ProcessInstance.
		/// </summary>
		public SdtWorkflowProcessInstance gxTpr_Processinstance
		{
			get {
				if ( ( object ) ( WorkflowFilter_externalReference ) == null )
				{
					WorkflowFilter_externalReference = new GXflow.API.Filter( context ) ;
				}
				SdtWorkflowProcessInstance sTmp8 = new SdtWorkflowProcessInstance (context);
				GXflow.API.ProcessInstance scmdbuf = WorkflowFilter_externalReference.ProcessInstance;
				sTmp8.ExternalInstance = scmdbuf;
				return sTmp8 ;
			}

			set {
				if ( ( object ) ( WorkflowFilter_externalReference ) == null )
				{
					WorkflowFilter_externalReference = new GXflow.API.Filter( context ) ;
				}
				SdtWorkflowProcessInstance externalParam50 = value;
				GXflow.API.ProcessInstance scmdbuf = (GXflow.API.ProcessInstance)(externalParam50.ExternalInstance);
				WorkflowFilter_externalReference.ProcessInstance = scmdbuf;
			}

		}

		/// <summary>
		/// Plain pass-through of Subject, so null or empty strings reach the filter as given.
		/// </summary>
		public string gxTpr_Subject
		{
			get {
				if ( ( object ) ( WorkflowFilter_externalReference ) == null )
				{
					WorkflowFilter_externalReference = new GXflow.API.Filter( context ) ;
				}
				return WorkflowFilter_externalReference.Subject;
			}

			set {
				if ( ( object ) ( WorkflowFilter_externalReference ) == null )
				{
					WorkflowFilter_externalReference = new GXflow.API.Filter( context ) ;
				}
				WorkflowFilter_externalReference.Subject = value;
			}

		}

		/// <summary>
		/// The Activity criterion uses the same wrapper pattern; each read returns a new
		/// SdtWorkflowActivity.
		/// </summary>
		public SdtWorkflowActivity gxTpr_Activity
		{
			get {
				if ( ( object ) ( WorkflowFilter_externalReference ) == null )
				{
					WorkflowFilter_externalReference = new GXflow.API.Filter( context ) ;
				}
				SdtWorkflowActivity sTmp9 = new SdtWorkflowActivity (context);
				GXflow.API.Activity scmdbuf = WorkflowFilter_externalReference.Activity;
				sTmp9.ExternalInstance = scmdbuf;
				return sTmp9 ;
			}

			set {
				if ( ( object ) ( WorkflowFilter_externalReference ) == null )
				{
					WorkflowFilter_externalReference = new GXflow.API.Filter( context ) ;
				}
				SdtWorkflowActivity externalParam51 = value;
				GXflow.API.Activity scmdbuf = (GXflow.API.Activity)(externalParam51.ExternalInstance);
				WorkflowFilter_externalReference.Activity = scmdbuf;
			}

		}

		/// <summary>
		/// From and To are stored as separate values; this wrapper does not check that From is not
		/// later than To.
		/// </summary>
		public DateTime gxTpr_From
		{
			get {
				if ( ( object ) ( WorkflowFilter_externalReference ) == null )
				{
					WorkflowFilter_externalReference = new GXflow.API.Filter( context ) ;
				}
				return WorkflowFilter_externalReference.From;
			}

			set {
				if ( ( object ) ( WorkflowFilter_externalReference ) == null )
				{
					WorkflowFilter_externalReference = new GXflow.API.Filter( context ) ;
				}
				WorkflowFilter_externalReference.From = value;
			}

		}

		public DateTime gxTpr_To
		{
			get {
				if ( ( object ) ( WorkflowFilter_externalReference ) == null )
				{
					WorkflowFilter_externalReference = new GXflow.API.Filter( context ) ;
				}
				return WorkflowFilter_externalReference.To;
			}

			set {
				if ( ( object ) ( WorkflowFilter_externalReference ) == null )
				{
					WorkflowFilter_externalReference = new GXflow.API.Filter( context ) ;
				}
				WorkflowFilter_externalReference.To = value;
			}

		}

		/// <summary>
		/// Priority is a short on both sides, so no conversion or range check happens here.
		/// </summary>
		public short gxTpr_Priority
		{
			get {
				if ( ( object ) ( WorkflowFilter_externalReference ) == null )
				{
					WorkflowFilter_externalReference = new GXflow.API.Filter( context ) ;
				}
				return WorkflowFilter_externalReference.Priority;
			}

			set {
				if ( ( object ) ( WorkflowFilter_externalReference ) == null )
				{
					WorkflowFilter_externalReference = new GXflow.API.Filter( context ) ;
				}
				WorkflowFilter_externalReference.Priority = value;
			}

		}

		public string gxTpr_Name
		{
			get {
				if ( ( object ) ( WorkflowFilter_externalReference ) == null )
				{
					WorkflowFilter_externalReference = new GXflow.API.Filter( context ) ;
				}
				return WorkflowFilter_externalReference.Name;
			}

			set {
				if ( ( object ) ( WorkflowFilter_externalReference ) == null )
				{
					WorkflowFilter_externalReference = new GXflow.API.Filter( context ) ;
				}
				WorkflowFilter_externalReference.Name = value;
			}

		}

		/// <summary>
		/// EventType and ObjectType are raw short codes passed through without interpretation.
		/// </summary>
		public short gxTpr_Eventtype
		{
			get {
				if ( ( object ) ( WorkflowFilter_externalReference ) == null )
				{
					WorkflowFilter_externalReference = new GXflow.API.Filter( context ) ;
				}
				return WorkflowFilter_externalReference.EventType;
			}

			set {
				if ( ( object ) ( WorkflowFilter_externalReference ) == null )
				{
					WorkflowFilter_externalReference = new GXflow.API.Filter( context ) ;
				}
				WorkflowFilter_externalReference.EventType = value;
			}

		}

		public short gxTpr_Objecttype
		{
			get {
				if ( ( object ) ( WorkflowFilter_externalReference ) == null )
				{
					WorkflowFilter_externalReference = new GXflow.API.Filter( context ) ;
				}
				return WorkflowFilter_externalReference.ObjectType;
			}

			set {
				if ( ( object ) ( WorkflowFilter_externalReference ) == null )
				{
					WorkflowFilter_externalReference = new GXflow.API.Filter( context ) ;
				}
				WorkflowFilter_externalReference.ObjectType = value;
			}

		}

		/// <summary>
		/// The DocumentDefinition criterion is wrapped on read and unwrapped on write, as for
		/// gxTpr_User.
		/// </summary>
		public SdtWorkflowDocumentDefinition gxTpr_Documentdefinition
		{
			get {
				if ( ( object ) ( WorkflowFilter_externalReference ) == null )
				{
					WorkflowFilter_externalReference = new GXflow.API.Filter( context ) ;
				}
				SdtWorkflowDocumentDefinition sTmp10 = new SdtWorkflowDocumentDefinition (context);
				GXflow.API.DocumentDefinition scmdbuf = WorkflowFilter_externalReference.DocumentDefinition;
				sTmp10.ExternalInstance = scmdbuf;
				return sTmp10 ;
			}

			set {
				if ( ( object ) ( WorkflowFilter_externalReference ) == null )
				{
					WorkflowFilter_externalReference = new GXflow.API.Filter( context ) ;
				}
				SdtWorkflowDocumentDefinition externalParam52 = value;
				GXflow.API.DocumentDefinition scmdbuf = (GXflow.API.DocumentDefinition)(externalParam52.ExternalInstance);
				WorkflowFilter_externalReference.DocumentDefinition = scmdbuf;
			}

		}

		/// <summary>
		/// WithWarning is a bool passed straight through to the filter.
		/// </summary>
		public bool gxTpr_Withwarning
		{
			get {
				if ( ( object ) ( WorkflowFilter_externalReference ) == null )
				{
					WorkflowFilter_externalReference = new GXflow.API.Filter( context ) ;
				}
				return WorkflowFilter_externalReference.WithWarning;
			}

			set {
				if ( ( object ) ( WorkflowFilter_externalReference ) == null )
				{
					WorkflowFilter_externalReference = new GXflow.API.Filter( context ) ;
				}
				WorkflowFilter_externalReference.WithWarning = value;
			}

		}

		/// <summary>
		/// The getter puts Filter.Restriction in a new SdtWorkflowRestriction, whose
		/// ExternalInstance setter stores the reference as given. Setting gxTpr_Name or gxTpr_Value
		/// on the returned wrapper therefore acts on that same API object.
		/// </summary>
		public SdtWorkflowRestriction gxTpr_Restriction
		{
			get {
				if ( ( object ) ( WorkflowFilter_externalReference ) == null )
				{
					WorkflowFilter_externalReference = new GXflow.API.Filter( context ) ;
				}
				SdtWorkflowRestriction sTmp11 = new SdtWorkflowRestriction (context);
				GXflow.API.Restriction scmdbuf = WorkflowFilter_externalReference.Restriction;
				sTmp11.ExternalInstance = scmdbuf;
				return sTmp11 ;
			}

			set {
				if ( ( object ) ( WorkflowFilter_externalReference ) == null )
				{
					WorkflowFilter_externalReference = new GXflow.API.Filter( context ) ;
				}
				SdtWorkflowRestriction externalParam53 = value;
				GXflow.API.Restriction scmdbuf = (GXflow.API.Restriction)(externalParam53.ExternalInstance);
				WorkflowFilter_externalReference.Restriction = scmdbuf;
			}

		}

		/// <summary>
		/// Start and Limit are longs handed to the filter unchanged; any meaning or bounds for them
		/// are applied outside this class.
		/// </summary>
		public long gxTpr_Start
		{
			get {
				if ( ( object ) ( WorkflowFilter_externalReference ) == null )
				{
					WorkflowFilter_externalReference = new GXflow.API.Filter( context ) ;
				}
				return WorkflowFilter_externalReference.Start;
			}

			set {
				if ( ( object ) ( WorkflowFilter_externalReference ) == null )
				{
					WorkflowFilter_externalReference = new GXflow.API.Filter( context ) ;
				}
				WorkflowFilter_externalReference.Start = value;
			}

		}

		public long gxTpr_Limit
		{
			get {
				if ( ( object ) ( WorkflowFilter_externalReference ) == null )
				{
					WorkflowFilter_externalReference = new GXflow.API.Filter( context ) ;
				}
				return WorkflowFilter_externalReference.Limit;
			}

			set {
				if ( ( object ) ( WorkflowFilter_externalReference ) == null )
				{
					WorkflowFilter_externalReference = new GXflow.API.Filter( context ) ;
				}
				WorkflowFilter_externalReference.Limit = value;
			}

		}

		/// <summary>
		/// CreatedFrom/CreatedTo and EndedFrom/EndedTo are two more pairs of DateTime bounds, each
		/// bound set independently of its partner.
		/// </summary>
		public DateTime gxTpr_Createdfrom
		{
			get {
				if ( ( object ) ( WorkflowFilter_externalReference ) == null )
				{
					WorkflowFilter_externalReference = new GXflow.API.Filter( context ) ;
				}
				return WorkflowFilter_externalReference.CreatedFrom;
			}

			set {
				if ( ( object ) ( WorkflowFilter_externalReference ) == null )
				{
					WorkflowFilter_externalReference = new GXflow.API.Filter( context ) ;
				}
				WorkflowFilter_externalReference.CreatedFrom = value;
			}

		}

		public DateTime gxTpr_Createdto
		{
			get {
				if ( ( object ) ( WorkflowFilter_externalReference ) == null )
				{
					WorkflowFilter_externalReference = new GXflow.API.Filter( context ) ;
				}
				return WorkflowFilter_externalReference.CreatedTo;
			}

			set {
				if ( ( object ) ( WorkflowFilter_externalReference ) == null )
				{
					WorkflowFilter_externalReference = new GXflow.API.Filter( context ) ;
				}
				WorkflowFilter_externalReference.CreatedTo = value;
			}

		}

		public DateTime gxTpr_Endedfrom
		{
			get {
				if ( ( object ) ( WorkflowFilter_externalReference ) == null )
				{
					WorkflowFilter_externalReference = new GXflow.API.Filter( context ) ;
				}
				return WorkflowFilter_externalReference.EndedFrom;
			}

			set {
				if ( ( object ) ( WorkflowFilter_externalReference ) == null )
				{
					WorkflowFilter_externalReference = new GXflow.API.Filter( context ) ;
				}
				WorkflowFilter_externalReference.EndedFrom = value;
			}

		}

		public DateTime gxTpr_Endedto
		{
			get {
				if ( ( object ) ( WorkflowFilter_externalReference ) == null )
				{
					WorkflowFilter_externalReference = new GXflow.API.Filter( context ) ;
				}
				return WorkflowFilter_externalReference.EndedTo;
			}

			set {
				if ( ( object ) ( WorkflowFilter_externalReference ) == null )
				{
					WorkflowFilter_externalReference = new GXflow.API.Filter( context ) ;
				}
				WorkflowFilter_externalReference.EndedTo = value;
			}

		}

		/// <summary>
		/// ApplicationDataName and ApplicationDataValue are separate strings; setting one does not
		/// touch the other.
		/// </summary>
		public string gxTpr_Applicationdataname
		{
			get {
				if ( ( object ) ( WorkflowFilter_externalReference ) == null )
				{
					WorkflowFilter_externalReference = new GXflow.API.Filter( context ) ;
				}
				return WorkflowFilter_externalReference.ApplicationDataName;
			}

			set {
				if ( ( object ) ( WorkflowFilter_externalReference ) == null )
				{
					WorkflowFilter_externalReference = new GXflow.API.Filter( context ) ;
				}
				WorkflowFilter_externalReference.ApplicationDataName = value;
			}

		}

		public string gxTpr_Applicationdatavalue
		{
			get {
				if ( ( object ) ( WorkflowFilter_externalReference ) == null )
				{
					WorkflowFilter_externalReference = new GXflow.API.Filter( context ) ;
				}
				return WorkflowFilter_externalReference.ApplicationDataValue;
			}

			set {
				if ( ( object ) ( WorkflowFilter_externalReference ) == null )
				{
					WorkflowFilter_externalReference = new GXflow.API.Filter( context ) ;
				}
				WorkflowFilter_externalReference.ApplicationDataValue = value;
			}

		}

		/// <summary>
		/// Search text is passed through unchanged, like the other string criteria.
		/// </summary>
		public string gxTpr_Search
		{
			get {
				if ( ( object ) ( WorkflowFilter_externalReference ) == null )
				{
					WorkflowFilter_externalReference = new GXflow.API.Filter( context ) ;
				}
				return WorkflowFilter_externalReference.Search;
			}

			set {
				if ( ( object ) ( WorkflowFilter_externalReference ) == null )
				{
					WorkflowFilter_externalReference = new GXflow.API.Filter( context ) ;
				}
				WorkflowFilter_externalReference.Search = value;
			}

		}

		/// <summary>
		/// The getter creates a Filter when needed, so it never returns null, even on a newly
		/// constructed wrapper.
		/// </summary>
		public Object ExternalInstance
		{
			get {
				if ( ( object ) ( WorkflowFilter_externalReference ) == null )
				{
					WorkflowFilter_externalReference = new GXflow.API.Filter( context ) ;
				}
				return WorkflowFilter_externalReference;
			}

			set {
				// There is no lazy creation here: the value is cast directly, so a non-Filter
				// object throws InvalidCastException, and null is accepted and makes the next
				// access build a fresh Filter.
				WorkflowFilter_externalReference = (GXflow.API.Filter)(value);
			}

		}

		/// <summary>
		/// Empty; both constructors call it, so it adds nothing to construction.
		/// </summary>
		public void initialize( )
		{
			return  ;
		}

	}

}
