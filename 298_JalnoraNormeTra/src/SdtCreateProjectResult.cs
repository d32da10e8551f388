/*
 * Defines a result record with a short status, a text description and an optional nested
 * SdtKBInfo. The record can be written as XML or SOAP, and as JSON through the base user type. A
 * second class wraps it so the same members are exposed through data contracts. Each setter
 * records a change with SetDirty. Reading ProjectInfo creates the object if it is missing, so both
 * serialization paths check the field directly and emit ProjectInfo only when the field is
 * non-null.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Runtime.Serialization.Json;
using GeneXus.Programs;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Web;
namespace Jalnora.NormeTra{
		[XmlRoot(ElementName="CreateProjectResult")]
		[XmlType(TypeName="CreateProjectResult" , Namespace="Jalnora.NormeTra" )]
  [Serializable]
	[XmlSerializerFormat]
	public class SdtCreateProjectResult : GxUserType
	{
		/// <summary>
		/// The table starts empty and nothing in this class adds to it, so JsonMap returns null for
		/// any key.
		/// </summary>
		private static Hashtable mapper;
		/// <summary>
		/// Used when a serializer creates the object. Context stays unset and the ProjectInfo null
		/// flag stays false, unlike on the context constructor's path.
		/// </summary>
		public SdtCreateProjectResult( )
		{
			gxTv_SdtCreateProjectResult_Statusdescription = "";
			
		}

		/// <summary>
		/// Context is stored before anything else because the ProjectInfo getter later passes it to
		/// the SdtKBInfo it creates.
		/// </summary>
		public SdtCreateProjectResult(IGxContext context)
		{
			
			this.context = context;	
			initialize();
		}
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			return (string)mapper[value];
		}
		public override void ToJSON()
		{
			// Delegates with includeState true. The override ignores that argument.
			ToJSON(true) ;
		}
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("Status", gxTpr_Status, false);

			AddObjectProperty("StatusDescription", gxTpr_Statusdescription, false);

			// Tests the field instead of gxTpr_Projectinfo, because reading the property would
			// create an empty SdtKBInfo and always emit it.
			if (gxTv_SdtCreateProjectResult_Projectinfo != null)
			{
				AddObjectProperty("ProjectInfo", gxTv_SdtCreateProjectResult_Projectinfo, false);
			}
		}

		[SoapElement(ElementName="Status")]
		[XmlElement(ElementName="Status")]
		public short gxTpr_Status
		{
			get {
				return gxTv_SdtCreateProjectResult_Status; 
			}
			set {
				gxTv_SdtCreateProjectResult_Status = value;
				SetDirty("Status");
			}
		}



		[SoapElement(ElementName="StatusDescription")]
		[XmlElement(ElementName="StatusDescription")]
		public string gxTpr_Statusdescription
		{
			get {
				return gxTv_SdtCreateProjectResult_Statusdescription; 
			}
			set {
				gxTv_SdtCreateProjectResult_Statusdescription = value;
				SetDirty("Statusdescription");
			}
		}

		[SoapElement(ElementName="ProjectInfo")]
		[XmlElement(ElementName="ProjectInfo")]
		public SdtKBInfo gxTpr_Projectinfo
		{
			get {
				// Reading the property never returns null. A missing object is created on first
				// access with the current context, which is null if the parameterless constructor
				// was used.
				if ( gxTv_SdtCreateProjectResult_Projectinfo == null )
				{
					gxTv_SdtCreateProjectResult_Projectinfo = new SdtKBInfo(context);
				}
				return gxTv_SdtCreateProjectResult_Projectinfo; 
			}
			set {
				gxTv_SdtCreateProjectResult_Projectinfo = value;
				SetDirty("Projectinfo");
			}
		}

		/// <summary>
		/// Sets the flag and drops the object. The next read of gxTpr_Projectinfo creates a fresh
		/// empty one, and the setter does not clear the flag again.
		/// </summary>
		public void gxTv_SdtCreateProjectResult_Projectinfo_SetNull() 
		{
			gxTv_SdtCreateProjectResult_Projectinfo_N = true;
			gxTv_SdtCreateProjectResult_Projectinfo = null;
		}
		/// <summary>
		/// Looks only at the field and ignores the _N flag.
		/// </summary>
		public bool gxTv_SdtCreateProjectResult_Projectinfo_IsNull()
		{
			return (gxTv_SdtCreateProjectResult_Projectinfo == null) ;
		}
		/// <summary>
		/// The REST wrapper calls this to decide whether ProjectInfo is output.
		/// </summary>
		public bool ShouldSerializegxTpr_Projectinfo_Json()
		{
			return (!(gxTv_SdtCreateProjectResult_Projectinfo == null)) ;
		}


		public override bool ShouldSerializeSdtJson()
		{
			return true;
		  }

		public void initialize()
		{
			gxTv_SdtCreateProjectResult_Statusdescription = "";
			gxTv_SdtCreateProjectResult_Projectinfo_N = true;
			
			
			
			
			return  ;
		}


		protected short gxTv_SdtCreateProjectResult_Status;
		protected string gxTv_SdtCreateProjectResult_Statusdescription;
		/// <summary>
		/// Set by initialize and SetNull. Nothing in this class reads it.
		/// </summary>
		protected bool gxTv_SdtCreateProjectResult_Projectinfo_N;
		protected SdtKBInfo gxTv_SdtCreateProjectResult_Projectinfo=null ;
	}
		/// <summary>
		/// Exposes the record through data contracts. Each member reads or writes the wrapped
		/// instance, so the two views stay in step.
		/// </summary>
		[DataContract(Name=@"CreateProjectResult", Namespace="Jalnora.NormeTra")]
		[GxUnWrappedJson]
	public class SdtCreateProjectResult_RESTInterface : GxGenericCollectionItem<SdtCreateProjectResult>, System.Web.SessionState.IRequiresSessionState
	{
	    public SdtCreateProjectResult_RESTInterface() : base()
	    {	
	    }

	    public SdtCreateProjectResult_RESTInterface( SdtCreateProjectResult psdt ) : base(psdt)
	    {	
	    }

		#region Rest Properties
		[DataMember(Name="Status", Order=0)]
	 
		public  short gxTpr_Status
		{
			get { 
				return sdt.gxTpr_Status;

			}
			set { 
				sdt.gxTpr_Status = value;
			}
		
		}

		[DataMember(Name="StatusDescription", Order=1)]
	 
		public  string gxTpr_Statusdescription
		{
			get { 
				// Trailing spaces are removed only on output. The setter stores the text exactly
				// as given.
				return StringUtil.RTrim( sdt.gxTpr_Statusdescription);

			}
			set { 
				sdt.gxTpr_Statusdescription = value;
			}
		
		}

		[DataMember(Name="ProjectInfo", Order=2, EmitDefaultValue=false)]
	 
		public  SdtKBInfo_RESTInterface gxTpr_Projectinfo
		{
			get {
				// Each read builds a new wrapper around the same inner SdtKBInfo. Returning null
				// together with EmitDefaultValue=false leaves the member out of the output.
				if (sdt.ShouldSerializegxTpr_Projectinfo_Json()) return  new SdtKBInfo_RESTInterface(sdt.gxTpr_Projectinfo) ;
				else return null ;
				

			}
			set { 
				 // The value must not be null, because its sdt is read directly.
				 sdt.gxTpr_Projectinfo = value.sdt;
			}
			
		}


		#endregion

		public SdtCreateProjectResult sdt
		{
			get { 
				return (SdtCreateProjectResult)Sdt;
			}
			set { 
				Sdt = value;
			}
		}
		
		/// <summary>
		/// Same guard as in the other wrappers: it gives deserialization a target, because the
		/// constructor is not run.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtCreateProjectResult() ;
			}
		}
	}
}
