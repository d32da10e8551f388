/*
 * Holds a model name and a model version as two strings and exposes them in the forms the GeneXus
 * runtime serializes: XML and SOAP elements and JSON properties named modelName and modelVersion,
 * plus a DataContract wrapper for REST that forwards both properties to a wrapped instance.
 * Setting either property through its accessor marks it dirty by name. Both strings start empty
 * whichever constructor is used.
 */
using GeneXus.Utils;
using GeneXus.Application;
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Collections;
using System.Xml;
using System.Xml.Schema;
using GeneXus.AI.dravador.zprovider.sap.core.api.imageandvideoprocessing;
namespace GeneXus.AI.dravador.zprovider.sap.core.api.imageandvideoprocessing
{
	[XmlRoot(ElementName="ModelOptions")]
	[XmlType(TypeName="ModelOptions" , Namespace="DravaDor" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtModelOptions : GxUserType
	{
		/// <summary>
		/// Used by serializers; it sets the fields directly instead of calling initialize, with the
		/// same empty-string result.
		/// </summary>
		public SdtModelOptions( )
		{
			/* Constructor for serialization */
			gxTv_SdtModelOptions_Modelname = "";
			gxTv_SdtModelOptions_Modelversion = "";
		}

		public SdtModelOptions(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		/// <summary>
		/// Static, so it is created lazily on the first lookup and then shared by every instance.
		/// </summary>
		static Hashtable mapper;
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			return (string)mapper[value]; 
		}

		public override void ToJSON( )
		{
			ToJSON(true) ;
			return  ;
		}

		/// <summary>
		/// Writes both properties under their camel-case JSON names; the includeState flag does not
		/// change the output.
		/// </summary>
		public override void ToJSON( bool includeState )
		{
			AddObjectProperty("modelName", gxTpr_Modelname, false);
			AddObjectProperty("modelVersion", gxTpr_Modelversion, false);
		}

		[SoapElement(ElementName="modelName")]
		[XmlElement(ElementName="modelName")]
		public string gxTpr_Modelname
		{
			get { 
				return gxTv_SdtModelOptions_Modelname; 
			}
			// SetDirty receives the property name "Modelname", not the JSON key "modelName".
			set { 
				gxTv_SdtModelOptions_Modelname = value;
				SetDirty("Modelname");
			}
		}

		[SoapElement(ElementName="modelVersion")]
		[XmlElement(ElementName="modelVersion")]
		public string gxTpr_Modelversion
		{
			get { 
				return gxTv_SdtModelOptions_Modelversion; 
			}
			set { 
				gxTv_SdtModelOptions_Modelversion = value;
				SetDirty("Modelversion");
			}
		}

		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}

		#region Static type information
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
		public void initialize( )
		{
			gxTv_SdtModelOptions_Modelname = "";
			gxTv_SdtModelOptions_Modelversion = "";
			return  ;
		}

		/// <summary>
		/// Static, so one type description is shared by every instance; the attributes keep it out
		/// of XML and SOAP output.
		/// </summary>
		[XmlIgnore]
		[SoapIgnore]
		static GXTypeInfo _typeProps;
		protected string gxTv_SdtModelOptions_Modelname ;
		protected string gxTv_SdtModelOptions_Modelversion ;
	}

	#region Rest interface
	[GxJsonSerialization("default")]
	[DataContract(Name=@"ModelOptions", Namespace="DravaDor")]
	public class SdtModelOptions_RESTInterface : GxGenericCollectionItem<SdtModelOptions>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtModelOptions_RESTInterface( ) : base()
		{	
		}

		public SdtModelOptions_RESTInterface( SdtModelOptions psdt ) : base(psdt)
		{	
		}

		#region Rest Properties
		[DataMember(Name="modelName", Order=0)]
		public  string gxTpr_Modelname
		{
			get { 
				return sdt.gxTpr_Modelname;
			}
			set { 
				sdt.gxTpr_Modelname = value;
			}
		}

		[DataMember(Name="modelVersion", Order=1)]
		public  string gxTpr_Modelversion
		{
			get { 
				return sdt.gxTpr_Modelversion;
			}
			set { 
				sdt.gxTpr_Modelversion = value;
			}
		}

		#endregion

		/// <summary>
		/// Casts the base class's stored item; both REST properties read and write through this
		/// accessor.
		/// </summary>
		public SdtModelOptions sdt
		{
			get { 
				return (SdtModelOptions)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Runs before DataContract sets any member, so the forwarding setters above have an
		/// instance to write into instead of dereferencing a null sdt.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtModelOptions() ;
			}
		}
	}
	#endregion
}
