/*
 * Wraps one GXflow.API.ApplicationData object so GeneXus generated code can use it as a user type.
 * The protected reference field is the only per-instance state. Each method and property getter
 * first creates an ApplicationData with the current context if that field is still null, then
 * forwards to it, so all reads and writes through one wrapper act on the same API object.
 * Properties that return other workflow types build a new wrapper on every get and point its
 * ExternalInstance at the matching API object. Setting ExternalInstance swaps in an existing API
 * object, and later forwarding goes to that object.
 */
using System;
using System.Collections;
using GeneXus.Utils;
namespace GXflow.Programs
{
	[Serializable]
	public class SdtWorkflowApplicationData : GeneXus.Utils.GxUserType, GeneXus.Utils.IGxExternalObject
	{
		/// <summary>
		/// Static, so one table is shared by all instances of this class; JsonMap creates it on
		/// first use.
		/// </summary>
		private static System.Collections.Hashtable mapper;
		/// <summary>
		/// The wrapped API object. It stays null until a member first needs it or ExternalInstance
		/// is set, and every forwarded call goes to it.
		/// </summary>
		protected GXflow.API.ApplicationData WorkflowApplicationData_externalReference = null ;
		/// <summary>
		/// Does not assign context, so an API object created lazily later receives whatever the
		/// inherited context field holds at that moment.
		/// </summary>
		public SdtWorkflowApplicationData ()
		{
			initialize();
		}
		/// <summary>
		/// Stores the context before any API object exists, so a lazily created ApplicationData is
		/// bound to it.
		/// </summary>
		public SdtWorkflowApplicationData( GeneXus.Application.IGxContext context )
		{
			this.context = context;	
			initialize();
		}
		/// <summary>
		/// Looks the name up in the shared static table. Nothing in this class adds entries, so the
		/// Hashtable indexer yields null for any name and the cast returns null.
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
		/// Passes the index to ApplicationData.GetValue and returns its string unchanged. The index
		/// is a short, so only values from -32768 to 32767 can be passed.
		/// </summary>
		public  string getvalue( short gxTp_index )
		{
			// The cast to object makes this a reference comparison that skips any overloaded == on
			// the API type. A null reference is replaced by a new ApplicationData bound to
			// context, so a first call on a fresh wrapper works on a newly built API object
			// instead of throwing.
			if ( ( object ) ( WorkflowApplicationData_externalReference ) == null )
			{
				WorkflowApplicationData_externalReference = new GXflow.API.ApplicationData(context);
			}
			string value ;
			value = WorkflowApplicationData_externalReference.GetValue( gxTp_index);
			return value ;
		}

		/// <summary>
		/// Index and value go through without conversion; for example, setvalue(2, "abc") reaches
		/// the API as SetValue(2, "abc").
		/// </summary>
		public  void setvalue( short gxTp_index ,
							   string gxTp_value )
		{
			if ( ( object ) ( WorkflowApplicationData_externalReference ) == null )
			{
				WorkflowApplicationData_externalReference = new GXflow.API.ApplicationData(context);
			}
			WorkflowApplicationData_externalReference.SetValue( gxTp_index,  gxTp_value);
			return  ;
		}

		public  void add( string gxTp_value )
		{
			if ( ( object ) ( WorkflowApplicationData_externalReference ) == null )
			{
				WorkflowApplicationData_externalReference = new GXflow.API.ApplicationData(context);
			}
			WorkflowApplicationData_externalReference.Add( gxTp_value);
			return  ;
		}

		/// <summary>
		/// The wrapper keeps no indexes of its own, so gxTpr_Count read afterwards shows whatever
		/// the API object reports after Remove.
		/// </summary>
		public  void remove( short gxTp_index )
		{
			if ( ( object ) ( WorkflowApplicationData_externalReference ) == null )
			{
				WorkflowApplicationData_externalReference = new GXflow.API.ApplicationData(context);
			}
			WorkflowApplicationData_externalReference.Remove( gxTp_index);
			return  ;
		}

		public  void clear( )
		{
			if ( ( object ) ( WorkflowApplicationData_externalReference ) == null )
			{
				WorkflowApplicationData_externalReference = new GXflow.API.ApplicationData(context);
			}
			WorkflowApplicationData_externalReference.Clear();
			return  ;
		}

		/// <summary>
		/// Builds a new SdtWorkflowApplicationDataDefinition on each get and points it at the API
		/// object's ApplicationDataDefinition, so two reads give two distinct wrappers. If that
		/// definition is null, the wrapper stores null, and its own getters then create a fresh
		/// ApplicationDataDefinition lazily.
		/// </summary>
		public SdtWorkflowApplicationDataDefinition gxTpr_Applicationdatadefinition
		{
			get {
				if ( ( object ) ( WorkflowApplicationData_externalReference ) == null )
				{
					WorkflowApplicationData_externalReference = new GXflow.API.ApplicationData(context);
				}
				GXflow.Programs.SdtWorkflowApplicationDataDefinition intValue;
				intValue =  new GXflow.Programs.SdtWorkflowApplicationDataDefinition(context) ;
				GXflow.API.ApplicationDataDefinition externalParm0;
				externalParm0 = WorkflowApplicationData_externalReference.ApplicationDataDefinition;
				intValue.ExternalInstance = externalParm0;
				return intValue ;
			}

		}

		/// <summary>
		/// Both get and set go straight to CharacterValue. The wrapper keeps no copy, so the
		/// numeric, date and boolean properties below follow the same pass-through pattern.
		/// </summary>
		public string gxTpr_Charactervalue
		{
			get {
				if ( ( object ) ( WorkflowApplicationData_externalReference ) == null )
				{
					WorkflowApplicationData_externalReference = new GXflow.API.ApplicationData(context);
				}
				return WorkflowApplicationData_externalReference.CharacterValue ;
			}
			set {
				if ( ( object ) ( WorkflowApplicationData_externalReference ) == null )
				{
					WorkflowApplicationData_externalReference = new GXflow.API.ApplicationData(context);
				}
				WorkflowApplicationData_externalReference.CharacterValue = value;
			}

		}

		public decimal gxTpr_Numericvalue
		{
			get {
				if ( ( object ) ( WorkflowApplicationData_externalReference ) == null )
				{
					WorkflowApplicationData_externalReference = new GXflow.API.ApplicationData(context);
				}
				return WorkflowApplicationData_externalReference.NumericValue ;
			}
			set {
				if ( ( object ) ( WorkflowApplicationData_externalReference ) == null )
				{
					WorkflowApplicationData_externalReference = new GXflow.API.ApplicationData(context);
				}
				WorkflowApplicationData_externalReference.NumericValue = value;
			}

		}

		/// <summary>
		/// Datetimevalue and Datevalue map to the separate API members DateTimeValue and DateValue,
		/// although both are typed DateTime here.
		/// </summary>
		public DateTime gxTpr_Datetimevalue
		{
			get {
				if ( ( object ) ( WorkflowApplicationData_externalReference ) == null )
				{
					WorkflowApplicationData_externalReference = new GXflow.API.ApplicationData(context);
				}
				return WorkflowApplicationData_externalReference.DateTimeValue ;
			}
			set {
				if ( ( object ) ( WorkflowApplicationData_externalReference ) == null )
				{
					WorkflowApplicationData_externalReference = new GXflow.API.ApplicationData(context);
				}
				WorkflowApplicationData_externalReference.DateTimeValue = value;
			}

		}

		public DateTime gxTpr_Datevalue
		{
			get {
				if ( ( object ) ( WorkflowApplicationData_externalReference ) == null )
				{
					WorkflowApplicationData_externalReference = new GXflow.API.ApplicationData(context);
				}
				return WorkflowApplicationData_externalReference.DateValue ;
			}
			set {
				if ( ( object ) ( WorkflowApplicationData_externalReference ) == null )
				{
					WorkflowApplicationData_externalReference = new GXflow.API.ApplicationData(context);
				}
				WorkflowApplicationData_externalReference.DateValue = value;
			}

		}

		public string gxTpr_Value
		{
			get {
				if ( ( object ) ( WorkflowApplicationData_externalReference ) == null )
				{
					WorkflowApplicationData_externalReference = new GXflow.API.ApplicationData(context);
				}
				return WorkflowApplicationData_externalReference.Value ;
			}
			set {
				if ( ( object ) ( WorkflowApplicationData_externalReference ) == null )
				{
					WorkflowApplicationData_externalReference = new GXflow.API.ApplicationData(context);
				}
				WorkflowApplicationData_externalReference.Value = value;
			}

		}

		/// <summary>
		/// Read-only. Name, Length, Type, Count and Dimension have no setters here, so they change
		/// only through the API object.
		/// </summary>
		public string gxTpr_Name
		{
			get {
				if ( ( object ) ( WorkflowApplicationData_externalReference ) == null )
				{
					WorkflowApplicationData_externalReference = new GXflow.API.ApplicationData(context);
				}
				return WorkflowApplicationData_externalReference.Name ;
			}

		}

		public short gxTpr_Length
		{
			get {
				if ( ( object ) ( WorkflowApplicationData_externalReference ) == null )
				{
					WorkflowApplicationData_externalReference = new GXflow.API.ApplicationData(context);
				}
				return WorkflowApplicationData_externalReference.Length ;
			}

		}

		public string gxTpr_Type
		{
			get {
				if ( ( object ) ( WorkflowApplicationData_externalReference ) == null )
				{
					WorkflowApplicationData_externalReference = new GXflow.API.ApplicationData(context);
				}
				return WorkflowApplicationData_externalReference.Type ;
			}

		}

		public short gxTpr_Count
		{
			get {
				if ( ( object ) ( WorkflowApplicationData_externalReference ) == null )
				{
					WorkflowApplicationData_externalReference = new GXflow.API.ApplicationData(context);
				}
				return WorkflowApplicationData_externalReference.Count ;
			}

		}

		public short gxTpr_Dimension
		{
			get {
				if ( ( object ) ( WorkflowApplicationData_externalReference ) == null )
				{
					WorkflowApplicationData_externalReference = new GXflow.API.ApplicationData(context);
				}
				return WorkflowApplicationData_externalReference.Dimension ;
			}

		}

		/// <summary>
		/// A new SdtWorkflowError wrapper is built around the API object's Error on each get.
		/// </summary>
		public SdtWorkflowError gxTpr_Error
		{
			get {
				if ( ( object ) ( WorkflowApplicationData_externalReference ) == null )
				{
					WorkflowApplicationData_externalReference = new GXflow.API.ApplicationData(context);
				}
				GXflow.Programs.SdtWorkflowError intValue;
				intValue =  new GXflow.Programs.SdtWorkflowError(context) ;
				GXflow.API.Error externalParm1;
				externalParm1 = ( GXflow.API.Error ) ( WorkflowApplicationData_externalReference.Error);
				intValue.ExternalInstance = externalParm1;
				return intValue ;
			}

		}

		public bool gxTpr_Booleanvalue
		{
			get {
				if ( ( object ) ( WorkflowApplicationData_externalReference ) == null )
				{
					WorkflowApplicationData_externalReference = new GXflow.API.ApplicationData(context);
				}
				return WorkflowApplicationData_externalReference.BooleanValue ;
			}
			set {
				if ( ( object ) ( WorkflowApplicationData_externalReference ) == null )
				{
					WorkflowApplicationData_externalReference = new GXflow.API.ApplicationData(context);
				}
				WorkflowApplicationData_externalReference.BooleanValue = value;
			}

		}

		/// <summary>
		/// Returns a new SdtWorkflowProcessInstance on each get. gxTpr_Processinstanceid below
		/// returns the id as a long without building a wrapper.
		/// </summary>
		public SdtWorkflowProcessInstance gxTpr_Processinstance
		{
			get {
				if ( ( object ) ( WorkflowApplicationData_externalReference ) == null )
				{
					WorkflowApplicationData_externalReference = new GXflow.API.ApplicationData(context);
				}
				GXflow.Programs.SdtWorkflowProcessInstance intValue;
				intValue =  new GXflow.Programs.SdtWorkflowProcessInstance(context) ;
				GXflow.API.ProcessInstance externalParm2;
				externalParm2 = WorkflowApplicationData_externalReference.ProcessInstance;
				intValue.ExternalInstance = externalParm2;
				return intValue ;
			}

		}

		public long gxTpr_Processinstanceid
		{
			get {
				if ( ( object ) ( WorkflowApplicationData_externalReference ) == null )
				{
					WorkflowApplicationData_externalReference = new GXflow.API.ApplicationData(context);
				}
				return WorkflowApplicationData_externalReference.ProcessInstanceId ;
			}

		}

		/// <summary>
		/// The getter returns the wrapped API object, creating one first if none exists; other
		/// wrappers use this to pass the object into API calls. The setter casts to
		/// ApplicationData, so a value of another type throws InvalidCastException. A null value
		/// clears the reference, and the next access then creates a fresh object.
		/// </summary>
		public  Object ExternalInstance
		{
			get {
				if ( ( object ) ( WorkflowApplicationData_externalReference ) == null )
				{
					WorkflowApplicationData_externalReference = new GXflow.API.ApplicationData(context);
				}
				return ( GXflow.API.ApplicationData ) ( WorkflowApplicationData_externalReference ) ;
			}

			set {
				WorkflowApplicationData_externalReference = (GXflow.API.ApplicationData)(value);
			}

		}

		/// <summary>
		/// Both constructors call this. It has no body, so construction does nothing beyond storing
		/// context.
		/// </summary>
		public  void initialize( )
		{
			return  ;
		}

	}
}
