/*
 * Defines four serializable JPush data types: a device tag action, a device target action, a
 * device response and send-data extras. Each is paired with a REST wrapper class. Each data class
 * keeps its values in protected fields and exposes them through gxTpr_ properties whose setters
 * also call SetDirty with the member name. Each also writes its values into its JSON form through
 * ToJSON. Each _RESTInterface class holds one such object through the base Sdt property and
 * forwards its DataMember properties to it, in some cases right-trimming strings on read. Only the
 * device response has a non-empty JsonMap table, which pairs the key "error" with "Errordata".
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Http;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Metadata;
using GeneXus.Encryption;
using GeneXus.Http.Server;
using GeneXus.Utils;

namespace GeneXus.PushProvider.jpush {
	#region Generated code

	/// <summary>
	/// Carries one tag string and one action string, serialized under the XML type name
	/// JPushDeviceTagAction in namespace JPush.
	/// </summary>
	[System.Serializable]
	[System.ServiceModel.XmlSerializerFormat]
	[System.Xml.Serialization.XmlRoot(ElementName="JPushDeviceTagAction")]
	[System.Xml.Serialization.XmlType(TypeName="JPushDeviceTagAction" , Namespace="JPush" )]
	public class SdtJPushDeviceTagAction : GxUserType
	{
		/// <summary>
		/// Static and shared by every instance, it is created on the first JsonMap call and never
		/// filled, so a lookup of any key returns null.
		/// </summary>
		private static System.Collections.Hashtable mapper;

		/// <summary>
		/// Leaves context unset and only sets both strings to empty, so a freshly created object
		/// never holds null values.
		/// </summary>
		public SdtJPushDeviceTagAction( )
		{
			/* Constructor for serialization */
			gxTv_SdtJPushDeviceTagAction_Tag = "";
			gxTv_SdtJPushDeviceTagAction_Action = "";

		}

		/// <summary>
		/// Stores the context first, then resets the fields through initialize to the same empty
		/// values the parameterless constructor uses.
		/// </summary>
		public SdtJPushDeviceTagAction(IGxContext context)
		{
			this.context = context;
			initialize();
		}

		/// <summary>
		/// A missing key in a Hashtable yields null, so for this type every key maps to null.
		/// </summary>
		public override String JsonMap(String value)
		{
			if (mapper == null)
			{
				mapper = new System.Collections.Hashtable();
			}
			return (String)mapper[value];
		}

		/// <summary>
		/// Delegates with includeState true, and the overload below ignores that flag.
		/// </summary>
		public override void ToJSON()
		{
			this.ToJSON(true) ;
			return;
		}

		/// <summary>
		/// Reads through the getters and adds Tag then Action, so the JSON keys match the XML
		/// element names.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("Tag", gxTpr_Tag, false);
			AddObjectProperty("Action", gxTpr_Action, false);
			return;
		}

		[System.Xml.Serialization.XmlElement(ElementName="Tag")]
		[System.Xml.Serialization.SoapElement(ElementName="Tag")]
		public string gxTpr_Tag
		{
			get { 
				return gxTv_SdtJPushDeviceTagAction_Tag; 
			}
			// The dirty mark uses the short name "Tag" rather than the property name, and it is
			// set even when the new value equals the old one.
			set {
				gxTv_SdtJPushDeviceTagAction_Tag = value;
				SetDirty("Tag");
			}
		}

		[System.Xml.Serialization.SoapElement(ElementName="Action")]
		[System.Xml.Serialization.XmlElement(ElementName="Action")]
		public string gxTpr_Action
		{
			get { 
				return gxTv_SdtJPushDeviceTagAction_Action; 
			}
			set {
				gxTv_SdtJPushDeviceTagAction_Action = value;
				SetDirty("Action");
			}
		}

		/// <summary>
		/// Returns true unconditionally for this type.
		/// </summary>
		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}

		/// <summary>
		/// Writes the fields directly, so unlike the setters it marks nothing dirty.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtJPushDeviceTagAction_Tag = "";
			gxTv_SdtJPushDeviceTagAction_Action = "";
			return;
		}

		protected string gxTv_SdtJPushDeviceTagAction_Tag ;

		protected string gxTv_SdtJPushDeviceTagAction_Action ;

	}

	/// <summary>
	/// REST counterpart whose data contract name and namespace match the XML type above, so both
	/// forms use the same names.
	/// </summary>
	[DataContract(Name = @"JPushDeviceTagAction", Namespace = "JPush")]
	[GxUnWrappedJson()]
	public class SdtJPushDeviceTagAction_RESTInterface : GxGenericCollectionItem<SdtJPushDeviceTagAction>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtJPushDeviceTagAction_RESTInterface() : base ()
		{
		}

		/// <summary>
		/// Wraps an existing object; every property below reads from and writes to that same
		/// instance.
		/// </summary>
		public SdtJPushDeviceTagAction_RESTInterface( SdtJPushDeviceTagAction psdt ) : base(psdt)
		{
		}


		/// <summary>
		/// Order 0 places Tag before Action in data contract output.
		/// </summary>
		[DataMember(Name="Tag", Order=0)]
		public  string gxTpr_Tag
		{
			get { 
				// Trailing spaces are stripped only on read: setting "red  " stores it as given,
				// and the getter here returns "red".
				return StringUtil.RTrim( sdt.gxTpr_Tag);
			}
			set { 
				 sdt.gxTpr_Tag = value;
			}
		}

		[DataMember(Name="Action", Order=1)]
		public  string gxTpr_Action
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Action);
			}
			set { 
				 sdt.gxTpr_Action = value;
			}
		}

		#region Original SDT property accessors
		/// <summary>
		/// A typed view of the base Sdt property; each access casts, so a base object of another
		/// type would fail here.
		/// </summary>
		public SdtJPushDeviceTagAction sdt
		{
			get { 
				return (SdtJPushDeviceTagAction)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Data contract deserialization does not run constructors, so without this hook sdt would
		/// be null and the member setters would throw on the first assignment.
		/// </summary>
		[System.Runtime.Serialization.OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtJPushDeviceTagAction() ;
			} ;
		}
		#endregion
	}
	/// <summary>
	/// Carries name, value and action strings in that order, following the same pattern as the tag
	/// action type.
	/// </summary>
	[System.Serializable]
	[System.ServiceModel.XmlSerializerFormat]
	[System.Xml.Serialization.XmlRoot(ElementName="JPushDeviceTargetAction")]
	[System.Xml.Serialization.XmlType(TypeName="JPushDeviceTargetAction" , Namespace="JPush" )]
	public class SdtJPushDeviceTargetAction : GxUserType
	{
		/// <summary>
		/// Created lazily and left empty, so JsonMap returns null for every key.
		/// </summary>
		private static System.Collections.Hashtable mapper;

		public SdtJPushDeviceTargetAction( )
		{
			/* Constructor for serialization */
			gxTv_SdtJPushDeviceTargetAction_Name = "";
			gxTv_SdtJPushDeviceTargetAction_Value = "";
			gxTv_SdtJPushDeviceTargetAction_Action = "";

		}

		public SdtJPushDeviceTargetAction(IGxContext context)
		{
			this.context = context;
			initialize();
		}

		public override String JsonMap(String value)
		{
			if (mapper == null)
			{
				mapper = new System.Collections.Hashtable();
			}
			return (String)mapper[value];
		}

		public override void ToJSON()
		{
			this.ToJSON(true) ;
			return;
		}

		/// <summary>
		/// Emits Name, Value, Action in that order, each read through its getter.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("Name", gxTpr_Name, false);
			AddObjectProperty("Value", gxTpr_Value, false);
			AddObjectProperty("Action", gxTpr_Action, false);
			return;
		}

		[System.Xml.Serialization.SoapElement(ElementName="Name")]
		[System.Xml.Serialization.XmlElement(ElementName="Name")]
		public string gxTpr_Name
		{
			get { 
				return gxTv_SdtJPushDeviceTargetAction_Name; 
			}
			set {
				gxTv_SdtJPushDeviceTargetAction_Name = value;
				SetDirty("Name");
			}
		}

		[System.Xml.Serialization.XmlElement(ElementName="Value")]
		[System.Xml.Serialization.SoapElement(ElementName="Value")]
		public string gxTpr_Value
		{
			get { 
				return gxTv_SdtJPushDeviceTargetAction_Value; 
			}
			set {
				gxTv_SdtJPushDeviceTargetAction_Value = value;
				SetDirty("Value");
			}
		}

		[System.Xml.Serialization.SoapElement(ElementName="Action")]
		[System.Xml.Serialization.XmlElement(ElementName="Action")]
		public string gxTpr_Action
		{
			get { 
				return gxTv_SdtJPushDeviceTargetAction_Action; 
			}
			set {
				gxTv_SdtJPushDeviceTargetAction_Action = value;
				SetDirty("Action");
			}
		}

		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}

		public void initialize( )
		{
			gxTv_SdtJPushDeviceTargetAction_Name = "";
			gxTv_SdtJPushDeviceTargetAction_Value = "";
			gxTv_SdtJPushDeviceTargetAction_Action = "";
			return;
		}

		protected string gxTv_SdtJPushDeviceTargetAction_Name ;

		protected string gxTv_SdtJPushDeviceTargetAction_Value ;

		protected string gxTv_SdtJPushDeviceTargetAction_Action ;

	}

	[DataContract(Name = @"JPushDeviceTargetAction", Namespace = "JPush")]
	[GxUnWrappedJson()]
	public class SdtJPushDeviceTargetAction_RESTInterface : GxGenericCollectionItem<SdtJPushDeviceTargetAction>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtJPushDeviceTargetAction_RESTInterface() : base ()
		{
		}

		public SdtJPushDeviceTargetAction_RESTInterface( SdtJPushDeviceTargetAction psdt ) : base(psdt)
		{
		}


		/// <summary>
		/// Order 0 to 2 fix the member sequence Name, Value, Action in data contract output.
		/// </summary>
		[DataMember(Name="Name", Order=0)]
		public  string gxTpr_Name
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Name);
			}
			set { 
				 sdt.gxTpr_Name = value;
			}
		}

		[DataMember(Name="Value", Order=1)]
		public  string gxTpr_Value
		{
			get { 
				// Right-trims on read only, so stored values keep any trailing spaces.
				return StringUtil.RTrim( sdt.gxTpr_Value);
			}
			set { 
				 sdt.gxTpr_Value = value;
			}
		}

		[DataMember(Name="Action", Order=2)]
		public  string gxTpr_Action
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Action);
			}
			set { 
				 sdt.gxTpr_Action = value;
			}
		}

		#region Original SDT property accessors
		public SdtJPushDeviceTargetAction sdt
		{
			get { 
				return (SdtJPushDeviceTargetAction)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Creates the wrapped object before any member is deserialized into it.
		/// </summary>
		[System.Runtime.Serialization.OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtJPushDeviceTargetAction() ;
			} ;
		}
		#endregion
	}
	/// <summary>
	/// Holds the JSON text sent, a success flag and an optional nested SdtResponseFail with error
	/// details.
	/// </summary>
	[System.Serializable]
	[System.ServiceModel.XmlSerializerFormat]
	[System.Xml.Serialization.XmlRoot(ElementName="JPushDeviceResponse")]
	[System.Xml.Serialization.XmlType(TypeName="JPushDeviceResponse" , Namespace="JPush" )]
	public class SdtJPushDeviceResponse : GxUserType
	{
		private static System.Collections.Hashtable mapper;
		/// <summary>
		/// Only Jsonsent is set, so Success starts false and Errordata stays null until assigned or
		/// read.
		/// </summary>
		public SdtJPushDeviceResponse( )
		{
			/* Constructor for serialization */
			gxTv_SdtJPushDeviceResponse_Jsonsent = "";

		}

		public SdtJPushDeviceResponse(IGxContext context)
		{
			this.context = context;
			initialize();
		}

		/// <summary>
		/// The single entry pairs the JSON key "error" with the Errordata member; any other key
		/// maps to null.
		/// </summary>
		public override String JsonMap(String value)
		{
			if (mapper == null)
			{
				mapper = new System.Collections.Hashtable();
				mapper["error"] = "Errordata";
			}
			return (String)mapper[value];
		}

		public override void ToJSON()
		{
			this.ToJSON(true) ;
			return;
		}

		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("JSONSent", gxTpr_Jsonsent, false);
			AddObjectProperty("Success", gxTpr_Success, false);
			// Uses the field rather than the getter, because the getter would create an empty
			// error object and always emit "error".
			if (gxTv_SdtJPushDeviceResponse_Errordata != null)
			{
				AddObjectProperty("error", gxTv_SdtJPushDeviceResponse_Errordata, false);
			}
			return;
		}

		[System.Xml.Serialization.XmlElement(ElementName="JSONSent")]
		[System.Xml.Serialization.SoapElement(ElementName="JSONSent")]
		public string gxTpr_Jsonsent
		{
			get { 
				return gxTv_SdtJPushDeviceResponse_Jsonsent; 
			}
			set {
				gxTv_SdtJPushDeviceResponse_Jsonsent = value;
				SetDirty("Jsonsent");
			}
		}

		[System.Xml.Serialization.SoapElement(ElementName="Success")]
		[System.Xml.Serialization.XmlElement(ElementName="Success")]
		public bool gxTpr_Success
		{
			get { 
				return gxTv_SdtJPushDeviceResponse_Success; 
			}
			set {
				gxTv_SdtJPushDeviceResponse_Success = value;
				SetDirty("Success");
			}
		}

		/// <summary>
		/// The XML element is named ErrorData while the JSON key used by ToJSON and the REST
		/// wrapper is "error".
		/// </summary>
		[System.Xml.Serialization.SoapElement(ElementName="ErrorData")]
		[System.Xml.Serialization.XmlElement(ElementName="ErrorData")]
		public SdtResponseFail gxTpr_Errordata
		{
			get {
				// Lazily creates an empty SdtResponseFail on first read, so merely reading this
				// property makes IsNull return false afterward.
				if (gxTv_SdtJPushDeviceResponse_Errordata == null)
				{
					gxTv_SdtJPushDeviceResponse_Errordata = new SdtResponseFail(context);
				}

				return gxTv_SdtJPushDeviceResponse_Errordata; 
			}
			set { 
				gxTv_SdtJPushDeviceResponse_Errordata = value;
				SetDirty("Errordata");
			}
		}

		/// <summary>
		/// Sets the null flag and drops the current error object; a later read of gxTpr_Errordata
		/// will create a new empty one.
		/// </summary>
		public void gxTv_SdtJPushDeviceResponse_Errordata_SetNull()
		{ 
			gxTv_SdtJPushDeviceResponse_Errordata_N = true; 
			gxTv_SdtJPushDeviceResponse_Errordata = null;
		}

		public bool gxTv_SdtJPushDeviceResponse_Errordata_IsNull()
		{ 
			if (gxTv_SdtJPushDeviceResponse_Errordata == null) 
				return true;
			else 
				return false; 
		}

		/// <summary>
		/// Used by the REST wrapper to decide whether to emit "error". It is true only after
		/// Errordata has been assigned or read.
		/// </summary>
		public bool ShouldSerializegxTpr_Errordata_Json()
		{
			if (gxTv_SdtJPushDeviceResponse_Errordata == null)
			{
				return false;
			}
			return true ;
		}

		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}

		/// <summary>
		/// Leaves Success and Errordata untouched and sets the null flag; nothing shown here sets
		/// that flag back to false.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtJPushDeviceResponse_Jsonsent = "";
			gxTv_SdtJPushDeviceResponse_Errordata_N = true;
			return;
		}

		protected string gxTv_SdtJPushDeviceResponse_Jsonsent ;

		protected bool gxTv_SdtJPushDeviceResponse_Success ;

		protected bool gxTv_SdtJPushDeviceResponse_Errordata_N ;

		protected SdtResponseFail gxTv_SdtJPushDeviceResponse_Errordata = null ;

	}

	[DataContract(Name = @"JPushDeviceResponse", Namespace = "JPush")]
	[GxUnWrappedJson()]
	public class SdtJPushDeviceResponse_RESTInterface : GxGenericCollectionItem<SdtJPushDeviceResponse>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtJPushDeviceResponse_RESTInterface() : base ()
		{
		}

		public SdtJPushDeviceResponse_RESTInterface( SdtJPushDeviceResponse psdt ) : base(psdt)
		{
		}


		/// <summary>
		/// Unlike the string members of the other wrappers, JSONSent is returned untrimmed.
		/// </summary>
		[DataMember(Name="JSONSent", Order=0)]
		public  string gxTpr_Jsonsent
		{
			get { 
				return sdt.gxTpr_Jsonsent;
			}
			set { 
				 sdt.gxTpr_Jsonsent = value;
			}
		}

		[DataMember(Name="Success", Order=1)]
		public bool gxTpr_Success
		{
			get { 
				return sdt.gxTpr_Success;
			}
			set { 
				 sdt.gxTpr_Success = value;
			}
		}

		/// <summary>
		/// EmitDefaultValue=false means a null result is left out of the output entirely instead of
		/// being written as null.
		/// </summary>
		[DataMember(Name="error", Order=2, EmitDefaultValue=false)]
		public  SdtResponseFail_RESTInterface gxTpr_Errordata
		{
			get { 
				// Builds a new wrapper around the same error object on each read; returning null
				// when there is no error data keeps the "error" member out of the output.
				if (sdt.ShouldSerializegxTpr_Errordata_Json()) return new SdtResponseFail_RESTInterface(sdt.gxTpr_Errordata); else return null;
			}
			set { 
				 // Stores the wrapped error object itself, not the wrapper.
				 sdt.gxTpr_Errordata = value.sdt;
			}
		}

		#region Original SDT property accessors
		public SdtJPushDeviceResponse sdt
		{
			get { 
				return (SdtJPushDeviceResponse)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		[System.Runtime.Serialization.OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtJPushDeviceResponse() ;
			} ;
		}
		#endregion
	}
	/// <summary>
	/// Carries one string of additional data under the element GXAdditionalData.
	/// </summary>
	[System.Serializable]
	[System.ServiceModel.XmlSerializerFormat]
	[System.Xml.Serialization.XmlRoot(ElementName="SendDataExtras")]
	[System.Xml.Serialization.XmlType(TypeName="SendDataExtras" , Namespace="JPush" )]
	public class SdtSendDataExtras : GxUserType
	{
		/// <summary>
		/// Never populated, so JsonMap returns null for every key.
		/// </summary>
		private static System.Collections.Hashtable mapper;


		public SdtSendDataExtras( )
		{
			/* Constructor for serialization */
			gxTv_SdtSendDataExtras_Gxadditionaldata = "";

		}

		public SdtSendDataExtras(IGxContext context)
		{
			this.context = context;
			initialize();
		}

		public override String JsonMap(String value)
		{
			if (mapper == null)
			{
				mapper = new System.Collections.Hashtable();
			}
			return (String)mapper[value];
		}

		public override void ToJSON()
		{
			this.ToJSON(true) ;
			return;
		}

		public override void ToJSON(bool includeState)
		{
			// Writes the single value under the key GXAdditionalData, the same name used for XML
			// and the data contract.
			AddObjectProperty("GXAdditionalData", gxTpr_Gxadditionaldata, false);
			return;
		}

		[System.Xml.Serialization.SoapElement(ElementName="GXAdditionalData")]
		[System.Xml.Serialization.XmlElement(ElementName="GXAdditionalData")]
		public string gxTpr_Gxadditionaldata
		{
			get { 
				return gxTv_SdtSendDataExtras_Gxadditionaldata; 
			}
			set {
				gxTv_SdtSendDataExtras_Gxadditionaldata = value;
				SetDirty("Gxadditionaldata");
			}
		}

		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}

		/// <summary>
		/// Resets the value without marking it dirty.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtSendDataExtras_Gxadditionaldata = "";
			return;
		}

		protected string gxTv_SdtSendDataExtras_Gxadditionaldata ;

	}

	[DataContract(Name = @"SendDataExtras", Namespace = "JPush")]
	[GxUnWrappedJson()]
	public class SdtSendDataExtras_RESTInterface : GxGenericCollectionItem<SdtSendDataExtras>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtSendDataExtras_RESTInterface() : base ()
		{
		}

		public SdtSendDataExtras_RESTInterface( SdtSendDataExtras psdt ) : base(psdt)
		{
		}


		[DataMember(Name="GXAdditionalData", Order=0)]
		public  string gxTpr_Gxadditionaldata
		{
			get { 
				// Returned untrimmed, so trailing spaces in the additional data are kept.
				return sdt.gxTpr_Gxadditionaldata;
			}
			set { 
				 sdt.gxTpr_Gxadditionaldata = value;
			}
		}

		#region Original SDT property accessors
		public SdtSendDataExtras sdt
		{
			get { 
				return (SdtSendDataExtras)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Ensures a wrapped object exists before deserialization assigns GXAdditionalData.
		/// </summary>
		[System.Runtime.Serialization.OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtSendDataExtras() ;
			} ;
		}
		#endregion
	}
	#endregion
}
