/*
 * Carries one entity of a segment-label annotation as three strings (entityId, description,
 * languageCode), with a REST wrapper that forwards each member to it. Both constructors leave the
 * strings empty rather than null. ToJSON, ShouldSerializeSdtJson and the data-contract members all
 * output all three fields unconditionally. Setters record each change with SetDirty so the owning
 * framework can tell which members were set.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Utils;
using System.Runtime.Serialization;
using GeneXus.Resources;
using GeneXus.Application;
using System.ServiceModel;
namespace GeneXus.AI.dravador.zprovider.gcs.core.api.videointelligence
{
	[System.Serializable]
	[XmlRoot(ElementName="OperationResult.response.annResItem.segLabAnnItem.entity")]
	[XmlType(TypeName="OperationResult.response.annResItem.segLabAnnItem.entity", Namespace="DravaDor" )]
	[XmlSerializerFormat]
	public class SdtOperationResult_response_annResItem_segLabAnnItem_entity : GxUserType
	{
		private static Hashtable mapper;

		/// <summary>
		/// Sets the same empty strings as initialize, so this constructor also starts with no null
		/// members, though it leaves context unset.
		/// </summary>
		public SdtOperationResult_response_annResItem_segLabAnnItem_entity( )
		{
			gxTv_SdtOperationResult_response_annResItem_segLabAnnItem_entity_Entityid = "";
			gxTv_SdtOperationResult_response_annResItem_segLabAnnItem_entity_Description = "";
			gxTv_SdtOperationResult_response_annResItem_segLabAnnItem_entity_Languagecode = "";
		}

		public SdtOperationResult_response_annResItem_segLabAnnItem_entity( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		/// <summary>
		/// Nothing is ever added to this mapper, so every lookup returns null.
		/// </summary>
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			return (string)mapper[value];
		}

		public override void ToJSON()
		{
			ToJSON(true) ;
			return;
		}

		/// <summary>
		/// All three fields are written each time, including empty strings, because no member here
		/// is optional.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("entityId", gxTpr_Entityid, false);


			AddObjectProperty("description", gxTpr_Description, false);


			AddObjectProperty("languageCode", gxTpr_Languagecode, false);

		}

		[SoapElement(ElementName="entityId" )]
		[XmlElement(ElementName="entityId"   )]
		public string gxTpr_Entityid
		{
			get { 
				return gxTv_SdtOperationResult_response_annResItem_segLabAnnItem_entity_Entityid; 
			}
			set {
				gxTv_SdtOperationResult_response_annResItem_segLabAnnItem_entity_Entityid = value;
				SetDirty("Entityid");
			}
		}

		[XmlElement(ElementName="description"  )]
		[SoapElement(ElementName="description" )]
		public string gxTpr_Description
		{
			get { 
				return gxTv_SdtOperationResult_response_annResItem_segLabAnnItem_entity_Description; 
			}
			set {
				gxTv_SdtOperationResult_response_annResItem_segLabAnnItem_entity_Description = value;
				SetDirty("Description");
			}
		}

		[XmlElement(ElementName="languageCode"  )]
		[SoapElement(ElementName="languageCode" )]
		public string gxTpr_Languagecode
		{
			get { 
				return gxTv_SdtOperationResult_response_annResItem_segLabAnnItem_entity_Languagecode; 
			}
			set {
				gxTv_SdtOperationResult_response_annResItem_segLabAnnItem_entity_Languagecode = value;
				SetDirty("Languagecode");
			}
		}



		/// <summary>
		/// Always true, so a parent holding a non-null entity of this type always emits it.
		/// </summary>
		public override bool ShouldSerializeSdtJson()
		{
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
		/// Static, so all instances share one type-info value through TypeInfo.
		/// </summary>
		[XmlIgnore]
		[SoapIgnore]
		static GXTypeInfo _typeProps;

		/// <summary>
		/// Called by the context constructor.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtOperationResult_response_annResItem_segLabAnnItem_entity_Entityid = "";
			gxTv_SdtOperationResult_response_annResItem_segLabAnnItem_entity_Description = "";
			gxTv_SdtOperationResult_response_annResItem_segLabAnnItem_entity_Languagecode = "";
			return  ;
		}

		protected string gxTv_SdtOperationResult_response_annResItem_segLabAnnItem_entity_Entityid;
		protected string gxTv_SdtOperationResult_response_annResItem_segLabAnnItem_entity_Description;
		protected string gxTv_SdtOperationResult_response_annResItem_segLabAnnItem_entity_Languagecode;
	}

	/// <summary>
	/// Data-contract wrapper for the entity. Its members omit EmitDefaultValue=false, so they are
	/// written even when their strings are empty.
	/// </summary>
	[DataContract(Name=@"OperationResult.response.annResItem.segLabAnnItem.entity", Namespace="DravaDor")]
	[GxJsonSerialization("default")]
	public class SdtOperationResult_response_annResItem_segLabAnnItem_entity_RESTInterface : GxGenericCollectionItem<SdtOperationResult_response_annResItem_segLabAnnItem_entity>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtOperationResult_response_annResItem_segLabAnnItem_entity_RESTInterface() : base()
		{	
		}

		public SdtOperationResult_response_annResItem_segLabAnnItem_entity_RESTInterface( SdtOperationResult_response_annResItem_segLabAnnItem_entity psdt ) : base(psdt)
		{	
		}

		#pragma warning disable CS1591
		#pragma warning disable 169
		/// <summary>
		/// Pure pass-through: reads and writes go straight to the wrapped object, so its setter
		/// also records the member as dirty.
		/// </summary>
		[DataMemberAttribute(Name="entityId", Order=0)]
		public  string gxTpr_Entityid
		{
			get {
				return sdt.gxTpr_Entityid;
			}
			set {
				sdt.gxTpr_Entityid = value;
			}
		}

		[DataMemberAttribute(Name="description", Order=1)]
		public  string gxTpr_Description
		{
			get {
				return sdt.gxTpr_Description;
			}
			set {
				sdt.gxTpr_Description = value;
			}
		}

		[DataMemberAttribute(Name="languageCode", Order=2)]
		public  string gxTpr_Languagecode
		{
			get {
				return sdt.gxTpr_Languagecode;
			}
			set {
				sdt.gxTpr_Languagecode = value;
			}
		}


		#pragma warning restore 169
		#pragma warning restore CS1591

		#pragma warning disable 169
		/// <summary>
		/// Typed view over the base class's Sdt.
		/// </summary>
		public SdtOperationResult_response_annResItem_segLabAnnItem_entity sdt
		{
			get { 
				return (SdtOperationResult_response_annResItem_segLabAnnItem_entity)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// The data-contract serializer does not run constructors, so this creates the wrapped
		/// entity before member setters use it.
		/// </summary>
		[OnDeserializing]
		void checkSdt(StreamingContext ctx)
		{
			if (sdt == null)
			{
				sdt = new SdtOperationResult_response_annResItem_segLabAnnItem_entity() ;
			}
		}
		#pragma warning restore 169
	}
}
