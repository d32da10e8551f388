/*
 * Holds the input features as a list of strings, plus a data-contract wrapper used by REST
 * services. SdtDataInput keeps the list behind two properties: one for XML and SOAP, and one for
 * code that also tracks dirty state. The wrapper reads and writes straight through to the wrapped
 * SdtDataInput. It hides the list from JSON when it is empty.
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
	[XmlRoot(ElementName="DataInput")]
	[XmlType(TypeName="DataInput" , Namespace="DravaDor" )]
   [Serializable]
	public class SdtDataInput : GxUserType
	{
      public SdtDataInput( )
		{
      }

      public SdtDataInput( IGxContext context )
      {
         this.context = context;	
         initialize();
      }

		#region Json

		private static Hashtable mapper;
		/// <summary>
		/// The map starts empty and nothing here fills it, so every key maps to null.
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
		/// Only Features is written, and only when the list exists; a created but empty list is
		/// still emitted here.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			if (gxTv_SdtDataInput_Features != null)
			{
				AddObjectProperty("Features", gxTv_SdtDataInput_Features, false);
			}
         return;
		}
		[SoapElement(ElementName="Features" )]
		[XmlArray(ElementName="Features"  )]
		[XmlArrayItem(ElementName="Value" , IsNullable=false )]
		public GxSimpleCollection<string> gxTpr_Features_GxSimpleCollection
      {
			get {
				if ( gxTv_SdtDataInput_Features == null )
				{
					gxTv_SdtDataInput_Features = new GxSimpleCollection<string>();
				}
				return gxTv_SdtDataInput_Features ;
			}
			set {
				gxTv_SdtDataInput_Features_N = false;
				gxTv_SdtDataInput_Features = value;
			}
		}

		[XmlIgnore]
		[SoapIgnore]
		public GxSimpleCollection<string> gxTpr_Features
		{
			get {
				if ( gxTv_SdtDataInput_Features == null )
				{
					gxTv_SdtDataInput_Features = new GxSimpleCollection<string>();
				}
				gxTv_SdtDataInput_Features_N = false;
            SetDirty("Features");
				return gxTv_SdtDataInput_Features ;
			}
			set {
				gxTv_SdtDataInput_Features_N = false;
				gxTv_SdtDataInput_Features = value;
            SetDirty("Features");
			}
		}

		public void gxTv_SdtDataInput_Features_SetNull()
      {
         gxTv_SdtDataInput_Features_N = true;
         gxTv_SdtDataInput_Features = null;
      }

      public bool gxTv_SdtDataInput_Features_IsNull()
      {
         return (gxTv_SdtDataInput_Features == null) ;
      }

		/// <summary>
		/// Shared by ShouldSerializeSdtJson and the REST wrapper. An empty list counts as absent,
		/// just like a null one.
		/// </summary>
		public bool ShouldSerializegxTpr_Features_GxSimpleCollection_Json()
		{
			return ((gxTv_SdtDataInput_Features != null) &&	(gxTv_SdtDataInput_Features.Count > 0));

		}

		#endregion

		/// <summary>
		/// The whole object counts as empty for JSON when it has no features.
		/// </summary>
		public override bool ShouldSerializeSdtJson()
		{
			return ShouldSerializegxTpr_Features_GxSimpleCollection_Json();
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

		

      public void initialize( )
      {
			gxTv_SdtDataInput_Features_N = true;
         return  ;
      }	


		#region Declaration

		[XmlIgnore]	
		[SoapIgnore]
		private static GXTypeInfo _typeProps ;
		protected bool gxTv_SdtDataInput_Features_N ;
		protected GxSimpleCollection<string> gxTv_SdtDataInput_Features=null ;

		#endregion
	}
	[DataContractAttribute(Name="DataInput" , Namespace="DravaDor")]
    [GxJsonSerialization("default")]
	public class SdtDataInput_RESTInterface : GxGenericCollectionItem<SdtDataInput>, IRequiresSessionState
   {
      public SdtDataInput_RESTInterface():base()
      {
      }

      public SdtDataInput_RESTInterface(SdtDataInput psdt):base(psdt)
      {
      }

		#region Json

		/// <summary>
		/// Returning null for an empty list lets EmitDefaultValue=false drop the member from the
		/// response. The setter hands the incoming list straight to the wrapped object.
		/// </summary>
		[DataMemberAttribute(Name="Features", Order=0, EmitDefaultValue=false)]
		public GxSimpleCollection<string> gxTpr_Features
		{
			get { 
				if (sdt.ShouldSerializegxTpr_Features_GxSimpleCollection_Json())
					return sdt.gxTpr_Features;
				else
					return null; 
			}
			set { 
				 sdt.gxTpr_Features = value;
			}
		}




      public SdtDataInput sdt
      {
         get { 
				return (SdtDataInput)Sdt;
			}
			set { 
				Sdt = value;
			}
      }

		/// <summary>
		/// The data-contract serializer does not run constructors, so sdt would otherwise be null
		/// when the property setters run during deserialization.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtDataInput() ;
			}
		}
		#endregion
	}
}
