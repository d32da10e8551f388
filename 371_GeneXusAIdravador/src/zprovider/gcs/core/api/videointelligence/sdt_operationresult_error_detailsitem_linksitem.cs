/*
 * Holds one link of an error detail item in an operation result: a description and a URL, both
 * strings defaulting to empty. Setting either property marks that field dirty, and ToJSON writes
 * them under the names "description" and "url". The RESTInterface class wraps an instance for
 * DataContract serialization and forwards both properties to it, creating the wrapped object
 * before deserializing if none is set.
 */
using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using System.Xml.Serialization;
using GeneXus.XML;
using System.Xml;
using System.Runtime.Serialization;
using System.ServiceModel;
using GeneXus.Programs;
namespace GeneXus.AI.dravador.zprovider.gcs.core.api.videointelligence{
	[XmlRoot(ElementName="OperationResult.error.detailsItem.linksItem")]
	[XmlType(TypeName ="OperationResult.error.detailsItem.linksItem"          , Namespace ="DravaDor")]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtOperationResult_error_detailsItem_linksItem : GxUserType
	{
		/// <summary>
		/// Used by serializers: sets both fields to empty but leaves context unset.
		/// </summary>
		public SdtOperationResult_error_detailsItem_linksItem( )
		{
			/* Constructor for serialization */
			gxTv_SdtOperationResult_error_detailsItem_linksItem_Description = "";

			gxTv_SdtOperationResult_error_detailsItem_linksItem_Url = "";

		}

		/// <summary>
		/// Keeps the given context and empties both fields through initialize.
		/// </summary>
		public SdtOperationResult_error_detailsItem_linksItem(IGxContext context)
		{
			this.context = context;
			initialize();
		}

		#region Json
		private static Hashtable mapper;
		/// <summary>
		/// The mapper is created empty and never filled, so every property name maps to null.
		/// </summary>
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
		/// includeState is ignored; both properties are always written, even when empty.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("description", gxTpr_Description, false);


			AddObjectProperty("url", gxTpr_Url, false);
			return;
		}
		#endregion

		#region Properties

		[  SoapElement(ElementName="description" )]
		[  XmlElement(ElementName="description"   )]
		public string gxTpr_Description
		{
			get {
				return gxTv_SdtOperationResult_error_detailsItem_linksItem_Description ;
			}
			set {
				gxTv_SdtOperationResult_error_detailsItem_linksItem_Description = value;
				SetDirty("Description");
			}
		}




		[  SoapElement(ElementName="url" )]
		[  XmlElement(ElementName="url"   )]
		public string gxTpr_Url
		{
			get {
				return gxTv_SdtOperationResult_error_detailsItem_linksItem_Url ;
			}
			set {
				gxTv_SdtOperationResult_error_detailsItem_linksItem_Url = value;
				SetDirty("Url");
			}
		}



		#endregion
		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}

		#region Static type with deferred initialization

		/// <summary>
		/// Backed by a static field, so the type info is shared by every instance.
		/// </summary>
		protected override GXTypeInfo TypeInfo
		{
			get {
				return _typeProps;
			}
			set {
				 _typeProps = value;
			}
		}

		[NonSerialized]
		[XmlIgnore]
		[SoapIgnore]
		static GXTypeInfo _typeProps;
		#endregion

		#region Declaration

		protected string gxTv_SdtOperationResult_error_detailsItem_linksItem_Description;

		protected string gxTv_SdtOperationResult_error_detailsItem_linksItem_Url;

		#endregion
		public void initialize( )
		{
		 			gxTv_SdtOperationResult_error_detailsItem_linksItem_Description = "";

		 			gxTv_SdtOperationResult_error_detailsItem_linksItem_Url = "";

		}
	}

	#region Rest interface
	/// <summary>
	/// Exposes the two properties as data members in fixed order, description first and url second.
	/// </summary>
	[GxJsonSerialization("wrapped")]
	[DataContract(Name = @"OperationResult.error.detailsItem.linksItem", Namespace = "DravaDor")]
	public class  SdtOperationResult_error_detailsItem_linksItem_RESTInterface : GxGenericCollectionItem<SdtOperationResult_error_detailsItem_linksItem>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtOperationResult_error_detailsItem_linksItem_RESTInterface() : base()
		{
		}

		public SdtOperationResult_error_detailsItem_linksItem_RESTInterface( SdtOperationResult_error_detailsItem_linksItem psdt ) : base(psdt)
		{
		}


		#region Rest Properties
		[DataMember(Name="description", Order=0)]
		public  string gxTpr_Description
		{
			get {
				return sdt.gxTpr_Description;

			}
			set {
				sdt.gxTpr_Description = value;
			}
		}
		[DataMember(Name="url", Order=1)]
		public  string gxTpr_Url
		{
			get {
				return sdt.gxTpr_Url;

			}
			set {
				sdt.gxTpr_Url = value;
			}
		}

		#endregion
		/// <summary>
		/// Casts the base class's stored item back to the link type; both REST properties read and
		/// write through it.
		/// </summary>
		public SdtOperationResult_error_detailsItem_linksItem sdt
		{
			get { 
				return (SdtOperationResult_error_detailsItem_linksItem)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Runs before deserialization so the property setters never write into a null wrapped
		/// object.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtOperationResult_error_detailsItem_linksItem() ;
			}
		}
	}
	#endregion
}
