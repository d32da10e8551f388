/*
 * Holds one prediction result: a text Label, a nested Region, a decimal Numeric value and a
 * decimal Confidence, plus its REST wrapper. Each scalar has a paired _N flag that starts true and
 * is cleared by its typed setter. ToJSON, the XML ShouldSerialize methods and the wrapper use
 * those flags to leave out members that were never assigned. Region is emitted once its object
 * exists. The REST wrapper sends Numeric as a fixed-format string and Confidence as a nullable
 * decimal, so unset values vanish from the response.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Web.SessionState;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.AI.dravador.custom
{
   [XmlSerializerFormat]
	[XmlRoot(ElementName="DataOutput")]
	[XmlType(TypeName="DataOutput" , Namespace="DravaDor" )]
   [Serializable]
	public class SdtDataOutput : GxUserType
	{
      /// <summary>
      /// Unlike initialize, this constructor leaves Region_N at its default false; Label, Numeric
      /// and Confidence start marked unset.
      /// </summary>
      public SdtDataOutput( )
		{
			/* Constructor for serialization */
			gxTv_SdtDataOutput_Label = "";
			gxTv_SdtDataOutput_Label_N = true;
			gxTv_SdtDataOutput_Numeric_N = true;
			gxTv_SdtDataOutput_Confidence_N = true;
      }

      public SdtDataOutput( IGxContext context )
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
		/// For example, an object where only Label and Confidence were set writes just those two
		/// properties. Numeric is formatted by StringUtil.Str with length 18 and 5 decimals, and
		/// LTrim strips the leading padding.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			if (ShouldSerializegxTpr_Label_Json())
			{
				AddObjectProperty("Label", gxTpr_Label, false);
			}
			if (gxTv_SdtDataOutput_Region != null)
			{
				AddObjectProperty("Region", gxTv_SdtDataOutput_Region, false);
			}
			if (ShouldSerializegxTpr_Numeric_Json())
			{
				AddObjectProperty("Numeric", StringUtil.LTrim( StringUtil.Str( gxTpr_Numeric, 18, 5)), false);
			}
			if (ShouldSerializegxTpr_Confidence_Json())
			{
				AddObjectProperty("Confidence", gxTpr_Confidence, false);
			}
         return;
		}
		[SoapElement(ElementName="Label" )]
		[XmlElement(ElementName="Label"   )]
		public string gxTpr_Label
		{
			get {
				return gxTv_SdtDataOutput_Label; 
			}
			set {
				gxTv_SdtDataOutput_Label_N = false;
				gxTv_SdtDataOutput_Label = value;
            SetDirty("Label");
			}
		}

		/// <summary>
		/// The XML serializer uses this ShouldSerialize method to omit Label until a value has been
		/// assigned through the setter.
		/// </summary>
		public bool ShouldSerializegxTpr_Label()
		{
			return !gxTv_SdtDataOutput_Label_N;
		}

		public bool ShouldSerializegxTpr_Label_Json()
		{
			return !gxTv_SdtDataOutput_Label_N;
		}

		[SoapElement(ElementName="Region" )]
		[XmlElement(ElementName="Region"  )]
		public SdtDataOutput_Region gxTpr_Region
		{
			// A read creates an empty Region bound to this context and marks it dirty, so from
			// then on ToJSON emits Region, because ToJSON only checks that the field is non-null.
			get {
				if ( gxTv_SdtDataOutput_Region == null )
				{
					gxTv_SdtDataOutput_Region = new SdtDataOutput_Region(context);
				}
				gxTv_SdtDataOutput_Region_N = false;
            SetDirty("Region");
				return gxTv_SdtDataOutput_Region ;
			}
			set {
				gxTv_SdtDataOutput_Region_N = false;
				gxTv_SdtDataOutput_Region = value;
            SetDirty("Region");
			}
		}

		public void gxTv_SdtDataOutput_Region_SetNull()
      {
         gxTv_SdtDataOutput_Region_N = true;
         gxTv_SdtDataOutput_Region = null;
      }

      public bool gxTv_SdtDataOutput_Region_IsNull()
      {
         return (gxTv_SdtDataOutput_Region == null) ;
      }

		/// <summary>
		/// Region goes into XML only if it exists and at least one of its coordinates has been set.
		/// </summary>
		public bool ShouldSerializegxTpr_Region()
		{
			if ( gxTv_SdtDataOutput_Region != null && gxTv_SdtDataOutput_Region.ShouldSerializeSdtJson())
			{
				return true;
			}
			return false;
		}

		public bool ShouldSerializegxTpr_Region_Json()
		{
			if ( gxTv_SdtDataOutput_Region != null && gxTv_SdtDataOutput_Region.ShouldSerializeSdtJson())
			{
				return true;
			}
			return false;
		}

		[SoapElement(ElementName="Numeric" )]
		[XmlElement(ElementName="Numeric"  )]
		public string gxTpr_Numeric_double
      {
			get {
				return Convert.ToString(gxTv_SdtDataOutput_Numeric, System.Globalization.CultureInfo.InvariantCulture) ;
			}
			set {
				gxTv_SdtDataOutput_Numeric = NumberUtil.Val( value);
			}
		}

		[XmlIgnore]
		[SoapIgnore]
		public decimal gxTpr_Numeric
		{
			get {
				return gxTv_SdtDataOutput_Numeric; 
			}
			set {
				gxTv_SdtDataOutput_Numeric_N = false;
				gxTv_SdtDataOutput_Numeric = value;
            SetDirty("Numeric");
			}
		}

		public bool ShouldSerializegxTpr_Numeric_Json()
		{
			return !gxTv_SdtDataOutput_Numeric_N;
		}

		[SoapElement(ElementName="Confidence" )]
		[XmlElement(ElementName="Confidence"   )]
		public decimal gxTpr_Confidence
		{
			get {
				return gxTv_SdtDataOutput_Confidence; 
			}
			set {
				// Clearing the flag before storing means any assigned value, including 0, counts
				// as present.
				gxTv_SdtDataOutput_Confidence_N = false;
				gxTv_SdtDataOutput_Confidence = value;
            SetDirty("Confidence");
			}
		}

		public bool ShouldSerializegxTpr_Confidence()
		{
			return !gxTv_SdtDataOutput_Confidence_N;
		}

		public bool ShouldSerializegxTpr_Confidence_Json()
		{
			return !gxTv_SdtDataOutput_Confidence_N;
		}

		#endregion

		/// <summary>
		/// Reports the object as empty only when none of the four members would be written.
		/// </summary>
		public override bool ShouldSerializeSdtJson()
		{
			if (!ShouldSerializegxTpr_Label_Json() && !ShouldSerializegxTpr_Region_Json() && !ShouldSerializegxTpr_Numeric_Json() && !ShouldSerializegxTpr_Confidence_Json())
			{
				return false;
			}
			return true;
		}


      protected override GXTypeInfo TypeInfo
      {
			get {
				return _typeProps;
			}
			set {
				_typeProps = value;
			}
		}

		

      /// <summary>
      /// Resets every member to unset, including Region_N, which the parameterless constructor does
      /// not touch.
      /// </summary>
      public void initialize( )
      {
			gxTv_SdtDataOutput_Label = "";
			gxTv_SdtDataOutput_Label_N = true;
			gxTv_SdtDataOutput_Region_N = true;
			gxTv_SdtDataOutput_Numeric_N = true;
			gxTv_SdtDataOutput_Confidence_N = true;
         return  ;
      }	


		#region Declaration

		[XmlIgnore]
		[SoapIgnore]	
		private static GXTypeInfo _typeProps ;
		protected string gxTv_SdtDataOutput_Label ;
		protected bool gxTv_SdtDataOutput_Label_N ;
		protected bool gxTv_SdtDataOutput_Region_N ;
		protected decimal gxTv_SdtDataOutput_Numeric ;
		protected bool gxTv_SdtDataOutput_Numeric_N ;
		protected decimal gxTv_SdtDataOutput_Confidence ;
		protected bool gxTv_SdtDataOutput_Confidence_N ;
		protected SdtDataOutput_Region gxTv_SdtDataOutput_Region=null ;

		#endregion
	}
	[DataContractAttribute(Name="DataOutput" , Namespace="DravaDor")]
    [GxJsonSerialization("default")]
	public class SdtDataOutput_RESTInterface : GxGenericCollectionItem<SdtDataOutput>, IRequiresSessionState
   {
      public SdtDataOutput_RESTInterface():base()
      {
      }

      public SdtDataOutput_RESTInterface(SdtDataOutput psdt):base(psdt)
      {
      }

		#region Json

		[DataMemberAttribute(Name="Label", Order=0, EmitDefaultValue=false)]
		public  string gxTpr_Label
		{
			get { 
				if (sdt.ShouldSerializegxTpr_Label_Json())
					return sdt.gxTpr_Label;
				else
					return null; 
			}
			set { 
				 sdt.gxTpr_Label = value;
			}
		}

		/// <summary>
		/// The getter builds a new wrapper around the same Region object on each read. The setter
		/// stores the object carried inside the incoming wrapper.
		/// </summary>
		[DataMemberAttribute(Name="Region", Order=1, EmitDefaultValue=false)]
		public  SdtDataOutput_Region_RESTInterface gxTpr_Region
		{
			get { 
				if (sdt.ShouldSerializegxTpr_Region_Json())
					return new SdtDataOutput_Region_RESTInterface(sdt.gxTpr_Region);
				else
					return null; 
			}
			set { 
				 sdt.gxTpr_Region = value.sdt;
			}
		}

		[DataMemberAttribute(Name="Numeric", Order=2, EmitDefaultValue=false)]
		public  string gxTpr_Numeric
		{
			// Numeric travels as a string. Incoming text is parsed with "." as the decimal
			// separator, so "12.5" becomes 12.5 whatever the server culture is.
			get { 
				if (sdt.ShouldSerializegxTpr_Numeric_Json())
					return StringUtil.LTrim( StringUtil.Str(sdt.gxTpr_Numeric, 18, 5));
				else
					return null; 
			}
			set { 
				 sdt.gxTpr_Numeric =  NumberUtil.Val( value, ".");
			}
		}

		[DataMemberAttribute(Name="Confidence", Order=3, EmitDefaultValue=false)]
		public  Nullable<decimal> gxTpr_Confidence
		{
			// The nullable type lets an unset Confidence be omitted. On input, null becomes 0
			// through GetValueOrDefault and is still marked as set.
			get { 
				if (sdt.ShouldSerializegxTpr_Confidence_Json())
					return sdt.gxTpr_Confidence;
				else
					return null; 
			}
			set { 
				sdt.gxTpr_Confidence = (decimal)value.GetValueOrDefault();
			}
		}



      public SdtDataOutput sdt
      {
         get { 
				return (SdtDataOutput)Sdt;
			}
			set { 
				Sdt = value;
			}
      }

		/// <summary>
		/// This runs before any member setter, because the data-contract serializer skips
		/// constructors and the setters dereference sdt.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtDataOutput() ;
			}
		}
		#endregion
	}
}
