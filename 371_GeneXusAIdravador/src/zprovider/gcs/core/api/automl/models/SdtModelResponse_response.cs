/*
 * Holds the nested response of a model response: a type tag and a name, both strings. The JSON key
 * "@type" is not a valid C# name, so the tag lives in the Item_0 property. ToJSON writes it under
 * "@type", JsonMap maps "@type" back to "Item_0", and the REST wrapper declares the data member
 * name "@type". XML keeps the element name "Item_0".
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Cryptography;
using System;
using System.Xml.Serialization;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System.Xml;
using System.Runtime.Serialization;
using System.Reflection;
using System.Collections;
using System.ServiceModel;
namespace GeneXus.AI.dravador.zprovider.gcs.core.api.automl.models
{
	[XmlRoot(ElementName="ModelResponse.response" )]
	[XmlType(TypeName="ModelResponse.response" , Namespace="DravaDor" )]
	[XmlSerializerFormat]
	[Serializable]
	public class SdtModelResponse_response : GxUserType
	{
		public SdtModelResponse_response( )
		{
			/* Constructor for serialization */
			gxTv_SdtModelResponse_response_Item_0 = "";

			gxTv_SdtModelResponse_response_Name = "";

		}

		public SdtModelResponse_response( IGxContext context )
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
				mapper["@type"] = "Item_0"; 
			}
			return (string)mapper[value]; 
		}

		public override void ToJSON()
		{
			ToJSON(true) ;
			return;
		}

		public override void ToJSON(bool includeState)
		{
			// Both members are always written, even while they hold the empty strings set at
			// construction.
			AddObjectProperty("@type", gxTpr_Item_0, false);

			AddObjectProperty("name", gxTpr_Name, false);
			return;
		}

		#endregion

		#region Properties
		[SoapElement(ElementName="Item_0" )]
		[XmlElement(ElementName="Item_0")]
		public string gxTpr_Item_0
		{ 
			get { 
				return gxTv_SdtModelResponse_response_Item_0; 
			}
			set { 
				gxTv_SdtModelResponse_response_Item_0 = value;
				SetDirty("Item_0");
			}
		}



		[SoapElement(ElementName="name" )]
		[XmlElement(ElementName="name")]
		public string gxTpr_Name
		{ 
			get { 
				return gxTv_SdtModelResponse_response_Name; 
			}
			set { 
				gxTv_SdtModelResponse_response_Name = value;
				SetDirty("Name");
			}
		}



		/// <summary>
		/// Always true, so SdtModelResponse.ShouldSerializegxTpr_Response_Json reduces to a null
		/// check.
		/// </summary>
		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}
		#endregion

		#region Declaration
		protected override GXTypeInfo TypeInfo
		{
			get { return _typeProps; }
			set { _typeProps = value; }
		}

		public void initialize( )
		{
			gxTv_SdtModelResponse_response_Item_0 = "";
			gxTv_SdtModelResponse_response_Name = "";
			return  ;
		}




		[XmlIgnore]
		[SoapIgnore]
		private static GXTypeInfo _typeProps;
		protected string gxTv_SdtModelResponse_response_Item_0;
		protected string gxTv_SdtModelResponse_response_Name;
		#endregion
	}
	#region Rest interface
	[DataContract(Name="ModelResponse.response", Namespace = "DravaDor")]
	[GxJsonSerialization("default") ]
	public class SdtModelResponse_response_RESTInterface : GxGenericCollectionItem<SdtModelResponse_response> , System.Web.SessionState.IRequiresSessionState
	{
		public SdtModelResponse_response_RESTInterface( ): base()
		{	
		}

		public SdtModelResponse_response_RESTInterface( SdtModelResponse_response psdt ): base(psdt)
		{	
		}

		#region Rest Properties
		[DataMember( Name = "@type", Order = 0 )]
		public  string gxTpr_Item_0
		{
			get { 
				return sdt.gxTpr_Item_0;

			}
			set { 
				sdt.gxTpr_Item_0 = value;
			}
		}

		[DataMember( Name = "name", Order = 1 )]
		public  string gxTpr_Name
		{
			get { 
				return sdt.gxTpr_Name;

			}
			set { 
				sdt.gxTpr_Name = value;
			}
		}

		#endregion
		public SdtModelResponse_response sdt
		{
			get { 
				return (SdtModelResponse_response)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Runs before deserialization sets the members, so the setters above write into a fresh
		/// instance built without a context.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtModelResponse_response() ;
			}
		}
	}
	#endregion
}
