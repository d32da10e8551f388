/*
 * Holds an entity's metadata as two strings, wikipedia_url and mid. XML names come from
 * attributes, ToJSON writes through AddObjectProperty, and
 * SdtAnnotateTextResponse_entitiesItem_metadata_RESTInterface provides DataContract JSON by
 * forwarding its properties to the wrapped sdt. There are no nested objects or null flags, so both
 * strings are always written, empty ones included.
 */
namespace GeneXus.AI.dravador.zprovider.gcs.core.api.naturallanguage {
	using System;
	using System.Collections;
	using System.Xml.Serialization;
	using GeneXus.Application;
	using GeneXus.Utils;
	[XmlRoot(ElementName = "AnnotateTextResponse.entitiesItem.metadata")]
	[XmlType(TypeName =  "AnnotateTextResponse.entitiesItem.metadata" , Namespace = "DravaDor" )]
	[System.ServiceModel.XmlSerializerFormat]
	[Serializable]
	public class SdtAnnotateTextResponse_entitiesItem_metadata : GxUserType
	{
		/// <summary>
		/// Used by serializers: empties both strings without setting context or calling initialize.
		/// </summary>
		public SdtAnnotateTextResponse_entitiesItem_metadata( )
		{
			/* Constructor for serialization */
			gxTv_SdtAnnotateTextResponse_entitiesItem_metadata_Wikipedia_url = "";

			gxTv_SdtAnnotateTextResponse_entitiesItem_metadata_Mid = "";


		}

		public SdtAnnotateTextResponse_entitiesItem_metadata(IGxContext context)
		{
			this.context = context;
			initialize();
		}

      /// <summary>
      /// Static and never filled here, so JsonMap returns null for any key.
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
      }

      public override void ToJSON(bool includeState)
      {
         // Both members are written unconditionally, in this order.
         AddObjectProperty("wikipedia_url", gxTpr_Wikipedia_url, false);


         AddObjectProperty("mid", gxTpr_Mid, false);

         return;
      }



		[ SoapElement(ElementName="wikipedia_url")]
		[ XmlElement(ElementName="wikipedia_url")]
		public string gxTpr_Wikipedia_url
		{
			get {
				return gxTv_SdtAnnotateTextResponse_entitiesItem_metadata_Wikipedia_url;
			}

			set {
				gxTv_SdtAnnotateTextResponse_entitiesItem_metadata_Wikipedia_url = value;
				SetDirty("Wikipedia_url");
			}
		}




		[ SoapElement(ElementName="mid")]
		[ XmlElement(ElementName="mid")]
		public string gxTpr_Mid
		{
			get {
				return gxTv_SdtAnnotateTextResponse_entitiesItem_metadata_Mid;
			}

			set {
				gxTv_SdtAnnotateTextResponse_entitiesItem_metadata_Mid = value;
				SetDirty("Mid");
			}
		}




		/// <summary>
		/// Always true, which is why the entity's ShouldSerializegxTpr_Metadata_Json includes
		/// metadata whenever the reference is set.
		/// </summary>
		public override bool ShouldSerializeSdtJson()
		{
			return true ;
		}




		#region GxUserType Members
		/// <summary>
		/// Backed by a static field shared by every metadata instance.
		/// </summary>
		protected override GXTypeInfo TypeInfo
		{
			get		{ return _typeProps ; }
			set		{ _typeProps = value ; }
		}

		#endregion


		/// <summary>
		/// Empties both strings. Because this type has no child objects, that returns the instance
		/// to its initial state.
		/// </summary>
		public void initialize( )
		{




			gxTv_SdtAnnotateTextResponse_entitiesItem_metadata_Wikipedia_url = "";

			gxTv_SdtAnnotateTextResponse_entitiesItem_metadata_Mid = "";

		}





		[ XmlIgnore]
		[ SoapIgnore]
		private static GXTypeInfo _typeProps;
		protected string gxTv_SdtAnnotateTextResponse_entitiesItem_metadata_Wikipedia_url;
		protected string gxTv_SdtAnnotateTextResponse_entitiesItem_metadata_Mid;
	}

	/// <summary>
	/// Members come out in Order: wikipedia_url, then mid. This wrapper uses "default" JSON
	/// serialization, while the entity and mention wrappers use "wrapped".
	/// </summary>
	[GeneXus.Utils.GxJsonSerialization("default")]
	[ System.Runtime.Serialization.DataContractAttribute( Name = "AnnotateTextResponse.entitiesItem.metadata", Namespace = "DravaDor")]
	public class SdtAnnotateTextResponse_entitiesItem_metadata_RESTInterface : GxGenericCollectionItem<SdtAnnotateTextResponse_entitiesItem_metadata>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtAnnotateTextResponse_entitiesItem_metadata_RESTInterface( ) : base()
		{
		}

		public SdtAnnotateTextResponse_entitiesItem_metadata_RESTInterface( SdtAnnotateTextResponse_entitiesItem_metadata psdt ) : base(psdt)
		{
		}

		#region Rest Properties
		[System.Runtime.Serialization.DataMemberAttribute(Name="wikipedia_url", Order=0)]
		public  string gxTpr_Wikipedia_url
		{
			get{
				return sdt.gxTpr_Wikipedia_url;

			}
			set{
				 sdt.gxTpr_Wikipedia_url = value;
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute(Name="mid", Order=1)]
		public  string gxTpr_Mid
		{
			get{
				return sdt.gxTpr_Mid;

			}
			set{
				 sdt.gxTpr_Mid = value;
			}
		}
		#endregion

		#region Properties
		/// <summary>
		/// Typed view of the base class's Sdt reference, used by both REST properties.
		/// </summary>
		public SdtAnnotateTextResponse_entitiesItem_metadata sdt
		{
			get{
				return (SdtAnnotateTextResponse_entitiesItem_metadata)Sdt;
			}
			set{
				Sdt = value;
			}
		}

		[System.Runtime.Serialization.OnDeserializing]
		void checkSdt(System.Runtime.Serialization.StreamingContext ctx)
		{
			// DataContract deserialization skips constructors, so this gives the property setters
			// an sdt to write into.
			if (sdt == null)
			{
				sdt = new SdtAnnotateTextResponse_entitiesItem_metadata();
			}
		}
		#endregion
	}
}
