/*
 * Holds one pair of strings, confidence and content, and exposes them to three serializers:
 * XML/SOAP through the property attributes, the framework JSON through ToJSON, and WCF data
 * contracts through the REST wrapper class at the bottom. Both strings start empty. Every property
 * write records the field name through SetDirty. The wrapper stores nothing itself and forwards
 * each property to the wrapped instance.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Http.Client;
using GeneXus.Mime;
namespace GeneXus.AI.dravador.zprovider.aws.core.utils
{
	[XmlType(TypeName =  "TranscriptionResult.results.itemsItem.alternativesItem" , Namespace = "DravaDor" )]
	[XmlRoot(ElementName = "TranscriptionResult.results.itemsItem.alternativesItem")]
	[XmlSerializerFormat]
	[Serializable]
	public class SdtTranscriptionResult_results_itemsItem_alternativesItem : GxUserType
	{
		/// <summary>
		/// Serializers create instances through this constructor without a context, so it sets the
		/// fields directly and leaves context unset.
		/// </summary>
		public SdtTranscriptionResult_results_itemsItem_alternativesItem( )
		{
			/* Constructor for serialization */
			gxTv_SdtTranscriptionResult_results_itemsItem_alternativesItem_Confidence = "";

			gxTv_SdtTranscriptionResult_results_itemsItem_alternativesItem_Content = "";

		}

		/// <summary>
		/// Stores the context and then resets the fields through initialize, so both constructors
		/// leave the strings empty rather than null.
		/// </summary>
		public SdtTranscriptionResult_results_itemsItem_alternativesItem(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		#region Json
		/// <summary>
		/// Static and shared by all instances, and nothing shown adds entries, so every JsonMap
		/// lookup returns null.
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
		/// includeState is not read; both strings are always written, empty ones included.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("confidence", gxTpr_Confidence, false);

			AddObjectProperty("content", gxTpr_Content, false);

			return;
		}
		#endregion

		#region Properties

		[ SoapElement( ElementName = "confidence" )]
		[XmlElement( ElementName = "confidence"   )]
		public string gxTpr_Confidence
		{
			get { 
				return gxTv_SdtTranscriptionResult_results_itemsItem_alternativesItem_Confidence; 
			}
			set { 
				gxTv_SdtTranscriptionResult_results_itemsItem_alternativesItem_Confidence = value;
				SetDirty("Confidence");
			}
		}

		[ SoapElement( ElementName = "content" )]
		[XmlElement( ElementName = "content"   )]
		public string gxTpr_Content
		{
			get { 
				return gxTv_SdtTranscriptionResult_results_itemsItem_alternativesItem_Content; 
			}
			set { 
				gxTv_SdtTranscriptionResult_results_itemsItem_alternativesItem_Content = value;
				SetDirty("Content");
			}
		}

		#endregion

		#region Native Type for Json

		/// <summary>
		/// Always true, so a parent that checks this before emitting a nested item includes this
		/// one whenever it is non-null.
		/// </summary>
		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}
		#endregion

		#region Static type informations
		/// <summary>
		/// Backed by a static field, so a value set through any instance is seen by every instance
		/// of this type.
		/// </summary>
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

		public void initialize( )
		{
			gxTv_SdtTranscriptionResult_results_itemsItem_alternativesItem_Confidence = "";
			gxTv_SdtTranscriptionResult_results_itemsItem_alternativesItem_Content = "";
			return  ;
		}
		#endregion

		#region Declaration

		[XmlIgnore]
		[SoapIgnore]
		static GXTypeInfo _typeProps;
		protected string gxTv_SdtTranscriptionResult_results_itemsItem_alternativesItem_Confidence;

		protected string gxTv_SdtTranscriptionResult_results_itemsItem_alternativesItem_Content;

		#endregion
	}
	#region Rest interface
	[ GxJsonSerialization("wrapped"), DataContract(Name="TranscriptionResult.results.itemsItem.alternativesItem", Namespace = "DravaDor")]
	public class SdtTranscriptionResult_results_itemsItem_alternativesItem_RESTInterface : GxGenericCollectionItem<SdtTranscriptionResult_results_itemsItem_alternativesItem>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtTranscriptionResult_results_itemsItem_alternativesItem_RESTInterface( ) : base()
		{	
		}

		public SdtTranscriptionResult_results_itemsItem_alternativesItem_RESTInterface( SdtTranscriptionResult_results_itemsItem_alternativesItem psdt ) : base(psdt)
		{	
		}

		#region Rest Properties
		[DataMember( Name = "confidence", Order = 0 )]
		public  string gxTpr_Confidence
		{
			get { 
				return sdt.gxTpr_Confidence; 
			}
			set { 
				sdt.gxTpr_Confidence = value;
			}
		}

		[DataMember( Name = "content", Order = 1 )]
		public  string gxTpr_Content
		{
			get { 
				return sdt.gxTpr_Content; 
			}
			set { 
				sdt.gxTpr_Content = value;
			}
		}


		#endregion

		/// <summary>
		/// Casts the base class's untyped Sdt to this item type; assigning stores the value back
		/// there.
		/// </summary>
		public SdtTranscriptionResult_results_itemsItem_alternativesItem sdt
        {
			get { 
				return (SdtTranscriptionResult_results_itemsItem_alternativesItem)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Runs before the data contract serializer sets any member; without a wrapped instance the
		/// property setters above would dereference null.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtTranscriptionResult_results_itemsItem_alternativesItem() ;
			}
		}
	}
	#endregion
}
