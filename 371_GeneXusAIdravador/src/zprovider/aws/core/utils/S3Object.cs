/*
 * Holds an S3 object reference made of a bucket, a name and a version, serialized to XML, SOAP and
 * JSON under those names. A data-contract wrapper exposes it for REST. All three values are
 * strings that start empty. Each setter marks its property dirty on the base type.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using System.Runtime.Serialization;
using System.ServiceModel;
namespace GeneXus.AI.dravador.zprovider.aws.core.utils
{
	[XmlRoot(ElementName = "S3Object")]
	[XmlType(TypeName =  "S3Object" , Namespace = "DravaDor" )]
	[XmlSerializerFormat]
	[Serializable]
	public class SdtS3Object : GxUserType
	{
		public SdtS3Object( )
		{
			/* Constructor for serialization */
			gxTv_SdtS3Object_Bucket = "";

			gxTv_SdtS3Object_Name = "";

			gxTv_SdtS3Object_Version = "";

		}
		public SdtS3Object(IGxContext context)
		{
			this.context = context;
			initialize();
		}


		/// <summary>
		/// Looks up a JSON name in a static table that is created empty on first use and shared by
		/// all instances; a key with no entry returns null.
		/// </summary>
		public override string JsonMap(string value)
		{
			if (mapper == null) {
				mapper = new Hashtable();
			}
			return (string)mapper[value]; ;
		}

		public override void ToJSON()
		{
			ToJSON(true) ;
		}

		/// <summary>
		/// Writes the three properties in a fixed order: Bucket, Name, Version. The includeState
		/// flag does not change the output.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("Bucket", gxTpr_Bucket, false);

			AddObjectProperty("Name", gxTpr_Name, false);

			AddObjectProperty("Version", gxTpr_Version, false);
		}

		[SoapElement(ElementName="Bucket" )]
		[XmlElement(ElementName="Bucket"   )]
		public string gxTpr_Bucket
		{
			get {
				return gxTv_SdtS3Object_Bucket ;
			}

			set {
				gxTv_SdtS3Object_Bucket = (string)(value);
				SetDirty("Bucket");
			}
		}

		[SoapElement(ElementName="Name" )]
		[XmlElement(ElementName="Name"   )]
		public string gxTpr_Name
		{
			get {
				return gxTv_SdtS3Object_Name ;
			}

			set {
				gxTv_SdtS3Object_Name = (string)(value);
				SetDirty("Name");
			}
		}

		[XmlElement(ElementName="Version" )]
		[SoapElement(ElementName="Version" )]
		public string gxTpr_Version
		{
			get {
				return gxTv_SdtS3Object_Version ;
			}

			set {
				gxTv_SdtS3Object_Version = (string)(value);
				SetDirty("Version");
			}
		}

		/// <summary>
		/// Static, so the type information set through TypeInfo is shared by every instance.
		/// </summary>
		[XmlIgnore][SoapIgnore]
		private static GXTypeInfo _typeProps;

		public override bool ShouldSerializeSdtJson()
		{		
			return true;
		}

		protected override GXTypeInfo TypeInfo
		{
			get{
				return _typeProps ;
			}
			set{
				 _typeProps = value ;
			}
		}

		/// <summary>
		/// Called by the context constructor; the parameterless constructor sets the same empty
		/// values itself.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtS3Object_Bucket = "";
			gxTv_SdtS3Object_Name = "";
			gxTv_SdtS3Object_Version = "";
			return  ;
		}

		private static Hashtable mapper;
		protected string gxTv_SdtS3Object_Bucket;
		protected string gxTv_SdtS3Object_Name;
		protected string gxTv_SdtS3Object_Version;
	}

	[DataContract(Name = @"S3Object", Namespace = "DravaDor")]
	[GxJsonSerialization("default")]
	public class SdtS3Object_RESTInterface : GxGenericCollectionItem<SdtS3Object>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtS3Object_RESTInterface( ) : base()
		{
		}

		public SdtS3Object_RESTInterface( SdtS3Object psdt ) : base(psdt)
		{
		}


		[DataMember( Name = @"Bucket", Order = 0 )]
		public  string gxTpr_Bucket
		{
			get{
				return sdt.gxTpr_Bucket ;
			}

			set{
				 sdt.gxTpr_Bucket = value;
			}
		}

		[DataMember( Name = @"Name", Order = 1 )]
		public  string gxTpr_Name
		{
			get{
				return sdt.gxTpr_Name ;
			}

			set{
				 sdt.gxTpr_Name = value;
			}
		}

		[DataMember( Name = @"Version", Order = 2 )]
		public  string gxTpr_Version
		{
			get{
				return sdt.gxTpr_Version ;
			}

			set{
				 sdt.gxTpr_Version = value;
			}
		}

		/// <summary>
		/// Casts the base item's Sdt to SdtS3Object; the three data members forward to it.
		/// </summary>
		public SdtS3Object sdt
		{
			get{
				return ( SdtS3Object )Sdt ;
			}

			set{
				 Sdt = value;
			}
		}

		/// <summary>
		/// Data contract deserialization skips constructors, so this supplies a wrapped object
		/// before Bucket, Name and Version are assigned.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtS3Object() ;
			}
		}
	}
}
