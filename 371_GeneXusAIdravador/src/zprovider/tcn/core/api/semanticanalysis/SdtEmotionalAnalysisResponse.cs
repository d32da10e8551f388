/*
 * Defines the emotional-analysis reply as a GeneXus user type. The top-level object holds a
 * numeric ret, code and msg strings, and an optional nested data object with text, polar and
 * confd. Both types carry XML/SOAP element names for XmlSerializer and build their JSON in ToJSON
 * through AddObjectProperty. Each type has a REST wrapper that exposes the same fields under a
 * DataContract, converts numbers to and from strings, and reads and writes through the instance
 * held in Sdt. The parent reaches its nested data through gxTpr_Data, which creates the object on
 * first read.
 */
using System;
using System.Xml.Serialization;
using System.ServiceModel;
using System.Collections;
using System.Runtime.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
namespace GeneXus.AI.dravador.zprovider.tcn.core.api.semanticanalysis
{
	[XmlSerializerFormat]
	[XmlRoot(ElementName="EmotionalAnalysisResponse")]
	[XmlType(TypeName="EmotionalAnalysisResponse" , Namespace="DravaDor" )]
	[Serializable]
	public class SdtEmotionalAnalysisResponse : GxUserType
	{
		/// <summary>
		/// Used by serializers: sets the strings to empty but does not call initialize, so the Data
		/// null flag keeps its default false, whereas the context constructor sets it to true.
		/// </summary>
		public SdtEmotionalAnalysisResponse( )
		{
			/* Constructor for serialization */
			gxTv_SdtEmotionalAnalysisResponse_Code = "";		

			gxTv_SdtEmotionalAnalysisResponse_Msg = "";
		}

		/// <summary>
		/// Keeps the context so a lazily created data object can be built with it, then resets the
		/// fields through initialize.
		/// </summary>
		public SdtEmotionalAnalysisResponse(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		#region Json
		/// <summary>
		/// Shared by all instances and created on the first JsonMap call; this class adds no
		/// entries to it, so every lookup here returns null.
		/// </summary>
		private static Hashtable mapper;
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			return (string)mapper[value]; ;
		}

		public override void ToJSON()
		{
			ToJSON(true) ;
			return;
		}

		/// <summary>
		/// ret, code and msg are written every time, but data only when the nested object exists,
		/// so a response whose data was never touched produces no data key; includeState is not
		/// read.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("ret", gxTpr_Ret, false);


			AddObjectProperty("code", gxTpr_Code, false);


			AddObjectProperty("msg", gxTpr_Msg, false);

			if (gxTv_SdtEmotionalAnalysisResponse_Data != null)
			{
				AddObjectProperty("data", gxTv_SdtEmotionalAnalysisResponse_Data, false);
			}
			return;
		}
		#endregion

		#region Properties

		[  SoapElement(ElementName="ret" )]
		[  XmlElement(ElementName="ret"   )]
		public long gxTpr_Ret
		{
			get { 
				return gxTv_SdtEmotionalAnalysisResponse_Ret; 
			}
			set { 
				gxTv_SdtEmotionalAnalysisResponse_Ret = value;
				SetDirty("Ret");
			}
		}




		[  SoapElement(ElementName="code" )]
		[  XmlElement(ElementName="code"   )]
		public string gxTpr_Code
		{
			get { 
				return gxTv_SdtEmotionalAnalysisResponse_Code; 
			}
			set { 
				gxTv_SdtEmotionalAnalysisResponse_Code = value;
				SetDirty("Code");
			}
		}




		[  SoapElement(ElementName="msg" )]
		[  XmlElement(ElementName="msg"   )]
		public string gxTpr_Msg
		{
			get { 
				return gxTv_SdtEmotionalAnalysisResponse_Msg; 
			}
			set { 
				gxTv_SdtEmotionalAnalysisResponse_Msg = value;
				SetDirty("Msg");
			}
		}




		[  SoapElement(ElementName="data" )]
		[  XmlElement(ElementName="data"   )]
		public SdtEmotionalAnalysisResponse_data gxTpr_Data
		{
			// Reading has side effects: a missing data object is created with the stored context,
			// the null flag is cleared and Data is marked dirty, even if the caller only inspects
			// it. Use gxTv_SdtEmotionalAnalysisResponse_Data_IsNull to test without creating it.
			get {
				if ( gxTv_SdtEmotionalAnalysisResponse_Data == null )
				{
					gxTv_SdtEmotionalAnalysisResponse_Data = new SdtEmotionalAnalysisResponse_data(context);
				}
				gxTv_SdtEmotionalAnalysisResponse_Data_N = false;
				SetDirty("Data");
				return gxTv_SdtEmotionalAnalysisResponse_Data; 
			}
			set { 
				gxTv_SdtEmotionalAnalysisResponse_Data_N = false;
				gxTv_SdtEmotionalAnalysisResponse_Data = value;
				SetDirty("Data");
			}
		}

		/// <summary>
		/// Drops the nested object and raises the null flag; unlike the setter, it does not mark
		/// Data dirty.
		/// </summary>
		public void gxTv_SdtEmotionalAnalysisResponse_Data_SetNull()
		{
			gxTv_SdtEmotionalAnalysisResponse_Data_N = true;
			gxTv_SdtEmotionalAnalysisResponse_Data = null;
		}

		/// <summary>
		/// Tests the reference only, not the _N flag, so a data object created just by reading
		/// gxTpr_Data counts as present.
		/// </summary>
		public bool gxTv_SdtEmotionalAnalysisResponse_Data_IsNull()
		{
			if (gxTv_SdtEmotionalAnalysisResponse_Data == null)
			{
				return true ;
			}
			return false ;
		}
		/// <summary>
		/// The null test comes before any call to the getter, so the REST wrapper can decide
		/// whether to emit data without creating an empty object.
		/// </summary>
		public bool ShouldSerializegxTpr_Data_Json()
		{
			return (gxTv_SdtEmotionalAnalysisResponse_Data != null) && ((SdtEmotionalAnalysisResponse_data)gxTv_SdtEmotionalAnalysisResponse_Data).ShouldSerializeSdtJson();
		}



		#endregion

		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}



		#region Declaration

		protected long gxTv_SdtEmotionalAnalysisResponse_Ret ;
		protected string gxTv_SdtEmotionalAnalysisResponse_Code ;
		protected string gxTv_SdtEmotionalAnalysisResponse_Msg ;
		/// <summary>
		/// True means data is explicitly null; initialize and SetNull set it, and both accessors of
		/// gxTpr_Data clear it.
		/// </summary>
		protected bool gxTv_SdtEmotionalAnalysisResponse_Data_N ;
		protected SdtEmotionalAnalysisResponse_data gxTv_SdtEmotionalAnalysisResponse_Data = null;



		#endregion

		#region Static type info

		[XmlIgnore]
		[ SoapIgnore]
		private static GXTypeInfo _typeProps;
		/// <summary>
		/// Backed by a static field, so type information assigned through one instance is seen by
		/// every instance of this type.
		/// </summary>
		protected override GXTypeInfo TypeInfo
		{
			get { return _typeProps; }
			set { _typeProps = value; }
		}
		#endregion

		public void initialize()
		{





			gxTv_SdtEmotionalAnalysisResponse_Code = "";


			gxTv_SdtEmotionalAnalysisResponse_Msg = "";

			// Data starts marked null; the object itself only appears when gxTpr_Data is first
			// read or set.
			gxTv_SdtEmotionalAnalysisResponse_Data_N = true;


		}


	}
	#region REST Interface
	/// <summary>
	/// Wraps an SdtEmotionalAnalysisResponse for DataContract JSON; every property goes through the
	/// wrapped sdt, so the wrapper keeps no values of its own.
	/// </summary>
	[GxJsonSerialization("default")]
	[DataContract(Name = @"EmotionalAnalysisResponse", Namespace = "DravaDor")]
	public class SdtEmotionalAnalysisResponse_RESTInterface : GxGenericCollectionItem<SdtEmotionalAnalysisResponse>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtEmotionalAnalysisResponse_RESTInterface() : base()
		{

		}

		public SdtEmotionalAnalysisResponse_RESTInterface(SdtEmotionalAnalysisResponse psdt) : base(psdt)
		{

		}

		#region Rest Properties
		[DataMember(Name="ret", Order=0)]
		public  string gxTpr_Ret
		{
			get { 
				// ret is a long exposed as text: Str formats it in 15 positions with no decimals
				// and LTrim strips the padding, so 42 becomes "42". The setter parses with a dot
				// separator and the cast to long drops any fraction.
				return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Ret), 15, 0));
			}
			set { 
				sdt.gxTpr_Ret = (long)(NumberUtil.Val( value, "."));
			}
		}

		[DataMember(Name="code", Order=1)]
		public  String gxTpr_Code
		{
			get { 
				return sdt.gxTpr_Code;
			}
			set { 
				sdt.gxTpr_Code = (string)value;
			}
		}

		[DataMember(Name="msg", Order=2)]
		public  String gxTpr_Msg
		{
			get { 
				return sdt.gxTpr_Msg;
			}
			set { 
				sdt.gxTpr_Msg = (string)value;
			}
		}

		[DataMember(Name="data", Order=3, EmitDefaultValue=false)]
		public  GeneXus.AI.dravador.zprovider.tcn.core.api.semanticanalysis.SdtEmotionalAnalysisResponse_data_RESTInterface gxTpr_Data
		{
			get { 
				// With no data this returns null, and EmitDefaultValue=false then leaves the
				// member out; otherwise every read builds a new wrapper around the existing data
				// object.
				return (GeneXus.AI.dravador.zprovider.tcn.core.api.semanticanalysis.SdtEmotionalAnalysisResponse_data_RESTInterface)(sdt.ShouldSerializegxTpr_Data_Json()? new GeneXus.AI.dravador.zprovider.tcn.core.api.semanticanalysis.SdtEmotionalAnalysisResponse_data_RESTInterface(sdt.gxTpr_Data):null);
			}
			set { 
				// Stores the incoming wrapper's inner object through the parent's setter, so the
				// null flag is cleared and Data is marked dirty.
				sdt.gxTpr_Data = value.sdt;
			}
		}

		#endregion

		public SdtEmotionalAnalysisResponse sdt
		{
			get { 
				return (SdtEmotionalAnalysisResponse)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Runs before members are filled during deserialization, so the property setters have an
		/// object to write into when the wrapper came from the parameterless constructor.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtEmotionalAnalysisResponse() ;
			}
		}
	}
	#endregion
}
namespace GeneXus.AI.dravador.zprovider.tcn.core.api.semanticanalysis
{
	[XmlSerializerFormat]
	[XmlRoot(ElementName="EmotionalAnalysisResponse.data")]
	[XmlType(TypeName="EmotionalAnalysisResponse.data" , Namespace="DravaDor" )]
	[Serializable]
	public class SdtEmotionalAnalysisResponse_data : GxUserType
	{
		/// <summary>
		/// Serializer constructor: only text is set to empty, while polar and confd keep decimal
		/// zero.
		/// </summary>
		public SdtEmotionalAnalysisResponse_data( )
		{
			/* Constructor for serialization */
			gxTv_SdtEmotionalAnalysisResponse_data_Text = "";


		}

		public SdtEmotionalAnalysisResponse_data(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		#region Json
		private static Hashtable mapper;
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			return (string)mapper[value]; ;
		}

		public override void ToJSON()
		{
			ToJSON(true) ;
			return;
		}

		/// <summary>
		/// All three fields are written unconditionally, so a default object yields an empty text
		/// and zero for polar and confd.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("text", gxTpr_Text, false);


			AddObjectProperty("polar", gxTpr_Polar, false);


			AddObjectProperty("confd", gxTpr_Confd, false);
			return;
		}
		#endregion

		#region Properties

		[  SoapElement(ElementName="text" )]
		[  XmlElement(ElementName="text"   )]
		public string gxTpr_Text
		{
			get { 
				return gxTv_SdtEmotionalAnalysisResponse_data_Text; 
			}
			set { 
				gxTv_SdtEmotionalAnalysisResponse_data_Text = value;
				SetDirty("Text");
			}
		}




		/// <summary>
		/// String form used by XmlSerializer. The getter writes the decimal with invariant culture,
		/// so the separator is always a dot, and the setter parses it back with NumberUtil.Val. The
		/// setter writes the field directly, so unlike gxTpr_Polar it does not mark Polar dirty.
		/// </summary>
		[  SoapElement(ElementName="polar" )]
		[  XmlElement(ElementName="polar"   )]
		public string gxTpr_Polar_double
		{
			get { 
				return Convert.ToString(gxTv_SdtEmotionalAnalysisResponse_data_Polar, System.Globalization.CultureInfo.InvariantCulture);
			}
			set { 
				gxTv_SdtEmotionalAnalysisResponse_data_Polar = NumberUtil.Val( value);
			}
		}

		/// <summary>
		/// Hidden from XML and SOAP; the decimal reaches XML only through the string property
		/// above.
		/// </summary>
		[XmlIgnore]
		[SoapIgnore]
		public decimal gxTpr_Polar
		{
			get { 
				return gxTv_SdtEmotionalAnalysisResponse_data_Polar; 
			}
			set { 
				gxTv_SdtEmotionalAnalysisResponse_data_Polar = value;
				SetDirty("Polar");
			}
		}




		/// <summary>
		/// Same string bridge as polar, for confd, and likewise it does not mark the field dirty
		/// when set.
		/// </summary>
		[  SoapElement(ElementName="confd" )]
		[  XmlElement(ElementName="confd"   )]
		public string gxTpr_Confd_double
		{
			get { 
				return Convert.ToString(gxTv_SdtEmotionalAnalysisResponse_data_Confd, System.Globalization.CultureInfo.InvariantCulture);
			}
			set { 
				gxTv_SdtEmotionalAnalysisResponse_data_Confd = NumberUtil.Val( value);
			}
		}

		[XmlIgnore]
		[SoapIgnore]
		public decimal gxTpr_Confd
		{
			get { 
				return gxTv_SdtEmotionalAnalysisResponse_data_Confd; 
			}
			set { 
				gxTv_SdtEmotionalAnalysisResponse_data_Confd = value;
				SetDirty("Confd");
			}
		}




		#endregion

		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}



		#region Declaration

		protected string gxTv_SdtEmotionalAnalysisResponse_data_Text ;
		protected decimal gxTv_SdtEmotionalAnalysisResponse_data_Polar ;
		protected decimal gxTv_SdtEmotionalAnalysisResponse_data_Confd ;



		#endregion

		#region Static type info

		[XmlIgnore]
		[ SoapIgnore]
		private static GXTypeInfo _typeProps;
		protected override GXTypeInfo TypeInfo
		{
			get { return _typeProps; }
			set { _typeProps = value; }
		}
		#endregion

		public void initialize()
		{



			gxTv_SdtEmotionalAnalysisResponse_data_Text = "";


		}


	}
	#region REST Interface
	[GxJsonSerialization("default")]
	[DataContract(Name = @"EmotionalAnalysisResponse.data", Namespace = "DravaDor")]
	public class SdtEmotionalAnalysisResponse_data_RESTInterface : GxGenericCollectionItem<SdtEmotionalAnalysisResponse_data>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtEmotionalAnalysisResponse_data_RESTInterface() : base()
		{

		}

		public SdtEmotionalAnalysisResponse_data_RESTInterface(SdtEmotionalAnalysisResponse_data psdt) : base(psdt)
		{

		}

		#region Rest Properties
		[DataMember(Name="text", Order=0)]
		public  String gxTpr_Text
		{
			get { 
				return sdt.gxTpr_Text;
			}
			set { 
				sdt.gxTpr_Text = (string)value;
			}
		}

		[DataMember(Name="polar", Order=1)]
		public  string gxTpr_Polar
		{
			get { 
				// Str formats in 10 positions with 5 decimals and LTrim removes the leading
				// padding, so 0.5 is sent as "0.50000".
				return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Polar, 10, 5));
			}
			set { 
				sdt.gxTpr_Polar =  NumberUtil.Val( value, ".");
			}
		}

		[DataMember(Name="confd", Order=2)]
		public  string gxTpr_Confd
		{
			get { 
				// Same fixed five-decimal formatting as polar, parsed back with a dot separator.
				return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Confd, 10, 5));
			}
			set { 
				sdt.gxTpr_Confd =  NumberUtil.Val( value, ".");
			}
		}

		#endregion

		public SdtEmotionalAnalysisResponse_data sdt
		{
			get { 
				return (SdtEmotionalAnalysisResponse_data)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Makes sure a wrapped data object exists before DataContract fills the properties.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtEmotionalAnalysisResponse_data() ;
			}
		}
	}
	#endregion
}
