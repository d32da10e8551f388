/*
 * Holds a box as four short integers: top, left, bottom and right. It writes them as JSON, as
 * XML/SOAP, or as a REST data contract. Setters store the value and mark that side dirty by name.
 * No check ties the sides together, so a box with top 50 and bottom 10 is stored and emitted as
 * given. The REST wrapper forwards every member to a wrapped box and creates an empty one before
 * deserialization.
 */
namespace GeneXus.AI.dravador.zprovider.mlk.core.definition
{
	using System;
	using System.Xml.Serialization;
	using System.Collections;
	using System.Runtime.CompilerServices;
	using GeneXus.Utils;
	using GeneXus.Procedure;
	using GeneXus.XML;
	using GeneXus.Search;
	using GeneXus.Application;
	using GeneXus.Http.Client;
	using System.Runtime.Serialization;
	using System.ServiceModel;

	[XmlSerializerFormat]
	[XmlType(TypeName = "DetectObjects.resultItem.boundingBox", Namespace = "DravaDor" )]
	[XmlRoot(ElementName = "DetectObjects.resultItem.boundingBox" )]
	[Serializable]
	public class SdtDetectObjects_resultItem_boundingBox : GxUserType
	{
		/// <summary>
		/// The four fields are value types that start at 0, so this constructor has nothing to set.
		/// </summary>
		public SdtDetectObjects_resultItem_boundingBox()
		{
			/* Constructor for serialization */
		}

		public SdtDetectObjects_resultItem_boundingBox( IGxContext context )
		{
			// The context is stored, but initialize resets nothing, so a new box still reads 0 on
			// every side.
			this.context = context;
			initialize();
		}

		#region Json
		/// <summary>
		/// One table is shared by all boxes and starts empty. Nothing adds to it, so JsonMap
		/// returns null for any name.
		/// </summary>
		private static Hashtable mapper;
		public override string JsonMap( string value )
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
		/// Writes the four numbers in the order top, left, bottom, right. A new box gives 0 for all
		/// four.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("top", gxTpr_Top, false);


			AddObjectProperty("left", gxTpr_Left, false);


			AddObjectProperty("bottom", gxTpr_Bottom, false);


			AddObjectProperty("right", gxTpr_Right, false);
			return;
		}
		#endregion

		#region Properties

		/// <summary>
		/// A short holds -32768 to 32767. The cast in each setter changes nothing because the value
		/// is already a short, so an int coordinate must be narrowed by the caller before it is
		/// assigned.
		/// </summary>
		[SoapElement(ElementName="top" )]
		[XmlElement(ElementName="top"   )]
		public short gxTpr_Top
		{
			get {
				return gxTv_SdtDetectObjects_resultItem_boundingBox_Top; 
			}
			set {
				gxTv_SdtDetectObjects_resultItem_boundingBox_Top = (short)(value);
				SetDirty("Top");
			}
		}



		[SoapElement(ElementName="left" )]
		[XmlElement(ElementName="left"   )]
		public short gxTpr_Left
		{
			get {
				return gxTv_SdtDetectObjects_resultItem_boundingBox_Left; 
			}
			set {
				gxTv_SdtDetectObjects_resultItem_boundingBox_Left = (short)(value);
				SetDirty("Left");
			}
		}



		[SoapElement(ElementName="bottom" )]
		[XmlElement(ElementName="bottom"   )]
		public short gxTpr_Bottom
		{
			get {
				return gxTv_SdtDetectObjects_resultItem_boundingBox_Bottom; 
			}
			set {
				gxTv_SdtDetectObjects_resultItem_boundingBox_Bottom = (short)(value);
				SetDirty("Bottom");
			}
		}



		[SoapElement(ElementName="right" )]
		[XmlElement(ElementName="right"   )]
		public short gxTpr_Right
		{
			get {
				return gxTv_SdtDetectObjects_resultItem_boundingBox_Right; 
			}
			set {
				gxTv_SdtDetectObjects_resultItem_boundingBox_Right = (short)(value);
				SetDirty("Right");
			}
		}


		/// <summary>
		/// Always true, so a box is never left out on its own account.
		/// </summary>
		public override Boolean ShouldSerializeSdtJson()
		{
			bool ret = true;
			return ret;
		}
		#endregion

		#region Static initializer
		/// <summary>
		/// The field is static, so all boxes share one type description.
		/// </summary>
		[SoapIgnore]
		[XmlIgnore]
		private static GXTypeInfo _typeProps;
		protected override GXTypeInfo TypeInfo
		{
			get
			{
				return _typeProps;
			}
			set
			{
				_typeProps = value;
			}
		}
		#endregion

		#region Initialization

		/// <summary>
		/// There is nothing to clear here, because every field is a number that defaults to 0.
		/// </summary>
		public void initialize(  )
		{
			return  ;
		}

		#endregion

		#region Declaration

		protected short gxTv_SdtDetectObjects_resultItem_boundingBox_Top ;
		protected short gxTv_SdtDetectObjects_resultItem_boundingBox_Left ;
		protected short gxTv_SdtDetectObjects_resultItem_boundingBox_Bottom ;
		protected short gxTv_SdtDetectObjects_resultItem_boundingBox_Right ;
		#endregion
	}

	#region Rest interface
	[GxJsonSerialization("default")]
	[DataContract(Name = @"DetectObjects.resultItem.boundingBox", Namespace = "DravaDor")]
	public class SdtDetectObjects_resultItem_boundingBox_RESTInterface : GxGenericCollectionItem<SdtDetectObjects_resultItem_boundingBox>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtDetectObjects_resultItem_boundingBox_RESTInterface( ) : base()
		{	
		}

		public SdtDetectObjects_resultItem_boundingBox_RESTInterface( SdtDetectObjects_resultItem_boundingBox psdt ) : base(psdt)
		{	
		}

		#region Rest Properties 
		/// <summary>
		/// Member order 0 to 3 follows the same top, left, bottom, right sequence as ToJSON.
		/// </summary>
		[DataMember(Name="top", Order=0)]
		public  short gxTpr_Top
		{
			get { 
				return sdt.gxTpr_Top;

			}
			set { 
				sdt.gxTpr_Top = (short)(value);
			}
		}
		[DataMember(Name="left", Order=1)]
		public  short gxTpr_Left
		{
			get { 
				return sdt.gxTpr_Left;

			}
			set { 
				sdt.gxTpr_Left = (short)(value);
			}
		}
		[DataMember(Name="bottom", Order=2)]
		public  short gxTpr_Bottom
		{
			get { 
				return sdt.gxTpr_Bottom;

			}
			set { 
				sdt.gxTpr_Bottom = (short)(value);
			}
		}
		[DataMember(Name="right", Order=3)]
		public  short gxTpr_Right
		{
			get { 
				return sdt.gxTpr_Right;

			}
			set { 
				sdt.gxTpr_Right = (short)(value);
			}
		}
		#endregion

		#region Rest
		[IgnoreDataMember]
		public SdtDetectObjects_resultItem_boundingBox sdt
		{
			get { 
				return (SdtDetectObjects_resultItem_boundingBox)Sdt;
			}
			set { 
				Sdt = value;
			}
		}


		/// <summary>
		/// This provides a zeroed box for the setters to write into, because each setter
		/// dereferences sdt.
		/// </summary>
		[OnDeserializing]
		void checkSdt(StreamingContext ctx)
		{
			if (sdt == null)
			{
				sdt = new SdtDetectObjects_resultItem_boundingBox();
			}
		}

		#endregion
	}
	#endregion
}
