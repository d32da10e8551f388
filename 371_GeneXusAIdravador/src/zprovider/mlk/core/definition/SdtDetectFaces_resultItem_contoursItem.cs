/*
 * Holds one contour entry of the result: a type string and a lazily created collection of point
 * items, written to JSON, XML and SOAP. The plain class keeps the values. The RESTInterface class
 * wraps an instance and forwards each data member to it, so both views work on one object. A
 * separate null flag for the points collection is set by initialize and SetNull and cleared by the
 * points setter, but IsNull and serialization test only whether the field itself is null. The
 * parameterless constructor leaves the context unset and the flag false, while the context
 * constructor runs initialize.
 */
using System;
using System.Collections;
using GeneXus.Xml;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Encryption;
using System.Runtime.Serialization;
using System.Xml.Serialization;
namespace GeneXus.AI.dravador.zprovider.mlk.core.definition
{
	[XmlRoot(ElementName="DetectFaces.resultItem.contoursItem" )]
	[XmlType(TypeName="DetectFaces.resultItem.contoursItem" , Namespace="DravaDor" )]
	[Serializable]
	[System.ServiceModel.XmlSerializerFormat]
	public class SdtDetectFaces_resultItem_contoursItem : GxUserType
	{
		 /// <summary>
		 /// Shared by all instances and created on the first JsonMap call; nothing in this class
		 /// adds entries, so every lookup yields null.
		 /// </summary>
		 private static Hashtable mapper;
		[ XmlIgnore]
		[System.Xml.Serialization.SoapIgnore]
		static GXTypeInfo _typeProps;
		public SdtDetectFaces_resultItem_contoursItem( )
		{
			gxTv_SdtDetectFaces_resultItem_contoursItem_Type = "";
		}

		public SdtDetectFaces_resultItem_contoursItem(IGxContext context)
		{
			this.context = context;
			initialize();
		}

		/// <summary>
		/// Translates to backend the name of the JSON element value passed as parameter. The JSON element corresponds to an SDT variable or attribute.
		/// </summary>
		public override  string JsonMap( string value )
		{
			if ( mapper == null )
			{
				mapper = new Hashtable();
			}
			return (string)mapper[value]; ;
		}
		public override void ToJSON( )
		{
			ToJSON(true) ;
			return;
		}
		/// <summary>
		/// Type is always written, even when empty. Points is written only when the collection
		/// exists. The field is read directly because the gxTpr_Points getter would create an empty
		/// collection and call SetDirty.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("type", gxTpr_Type, false);


			if (gxTv_SdtDetectFaces_resultItem_contoursItem_Points != null)
			{
				AddObjectProperty("points", gxTv_SdtDetectFaces_resultItem_contoursItem_Points, false);
			}
		}

		[  SoapElement( ElementName = "type" )]
		[  XmlElement( ElementName = "type"   )]
		public string gxTpr_Type
		{
			get { 
				return gxTv_SdtDetectFaces_resultItem_contoursItem_Type; 
			}
			set { 
				gxTv_SdtDetectFaces_resultItem_contoursItem_Type = value;
				SetDirty("Type");
			}
		}



		[ XmlArray(ElementName="points")]
		[ XmlArrayItemAttribute(ElementName="pointsItem"  , IsNullable=false)]
		[  SoapElement( ElementName = "points" )]
		public GXBaseCollection<SdtDetectFaces_resultItem_contoursItem_pointsItem> gxTpr_Points
		{
			// Reading never returns null: a missing collection is created with the current context
			// and the item type name. Every read, not only a write, calls SetDirty("Points"), and
			// the null flag is left as it was.
			get {
				if ( gxTv_SdtDetectFaces_resultItem_contoursItem_Points == null )
				{
					gxTv_SdtDetectFaces_resultItem_contoursItem_Points = new GXBaseCollection<SdtDetectFaces_resultItem_contoursItem_pointsItem>(context, "DetectFaces.resultItem.contoursItem.pointsItem", "");
				}
				SetDirty("Points");
				return gxTv_SdtDetectFaces_resultItem_contoursItem_Points; 
			}
			// Clears the null flag even when value is null, so after setting null the flag is
			// false while IsNull reports true.
			set {
				gxTv_SdtDetectFaces_resultItem_contoursItem_Points_N = false;
				gxTv_SdtDetectFaces_resultItem_contoursItem_Points = value;
				SetDirty("Points");
			}
		}

		public void gxTv_SdtDetectFaces_resultItem_contoursItem_Points_SetNull()
		{
			gxTv_SdtDetectFaces_resultItem_contoursItem_Points_N = true;
			gxTv_SdtDetectFaces_resultItem_contoursItem_Points = null;
		}

		/// <summary>
		/// Checks the field only, not the flag, so a collection created by the getter counts as not
		/// null even when it is empty.
		/// </summary>
		public bool gxTv_SdtDetectFaces_resultItem_contoursItem_Points_IsNull()
		{
			return (gxTv_SdtDetectFaces_resultItem_contoursItem_Points==null);
		}
		/// <summary>
		/// Requires at least one item, so an empty collection is left out of REST output, whereas
		/// ToJSON still writes it as long as it exists.
		/// </summary>
		public bool ShouldSerializegxTpr_Points_GxSimpleCollection_Json()
		{
			return (gxTv_SdtDetectFaces_resultItem_contoursItem_Points!=null && ((GXBaseCollection<SdtDetectFaces_resultItem_contoursItem_pointsItem>)gxTv_SdtDetectFaces_resultItem_contoursItem_Points).Count > 0);
		}

		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}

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

		/// <summary>
		/// Runs only from the context constructor and sets the null flag true, unlike the
		/// parameterless constructor, which leaves it false.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtDetectFaces_resultItem_contoursItem_Type = "";
			gxTv_SdtDetectFaces_resultItem_contoursItem_Points_N = true;
			return  ;
		}

		 
		protected string gxTv_SdtDetectFaces_resultItem_contoursItem_Type ;
		protected bool gxTv_SdtDetectFaces_resultItem_contoursItem_Points_N ;
		protected GXBaseCollection<SdtDetectFaces_resultItem_contoursItem_pointsItem> gxTv_SdtDetectFaces_resultItem_contoursItem_Points=null ;
	}

	/// <summary>
	/// Adapter for the data contract serializer; it keeps no values of its own and reads and writes
	/// through sdt.
	/// </summary>
	[GxJsonSerialization("wrapped")]
	[DataContract(Name="DetectFaces.resultItem.contoursItem", Namespace="DravaDor")]
	public class SdtDetectFaces_resultItem_contoursItem_RESTInterface : GxGenericCollectionItem<SdtDetectFaces_resultItem_contoursItem>, System.Web.SessionState.IRequiresSessionState
	{		
		public SdtDetectFaces_resultItem_contoursItem_RESTInterface( ) : base()
		{	
		}

		public SdtDetectFaces_resultItem_contoursItem_RESTInterface( SdtDetectFaces_resultItem_contoursItem psdt ) : base(psdt)
		{	
		}

		#region Rest Properties
		[DataMember( Name="type", Order=0 )]
		public  string gxTpr_Type
		{
			get { 
					return sdt.gxTpr_Type; 

				}
			set { 
				sdt.gxTpr_Type = (string)(value);
			}
		}


		[DataMember( Name="points", Order=1, EmitDefaultValue=false )]
		public GxGenericCollection<SdtDetectFaces_resultItem_contoursItem_pointsItem_RESTInterface> gxTpr_Points
		{
			// Builds a new wrapper collection on each read. Returning null together with
			// EmitDefaultValue=false drops points from the output when the collection is missing
			// or has zero items.
			get {
				if (sdt.ShouldSerializegxTpr_Points_GxSimpleCollection_Json())
					return new GxGenericCollection<SdtDetectFaces_resultItem_contoursItem_pointsItem_RESTInterface>(sdt.gxTpr_Points);
				else
					return null;
			}
			// Loads the incoming items into the wrapped object's collection, which the
			// gxTpr_Points getter creates first if it was null.
			set {
				value.LoadCollection(sdt.gxTpr_Points);
			}
		}
		#endregion

		public SdtDetectFaces_resultItem_contoursItem sdt
		{
			get { 
				return (SdtDetectFaces_resultItem_contoursItem)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Runs before members are deserialized, so the setters above, which all go through sdt,
		/// have an object to write into; the new object has no context.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtDetectFaces_resultItem_contoursItem() ;
			}
		}
	}
}
