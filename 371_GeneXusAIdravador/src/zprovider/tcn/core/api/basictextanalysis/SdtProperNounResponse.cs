/*
 * Holds a response record with a numeric ret, a code string, a message string and an optional
 * nested data object, and exposes it two ways. The first class stores the values in protected
 * fields, marks each assigned member dirty, and writes its own JSON through ToJSON. The second
 * class wraps an instance for DataContract JSON, converting ret to and from text and omitting data
 * while it is null. Reading the data property creates the nested object on demand, which changes
 * what both serializers output afterward.
 */
using System;
using System.Collections;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using System.Reflection;
using System.ServiceModel;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Web.SessionState;
using GeneXus.Web.Session;

namespace GeneXus.AI.dravador.zprovider.tcn.core.api.basictextanalysis
{
	[XmlSerializerFormat]
	[XmlRoot(ElementName="ProperNounResponse")]
	[XmlType(TypeName="ProperNounResponse" , Namespace="DravaDor" )]
	[Serializable]
	public class SdtProperNounResponse : GxUserType
	{
		/// <summary>
		/// Leaves Ret at 0 and does not set the Data null flag; the context constructor goes
		/// through initialize, which sets that flag to true.
		/// </summary>
		public SdtProperNounResponse( )
		{
			gxTv_SdtProperNounResponse_Code = "";
			gxTv_SdtProperNounResponse_Msg = "";
		}

		public SdtProperNounResponse( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		#region JsonMap
		/// <summary>
		/// The table is created empty on first use and, being private, is filled nowhere in this
		/// class, so every lookup here returns null.
		/// </summary>
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			return (string)(mapper[value]); ;
		}
		#endregion

		public override void ToJSON()
		{
			ToJSON(true) ;
			return;
		}

		/// <summary>
		/// includeState is ignored; ret, code and msg are always written, so an untouched response
		/// still yields ret 0 with empty code and msg.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("ret", gxTpr_Ret, false);

			AddObjectProperty("code", gxTpr_Code, false);

			AddObjectProperty("msg", gxTpr_Msg, false);

			// A null Data keeps the data key out of the JSON instead of writing an empty object.
			if (gxTv_SdtProperNounResponse_Data != null)
			{
				AddObjectProperty("data", gxTv_SdtProperNounResponse_Data, false);
			}
			return;
		}

		#region Properties

		[SoapElement(ElementName="ret" )]
		[XmlElement(ElementName="ret" )]
		public long gxTpr_Ret
		{
			get {
				return gxTv_SdtProperNounResponse_Ret ;
			}

			set {
				gxTv_SdtProperNounResponse_Ret = value;
				SetDirty("Ret");
			}

		}

		[SoapElement(ElementName="code" )]
		[XmlElement(ElementName="code" )]
		public string gxTpr_Code
		{
			get {
				return gxTv_SdtProperNounResponse_Code ;
			}

			set {
				gxTv_SdtProperNounResponse_Code = value;
				SetDirty("Code");
			}

		}

		[SoapElement(ElementName="msg" )]
		[XmlElement(ElementName="msg" )]
		public string gxTpr_Msg
		{
			get {
				return gxTv_SdtProperNounResponse_Msg ;
			}

			set {
				gxTv_SdtProperNounResponse_Msg = value;
				SetDirty("Msg");
			}

		}

		[SoapElement(ElementName="data" )]
		[XmlElement(ElementName="data" )]
		public dravador.zprovider.tcn.core.api.basictextanalysis.SdtProperNounResponse_data gxTpr_Data
		{
			// Reading has side effects: it creates an empty data object when none exists, clears
			// the null flag and marks Data dirty, so any later ToJSON emits a data key.
			get {
				if ( gxTv_SdtProperNounResponse_Data == null )
				{
					gxTv_SdtProperNounResponse_Data = new dravador.zprovider.tcn.core.api.basictextanalysis.SdtProperNounResponse_data(context);
				}
				gxTv_SdtProperNounResponse_Data_N = false;
				SetDirty("Data");
				return gxTv_SdtProperNounResponse_Data  ;
			}

			set {
				gxTv_SdtProperNounResponse_Data_N = false;
				gxTv_SdtProperNounResponse_Data = value;
				SetDirty("Data");
			}
		}

		public void gxTv_SdtProperNounResponse_Data_SetNull()
		{
			gxTv_SdtProperNounResponse_Data_N = true;
			gxTv_SdtProperNounResponse_Data = null;
		}

		public bool gxTv_SdtProperNounResponse_Data_IsNull()
		{
			if (gxTv_SdtProperNounResponse_Data == null)
			{
				return true ;
			}
			return false ;
		}

		/// <summary>
		/// The nested type's ShouldSerializeSdtJson returns true unconditionally, so this is a null
		/// check on the field; it avoids the property getter and so creates nothing.
		/// </summary>
		public  bool ShouldSerializegxTpr_Data_Json()
		{
			if ( gxTv_SdtProperNounResponse_Data  != null && gxTv_SdtProperNounResponse_Data.ShouldSerializeSdtJson())
			{
				return true;
			}
			return false;
		}
		#endregion

		public  override bool ShouldSerializeSdtJson()
		{
			return true;
		}

		/// <summary>
		/// _typeProps is static, so a value set through one instance is seen by every instance of
		/// this class.
		/// </summary>
		protected override GXTypeInfo TypeInfo
		{
			get { return _typeProps; }
			set { _typeProps = value; }
		}

		#region Declaration
		private static Hashtable mapper;
		[SoapIgnore]
		[XmlIgnore]
		private static GXTypeInfo _typeProps;
		protected long gxTv_SdtProperNounResponse_Ret  ;
		protected string gxTv_SdtProperNounResponse_Code  ;
		protected string gxTv_SdtProperNounResponse_Msg  ;
		protected bool gxTv_SdtProperNounResponse_Data_N  ;
		protected dravador.zprovider.tcn.core.api.basictextanalysis.SdtProperNounResponse_data gxTv_SdtProperNounResponse_Data=null;
		#endregion
		public void initialize( )
		{
			gxTv_SdtProperNounResponse_Code = "";
			gxTv_SdtProperNounResponse_Msg = "";
			gxTv_SdtProperNounResponse_Data_N = true;
			return  ;
		}
	}

	#region Rest interface
	[GxJsonSerialization("default")]
	[DataContract(Name = @"ProperNounResponse", Namespace = "DravaDor")]
	public class SdtProperNounResponse_RESTInterface : GxGenericCollectionItem<SdtProperNounResponse>, IRequiresSessionState
	{
		public SdtProperNounResponse_RESTInterface( ) : base()
		{	
		}

		public SdtProperNounResponse_RESTInterface( SdtProperNounResponse psdt ) : base(psdt)
		{	
		}

		#region Rest Properties
		[DataMember(Name="ret", Order=0)]
		public string gxTpr_Ret
		{
			get { 
				// Formats ret as a 15-wide number with no decimals and trims the left padding, so
				// 42 becomes "42".
				return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Ret), 15, 0));
			}

			set {
				// Parses with '.' as the decimal separator and casts to long, so "42" sets ret to
				// 42.
				sdt.gxTpr_Ret = (long)(NumberUtil.Val( value, "."));
			}
		}

		[DataMember(Name="code", Order=1)]
		public string gxTpr_Code
		{
			get { 
				return sdt.gxTpr_Code;

			}
			set { 
				 sdt.gxTpr_Code = value;
			}
		}

		[DataMember(Name="msg", Order=2)]
		public string gxTpr_Msg
		{
			get { 
				return sdt.gxTpr_Msg;

			}
			set { 
				 sdt.gxTpr_Msg = value;
			}
		}

		[DataMember(Name="data", Order=3, EmitDefaultValue=false)]
		public dravador.zprovider.tcn.core.api.basictextanalysis.SdtProperNounResponse_data_RESTInterface gxTpr_Data
		{
			get { 
				// The check runs before the getter below, so serializing never creates an empty
				// data object; returning null lets EmitDefaultValue=false drop the member.
				if (sdt.ShouldSerializegxTpr_Data_Json())
					return new dravador.zprovider.tcn.core.api.basictextanalysis.SdtProperNounResponse_data_RESTInterface(sdt.gxTpr_Data) ;
				else
					return null ;
			}
			set {
				sdt.gxTpr_Data = value.sdt;
			}
		}
		#endregion

		#region Rest Properties
		public SdtProperNounResponse sdt
		{
			get { 
				return (SdtProperNounResponse)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// DataContract deserialization skips constructors, so the wrapped instance can be missing
		/// when members start to be assigned; this supplies one built with the contextless
		/// constructor.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtProperNounResponse() ;
			}
		}
		#endregion
	}
	#endregion
}
