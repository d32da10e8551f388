/*
 * Holds one named series of decimal values. It exposes the series to XML/SOAP through the
 * attributed properties, to JSON through ToJSON, and to data-contract REST output through
 * SdtGxChart_Serie_RESTInterface, which reads and writes the same backing fields. The Values
 * collection is created lazily on first read and is emitted only when present; the REST path also
 * requires at least one item. The context constructor runs initialize, while the parameterless one
 * serves serializers and sets only Name.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using System.ServiceModel;
using System.Runtime.Serialization;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using GeneXus.Mail;
using Jalnora.NormeTra;
namespace Jalnora.NormeTra
{
	[XmlRoot(ElementName="GxChart.Serie")]
	[XmlType(TypeName="GxChart.Serie" , Namespace="Jalnora.NormeTra" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtGxChart_Serie : GxUserType
	{
		public SdtGxChart_Serie( )
		{
			/* Constructor for serialization */
			gxTv_SdtGxChart_Serie_Name = "";

		}

		public SdtGxChart_Serie(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		#region Json
		private static Hashtable mapper;
		/// <summary>
		/// mapper is private and nothing in this class adds to it, so the table stays empty and
		/// every lookup returns null.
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
		/// includeState is not read; Name is always written, and Values only when the field is
		/// non-null.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("Name", gxTpr_Name, false);

			if (gxTv_SdtGxChart_Serie_Values != null)
			{
				AddObjectProperty("Values", gxTv_SdtGxChart_Serie_Values, false);
			}
			return;
		}
		#endregion

		#region Properties

		[SoapElement(ElementName="Name" )]
		[XmlElement(ElementName="Name"   )]
		public string gxTpr_Name
		{
			get { 
				return gxTv_SdtGxChart_Serie_Name; 
			}

			set { 
				gxTv_SdtGxChart_Serie_Name = value;
				SetDirty("Name");
			}
		}

		/// <summary>
		/// XML/SOAP view of Values, written as an element with one Item child per decimal; unlike
		/// gxTpr_Values, its getter leaves the null flag unchanged and its setter skips SetDirty.
		/// </summary>
		[SoapElement(ElementName="Values" )]
		[XmlArray(ElementName="Values"  )]
		[XmlArrayItemAttribute(ElementName="Item" , IsNullable=false )]
		public GxSimpleCollection<decimal> gxTpr_Values_GxSimpleCollection
		{
			get {
				if (gxTv_SdtGxChart_Serie_Values == null)
				{
					gxTv_SdtGxChart_Serie_Values = new GxSimpleCollection<decimal>();
				}
				return gxTv_SdtGxChart_Serie_Values; 
			}

			set { 
				gxTv_SdtGxChart_Serie_Values_N = false;
				gxTv_SdtGxChart_Serie_Values = value;
			}
		}

		[SoapIgnore]
		[XmlIgnore]
		public GxSimpleCollection<decimal> gxTpr_Values
		{
			// Any read allocates an empty collection if none exists, so ToJSON will then emit
			// Values even when no item is added.
			get {
				if (gxTv_SdtGxChart_Serie_Values == null)
				{
					gxTv_SdtGxChart_Serie_Values = new GxSimpleCollection<decimal>();
				}
				gxTv_SdtGxChart_Serie_Values_N = false ;
				return  gxTv_SdtGxChart_Serie_Values ; 
			}

			set {
				gxTv_SdtGxChart_Serie_Values_N = false ;
				gxTv_SdtGxChart_Serie_Values = value;
				SetDirty("Values");
			}
		}

		public void gxTv_SdtGxChart_Serie_Values_SetNull()
		{
			gxTv_SdtGxChart_Serie_Values_N = true;
			gxTv_SdtGxChart_Serie_Values = null;
		}

		public bool gxTv_SdtGxChart_Serie_Values_IsNull()
		{
			return (gxTv_SdtGxChart_Serie_Values == null) ;
		}
public bool ShouldSerializegxTpr_Values_GxSimpleCollection_Json()
{
return (gxTv_SdtGxChart_Serie_Values!=null) && (gxTv_SdtGxChart_Serie_Values.Count > 0) ;
}

		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}

		#endregion

		public void initialize()
		{
			gxTv_SdtGxChart_Serie_Name = "";
			gxTv_SdtGxChart_Serie_Values_N = true;
			return  ;
		}
		#region Declaration

		protected string gxTv_SdtGxChart_Serie_Name;
		protected bool gxTv_SdtGxChart_Serie_Values_N;
		protected  GxSimpleCollection<decimal>  gxTv_SdtGxChart_Serie_Values=null ;
		#endregion
	}
	[DataContractAttribute(Name="GxChart.Serie", Namespace="Jalnora.NormeTra")]
	public class SdtGxChart_Serie_RESTInterface : GxGenericCollectionItem<SdtGxChart_Serie>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtGxChart_Serie_RESTInterface( ) : base()
		{	
		}

		public SdtGxChart_Serie_RESTInterface( SdtGxChart_Serie psdt ) : base(psdt)
		{	
		}


		[DataMember(Name="Name", Order=0)]
		public  string gxTpr_Name
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Name) ;
			}

			set { 
				sdt.gxTpr_Name = value;
			}
		}


		[DataMember(Name="Values", Order=1, EmitDefaultValue=false)]
		public GxSimpleCollection<string> gxTpr_Values
		{
			get {
				// Null or empty maps to null, which EmitDefaultValue=false omits from the output;
				// otherwise each decimal is converted to a string.
				if (sdt.ShouldSerializegxTpr_Values_GxSimpleCollection_Json())
					return sdt.gxTpr_Values.ToStringCollection(10, 0) ;
				else
					return null;
			}

			set { 
				sdt.gxTpr_Values.FromStringCollection(value);
			}
		}



		public SdtGxChart_Serie sdt
		{
			get { 
				return (SdtGxChart_Serie)Sdt;
			}

			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Data-contract deserialization does not run constructors, so the wrapped object is
		/// created here before the member setters dereference sdt.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtGxChart_Serie() ;
			}
		}
	}
}
