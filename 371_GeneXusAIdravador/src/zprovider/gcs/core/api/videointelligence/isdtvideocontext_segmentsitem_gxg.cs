/*
 * Represents one video segment as a start and an end offset, both kept as strings, plus a REST
 * wrapper for it. The user type reports each change through SetDirty and writes both offsets to
 * JSON. SdtVideoContext_segmentsItem_RESTInterface exposes the same two members with a fixed order
 * and forwards them to the wrapped item through sdt. Unlike the other REST wrappers shown, it is
 * marked with the "wrapped" JSON setting.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using System;
using System.Collections;
using System.Reflection;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ServiceModel;
using GeneXus.Http.Client;
namespace GeneXus.AI.dravador.zprovider.gcs.core.api.videointelligence
{
	[XmlSerializerFormat]
	[XmlRoot(ElementName="VideoContext.segmentsItem")]
	[XmlType(TypeName="VideoContext.segmentsItem" , Namespace="DravaDor" )]
	[Serializable]
	public class SdtVideoContext_segmentsItem : GxUserType
	{
		public SdtVideoContext_segmentsItem( )
		{
			/* Constructor for serialization */
			gxTv_SdtVideoContext_segmentsItem_Starttimeoffset = "";

			gxTv_SdtVideoContext_segmentsItem_Endtimeoffset = "";

		}

		public SdtVideoContext_segmentsItem(IGxContext context)
		{
			this.context = context;
			initialize();
		}

		private static Hashtable mapper;
		[SoapIgnore]
		[XmlIgnore]
		static GXTypeInfo _typeProps;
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
		/// Both offsets are always written as text, an empty string when unset; the strings are not
		/// parsed or compared, so an end before the start passes through as given.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("startTimeOffset", gxTpr_Starttimeoffset, false );

			AddObjectProperty("endTimeOffset", gxTpr_Endtimeoffset, false );
			return;
		}


		/// <summary>
		/// The offsets are plain strings, so any format the caller supplies is stored and
		/// serialized unchanged.
		/// </summary>
		[SoapElement(ElementName="startTimeOffset")]
		[XmlElement(ElementName="startTimeOffset")]
		public string gxTpr_Starttimeoffset
		{
			get {
				return gxTv_SdtVideoContext_segmentsItem_Starttimeoffset ;
			}

			set {
				gxTv_SdtVideoContext_segmentsItem_Starttimeoffset = value;
				SetDirty("Starttimeoffset");
			}
		}

		[SoapElement(ElementName="endTimeOffset")]
		[XmlElement(ElementName="endTimeOffset")]
		public string gxTpr_Endtimeoffset
		{
			get {
				return gxTv_SdtVideoContext_segmentsItem_Endtimeoffset ;
			}

			set {
				gxTv_SdtVideoContext_segmentsItem_Endtimeoffset = value;
				SetDirty("Endtimeoffset");
			}
		}



		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}


		#region Declaration

		protected string gxTv_SdtVideoContext_segmentsItem_Starttimeoffset;
		protected string gxTv_SdtVideoContext_segmentsItem_Endtimeoffset;


		#endregion

		protected override GXTypeInfo TypeInfo
		{
			get
			{
				return _typeProps ;
			}
			set
			{
				_typeProps = value ;
			}
		}

		public void initialize( )
		{
			gxTv_SdtVideoContext_segmentsItem_Starttimeoffset = "";
			gxTv_SdtVideoContext_segmentsItem_Endtimeoffset = "";
			return  ;
		}



	}
	#region Rest interface
	/// <summary>
	/// Uses GxJsonSerialization "wrapped", where the sibling configuration wrappers use "default".
	/// </summary>
	[DataContract(Name=@"VideoContext.segmentsItem", Namespace="DravaDor")]
	[GxJsonSerialization("wrapped")]
	public class SdtVideoContext_segmentsItem_RESTInterface : GxGenericCollectionItem<SdtVideoContext_segmentsItem>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtVideoContext_segmentsItem_RESTInterface( ) : base()
		{
		}

		public SdtVideoContext_segmentsItem_RESTInterface( SdtVideoContext_segmentsItem psdt ) : base(psdt)
		{
		}

		#region Rest Properties
		[DataMember(Name="startTimeOffset", Order=0)]
		public  string gxTpr_Starttimeoffset
		{
			get {
				return sdt.gxTpr_Starttimeoffset ;
			}

			set {
				sdt.gxTpr_Starttimeoffset = value;
			}
		}

		[DataMember(Name="endTimeOffset", Order=1)]
		public  string gxTpr_Endtimeoffset
		{
			get {
				return sdt.gxTpr_Endtimeoffset ;
			}

			set {
				sdt.gxTpr_Endtimeoffset = value;
			}
		}


		#endregion

		public SdtVideoContext_segmentsItem sdt
		{
			get {
				return (SdtVideoContext_segmentsItem)Sdt;
			}

			set {
				Sdt = value;
			}
		}

		/// <summary>
		/// Because the deserializer skips constructors, this creates the item before the two offset
		/// setters forward to it.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtVideoContext_segmentsItem() ;
			}
		}
	}
	#endregion
}
