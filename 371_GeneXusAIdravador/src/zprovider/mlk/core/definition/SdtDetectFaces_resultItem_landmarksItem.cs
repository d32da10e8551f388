/*
 * Holds one landmark of the result: a type string and a single nested position object carrying x,
 * y and z. As with the contour item, a plain class keeps the data for JSON, XML and SOAP, and a
 * RESTInterface class forwards its data members to a wrapped instance. The position is created on
 * the first read of gxTpr_Position, which also clears its null flag and calls SetDirty. For that
 * reason ToJSON reads the field directly, so that serializing alone never creates an empty
 * position. The null flag starts true only through the context constructor and initialize.
 */
using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Encryption;
using System.Runtime.Serialization;
using System.Xml.Serialization;
namespace GeneXus.AI.dravador.zprovider.mlk.core.definition
{
	[XmlRoot(ElementName="DetectFaces.resultItem.landmarksItem" )]
	[XmlType(TypeName="DetectFaces.resultItem.landmarksItem" , Namespace="DravaDor" )]
	[Serializable]
	[System.ServiceModel.XmlSerializerFormat]
	public class SdtDetectFaces_resultItem_landmarksItem : GxUserType
	{
		 /// <summary>
		 /// Created on first use by JsonMap; no entries are added here, so every lookup yields
		 /// null.
		 /// </summary>
		 private static Hashtable mapper;
		[ XmlIgnore]
		[System.Xml.Serialization.SoapIgnore]
		static GXTypeInfo _typeProps;
		/// <summary>
		/// Sets only the type. The context stays unset and the position flag keeps its default of
		/// false.
		/// </summary>
		public SdtDetectFaces_resultItem_landmarksItem( )
		{
			gxTv_SdtDetectFaces_resultItem_landmarksItem_Type = "";
		}

		public SdtDetectFaces_resultItem_landmarksItem(IGxContext context)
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
		/// Position comes from the field, not the getter, so an absent position is omitted rather
		/// than created and written as 0, 0, 0.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("type", gxTpr_Type, false);

			if (gxTv_SdtDetectFaces_resultItem_landmarksItem_Position != null)
			{
				AddObjectProperty("position", gxTv_SdtDetectFaces_resultItem_landmarksItem_Position, false);
			}
		}

		[  SoapElement( ElementName = "type" )]
		[  XmlElement( ElementName = "type"   )]
		public string gxTpr_Type
		{
			get { 
				return gxTv_SdtDetectFaces_resultItem_landmarksItem_Type; 
			}
			set { 
				gxTv_SdtDetectFaces_resultItem_landmarksItem_Type = value;
				SetDirty("Type");
			}
		}



		[  SoapElement( ElementName = "position" )]
		[  XmlElement( ElementName = "position"   )]
		public SdtDetectFaces_resultItem_landmarksItem_position gxTpr_Position
		{
			// Never returns null: a missing position is built with this object's context. Each
			// read clears the null flag and calls SetDirty, even when nothing changes.
			get {
				if ( gxTv_SdtDetectFaces_resultItem_landmarksItem_Position == null )
				{
					gxTv_SdtDetectFaces_resultItem_landmarksItem_Position = new SdtDetectFaces_resultItem_landmarksItem_position(context);
				}
				gxTv_SdtDetectFaces_resultItem_landmarksItem_Position_N = false;
				SetDirty("Position");
				return gxTv_SdtDetectFaces_resultItem_landmarksItem_Position; 
			}
			// Accepts null, which leaves the field null but the flag false.
			set {
				gxTv_SdtDetectFaces_resultItem_landmarksItem_Position_N = false;
				gxTv_SdtDetectFaces_resultItem_landmarksItem_Position = value;
				SetDirty("Position");
			}
		}

		public void gxTv_SdtDetectFaces_resultItem_landmarksItem_Position_SetNull()
		{
			gxTv_SdtDetectFaces_resultItem_landmarksItem_Position_N = true;
			gxTv_SdtDetectFaces_resultItem_landmarksItem_Position = null;
		}

		/// <summary>
		/// Tests the field only; the flag is not consulted.
		/// </summary>
		public bool gxTv_SdtDetectFaces_resultItem_landmarksItem_Position_IsNull()
		{
			return (gxTv_SdtDetectFaces_resultItem_landmarksItem_Position == null);
		}
		/// <summary>
		/// The position class's ShouldSerializeSdtJson always returns true, so this is true exactly
		/// when a position object exists.
		/// </summary>
		public bool ShouldSerializegxTpr_Position_Json()
		{
			return gxTv_SdtDetectFaces_resultItem_landmarksItem_Position != null && gxTv_SdtDetectFaces_resultItem_landmarksItem_Position.ShouldSerializeSdtJson();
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
		/// Run only from the context constructor.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtDetectFaces_resultItem_landmarksItem_Type = "";
			gxTv_SdtDetectFaces_resultItem_landmarksItem_Position_N = true;
			return  ;
		}

		 
		protected string gxTv_SdtDetectFaces_resultItem_landmarksItem_Type ;
		protected bool gxTv_SdtDetectFaces_resultItem_landmarksItem_Position_N ;
		protected SdtDetectFaces_resultItem_landmarksItem_position gxTv_SdtDetectFaces_resultItem_landmarksItem_Position=null ;
	}

	[GxJsonSerialization("wrapped")]
	[DataContract(Name="DetectFaces.resultItem.landmarksItem", Namespace="DravaDor")]
	public class SdtDetectFaces_resultItem_landmarksItem_RESTInterface : GxGenericCollectionItem<SdtDetectFaces_resultItem_landmarksItem>, System.Web.SessionState.IRequiresSessionState
	{		
		public SdtDetectFaces_resultItem_landmarksItem_RESTInterface( ) : base()
		{	
		}

		public SdtDetectFaces_resultItem_landmarksItem_RESTInterface( SdtDetectFaces_resultItem_landmarksItem psdt ) : base(psdt)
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



		[DataMember( Name="position", Order=1, EmitDefaultValue=false )]
		public  SdtDetectFaces_resultItem_landmarksItem_position_RESTInterface gxTpr_Position
		{
			// Each read wraps the current position in a new adapter. Returning null together with
			// EmitDefaultValue=false leaves position out when none exists.
			get {
				if (sdt.ShouldSerializegxTpr_Position_Json())
					return new  SdtDetectFaces_resultItem_landmarksItem_position_RESTInterface(sdt.gxTpr_Position);
				else 
					return null;
			}
			set {
				// Stores the incoming adapter's sdt object as the position through the setter
				// above, which also clears the null flag.
				sdt.gxTpr_Position = value.sdt;
			}
		}


		#endregion

		public SdtDetectFaces_resultItem_landmarksItem sdt
		{
			get { 
				return (SdtDetectFaces_resultItem_landmarksItem)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Runs before members are set, so the type and position setters have a target; the new
		/// object has no context.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtDetectFaces_resultItem_landmarksItem() ;
			}
		}
	}
}
