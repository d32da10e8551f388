/*
 * Describes a rectangle within a result as four short values (Top, Left, Width and Height), plus a
 * data-contract wrapper for REST. Each coordinate has a paired _N flag that starts true and is
 * cleared only by its setter. ToJSON, the XML ShouldSerialize methods and the wrapper emit only
 * coordinates that were actually assigned. When no coordinate is set, ShouldSerializeSdtJson
 * reports the region as empty, and the parent DataOutput then leaves Region out of XML. The
 * wrapper exposes each coordinate as a nullable short, so unset ones are dropped from the
 * response.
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
	[XmlRoot(ElementName="DataOutput.Region")]
	[XmlType(TypeName="DataOutput.Region" , Namespace="DravaDor" )]
   [Serializable]
	public class SdtDataOutput_Region : GxUserType
	{
      /// <summary>
      /// This constructor marks all four coordinates unset but leaves their values at 0, whereas
      /// initialize stores -1.
      /// </summary>
      public SdtDataOutput_Region( )
		{
			/* Constructor for serialization */
			gxTv_SdtDataOutput_Region_Top_N = true;
			gxTv_SdtDataOutput_Region_Left_N = true;
			gxTv_SdtDataOutput_Region_Width_N = true;
			gxTv_SdtDataOutput_Region_Height_N = true;
      }

      public SdtDataOutput_Region( IGxContext context )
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
		/// Each coordinate is written only after its setter has run. A region where only Top=5 was
		/// set produces just a Top property.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			if (ShouldSerializegxTpr_Top_Json())
			{
				AddObjectProperty("Top", gxTpr_Top, false);
			}
			if (ShouldSerializegxTpr_Left_Json())
			{
				AddObjectProperty("Left", gxTpr_Left, false);
			}
			if (ShouldSerializegxTpr_Width_Json())
			{
				AddObjectProperty("Width", gxTpr_Width, false);
			}
			if (ShouldSerializegxTpr_Height_Json())
			{
				AddObjectProperty("Height", gxTpr_Height, false);
			}
         return;
		}
		[SoapElement(ElementName="Top" )]
		[XmlElement(ElementName="Top"   )]
		public short gxTpr_Top
		{
			get {
				return gxTv_SdtDataOutput_Region_Top; 
			}
			set {
				gxTv_SdtDataOutput_Region_Top_N = false;
				gxTv_SdtDataOutput_Region_Top = value;
            SetDirty("Top");
			}
		}

		/// <summary>
		/// The XML serializer calls this method to leave Top out until it has been set.
		/// </summary>
		public bool ShouldSerializegxTpr_Top()
		{
			return !gxTv_SdtDataOutput_Region_Top_N;
		}

		public bool ShouldSerializegxTpr_Top_Json()
		{
			return !gxTv_SdtDataOutput_Region_Top_N;
		}

		[SoapElement(ElementName="Left" )]
		[XmlElement(ElementName="Left"   )]
		public short gxTpr_Left
		{
			get {
				return gxTv_SdtDataOutput_Region_Left; 
			}
			set {
				gxTv_SdtDataOutput_Region_Left_N = false;
				gxTv_SdtDataOutput_Region_Left = value;
            SetDirty("Left");
			}
		}

		public bool ShouldSerializegxTpr_Left()
		{
			return !gxTv_SdtDataOutput_Region_Left_N;
		}

		public bool ShouldSerializegxTpr_Left_Json()
		{
			return !gxTv_SdtDataOutput_Region_Left_N;
		}

		[SoapElement(ElementName="Width" )]
		[XmlElement(ElementName="Width"   )]
		public short gxTpr_Width
		{
			get {
				return gxTv_SdtDataOutput_Region_Width; 
			}
			set {
				gxTv_SdtDataOutput_Region_Width_N = false;
				gxTv_SdtDataOutput_Region_Width = value;
            SetDirty("Width");
			}
		}

		public bool ShouldSerializegxTpr_Width()
		{
			return !gxTv_SdtDataOutput_Region_Width_N;
		}

		public bool ShouldSerializegxTpr_Width_Json()
		{
			return !gxTv_SdtDataOutput_Region_Width_N;
		}

		[SoapElement(ElementName="Height" )]
		[XmlElement(ElementName="Height"   )]
		public short gxTpr_Height
		{
			get {
				return gxTv_SdtDataOutput_Region_Height; 
			}
			set {
				gxTv_SdtDataOutput_Region_Height_N = false;
				gxTv_SdtDataOutput_Region_Height = value;
            SetDirty("Height");
			}
		}

		public bool ShouldSerializegxTpr_Height()
		{
			return !gxTv_SdtDataOutput_Region_Height_N;
		}

		public bool ShouldSerializegxTpr_Height_Json()
		{
			return !gxTv_SdtDataOutput_Region_Height_N;
		}

		#endregion

		/// <summary>
		/// Returns false only when all four flags are still set, for example on a freshly
		/// initialized region.
		/// </summary>
		public override bool ShouldSerializeSdtJson()
		{
			if (!ShouldSerializegxTpr_Top_Json() && !ShouldSerializegxTpr_Left_Json() && !ShouldSerializegxTpr_Width_Json() && !ShouldSerializegxTpr_Height_Json())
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
      /// -1 fills each coordinate, but the _N flags decide whether it is emitted, so -1 never
      /// appears in output unless it is assigned explicitly.
      /// </summary>
      public void initialize( )
      {
			gxTv_SdtDataOutput_Region_Top = -1;
			gxTv_SdtDataOutput_Region_Top_N = true;
			gxTv_SdtDataOutput_Region_Left = -1;
			gxTv_SdtDataOutput_Region_Left_N = true;
			gxTv_SdtDataOutput_Region_Width = -1;
			gxTv_SdtDataOutput_Region_Width_N = true;
			gxTv_SdtDataOutput_Region_Height = -1;
			gxTv_SdtDataOutput_Region_Height_N = true;
         return  ;
      }	


		#region Declaration

		[XmlIgnore]
		[SoapIgnore]	
		private static GXTypeInfo _typeProps ;
		protected short gxTv_SdtDataOutput_Region_Top ;
		protected bool gxTv_SdtDataOutput_Region_Top_N ;
		protected short gxTv_SdtDataOutput_Region_Left ;
		protected bool gxTv_SdtDataOutput_Region_Left_N ;
		protected short gxTv_SdtDataOutput_Region_Width ;
		protected bool gxTv_SdtDataOutput_Region_Width_N ;
		protected short gxTv_SdtDataOutput_Region_Height ;
		protected bool gxTv_SdtDataOutput_Region_Height_N ;

		#endregion
	}
	[DataContractAttribute(Name="DataOutput.Region" , Namespace="DravaDor")]
    [GxJsonSerialization("default")]
	public class SdtDataOutput_Region_RESTInterface : GxGenericCollectionItem<SdtDataOutput_Region>, IRequiresSessionState
   {
      public SdtDataOutput_Region_RESTInterface():base()
      {
      }

      public SdtDataOutput_Region_RESTInterface(SdtDataOutput_Region psdt):base(psdt)
      {
      }

		#region Json

		/// <summary>
		/// An unset Top returns null, so EmitDefaultValue=false omits it. On input, null turns into
		/// 0 and still counts as set. Members missing from the request never reach this setter and
		/// stay unset.
		/// </summary>
		[DataMemberAttribute(Name="Top", Order=0, EmitDefaultValue=false)]
		public  Nullable<short> gxTpr_Top
		{
			get { 
				if (sdt.ShouldSerializegxTpr_Top_Json())
					return sdt.gxTpr_Top;
				else
					return null; 
			}
			set { 
				sdt.gxTpr_Top = (short)value.GetValueOrDefault();
			}
		}

		[DataMemberAttribute(Name="Left", Order=1, EmitDefaultValue=false)]
		public  Nullable<short> gxTpr_Left
		{
			get { 
				if (sdt.ShouldSerializegxTpr_Left_Json())
					return sdt.gxTpr_Left;
				else
					return null; 
			}
			set { 
				sdt.gxTpr_Left = (short)value.GetValueOrDefault();
			}
		}

		[DataMemberAttribute(Name="Width", Order=2, EmitDefaultValue=false)]
		public  Nullable<short> gxTpr_Width
		{
			get { 
				if (sdt.ShouldSerializegxTpr_Width_Json())
					return sdt.gxTpr_Width;
				else
					return null; 
			}
			set { 
				sdt.gxTpr_Width = (short)value.GetValueOrDefault();
			}
		}

		[DataMemberAttribute(Name="Height", Order=3, EmitDefaultValue=false)]
		public  Nullable<short> gxTpr_Height
		{
			get { 
				if (sdt.ShouldSerializegxTpr_Height_Json())
					return sdt.gxTpr_Height;
				else
					return null; 
			}
			set { 
				sdt.gxTpr_Height = (short)value.GetValueOrDefault();
			}
		}



      public SdtDataOutput_Region sdt
      {
         get { 
				return (SdtDataOutput_Region)Sdt;
			}
			set { 
				Sdt = value;
			}
      }

		/// <summary>
		/// Creates the wrapped region before the setters run, because data-contract deserialization
		/// does not call the constructor.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtDataOutput_Region() ;
			}
		}
		#endregion
	}
}
