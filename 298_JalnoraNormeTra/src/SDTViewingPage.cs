/*
 * Holds a page description (components, id and web panel strings) plus an optional list of string
 * parameters, for XML/SOAP through attributed properties and for JSON through ToJSON. Each string
 * setter also reports its name to SetDirty. The parameter list has a separate null flag: SetNull
 * sets the flag and drops the list, the setters and the JSON-side getter clear the flag, and
 * IsNull looks only at the list reference. A REST wrapper exposes the same members with strings
 * right-trimmed and Parameters omitted when empty. It creates its record before deserialization.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using System.ServiceModel;
namespace Jalnora.NormeTra
{
	/// <summary>
	/// SDTViewingPage
	/// </summary>
	[XmlRoot(ElementName="SDTViewingPage")]
	[XmlType(TypeName="SDTViewingPage" , Namespace="Jalnora.NormeTra" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtSDTViewingPage : GxUserType
	{
		private static Hashtable mapper;
		protected string gxTv_SdtSDTViewingPage_Components ;
		protected string gxTv_SdtSDTViewingPage_Id ;
		protected string gxTv_SdtSDTViewingPage_Webpanel ;
		/// <summary>
		/// Null flag for Parameters. It starts false by field default and is set true by initialize
		/// and SetNull.
		/// </summary>
		protected bool gxTv_SdtSDTViewingPage_Parameters_N;
		/// <summary>
		/// Null until a getter creates the list or one is assigned.
		/// </summary>
		protected GxSimpleCollection<string> gxTv_SdtSDTViewingPage_Parameters=null ;

		public SdtSDTViewingPage( )
		{
			/* Constructor for serialization */
			gxTv_SdtSDTViewingPage_Components = "";
			gxTv_SdtSDTViewingPage_Id = "";
			gxTv_SdtSDTViewingPage_Webpanel = "";
		}

		/// <summary>
		/// Through initialize this leaves the null flag true while the list reference is still
		/// null.
		/// </summary>
		public SdtSDTViewingPage( IGxContext context )
		{
			this.context = context;	
			initialize();
		}

		#region Json
		/// <summary>
		/// The table starts empty and nothing here fills it, so each lookup returns null.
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
		}
		/// <summary>
		/// includeState is not read. Parameters is written only when the list exists, even if it is
		/// empty.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("Components", gxTpr_Components, false);


			AddObjectProperty("Id", gxTpr_Id, false);


			AddObjectProperty("WebPanel", gxTpr_Webpanel, false);

			if (gxTv_SdtSDTViewingPage_Parameters != null)
			{
				AddObjectProperty("Parameters", gxTv_SdtSDTViewingPage_Parameters, false);
			}
			return;
		}
		#endregion
		#region Properties


		[XmlElement(ElementName="Components")]
		[SoapElement(ElementName="Components")]
		public string gxTpr_Components
		{
			get { 
				return gxTv_SdtSDTViewingPage_Components ;
			}
			set { 
				gxTv_SdtSDTViewingPage_Components = value;
				SetDirty("Components");
			}
		}

		[XmlElement(ElementName="Id")]
		[SoapElement(ElementName="Id")]
		public string gxTpr_Id
		{
			get { 
				return gxTv_SdtSDTViewingPage_Id ;
			}
			set { 
				gxTv_SdtSDTViewingPage_Id = value;
				SetDirty("Id");
			}
		}

		[XmlElement(ElementName="WebPanel")]
		[SoapElement(ElementName="WebPanel")]
		public string gxTpr_Webpanel
		{
			get { 
				return gxTv_SdtSDTViewingPage_Webpanel ;
			}
			set { 
				gxTv_SdtSDTViewingPage_Webpanel = value;
				SetDirty("Webpanel");
			}
		}

		[XmlArray(ElementName="Parameters")]
		[XmlArrayItem(ElementName="Item",IsNullable=false )]
		[SoapElement(ElementName="Parameters")]
		public GxSimpleCollection<string> gxTpr_Parameters_GxSimpleCollection
		{
			// Creates an empty list on first read. Unlike gxTpr_Parameters, it leaves the null
			// flag as it is.
			get { 
				if ( gxTv_SdtSDTViewingPage_Parameters == null )
				{
					gxTv_SdtSDTViewingPage_Parameters = new GxSimpleCollection<string>();
				}
				return gxTv_SdtSDTViewingPage_Parameters;
			}

			// Assignment clears the null flag but, unlike the JSON-side setter, does not call
			// SetDirty.
			set {
				gxTv_SdtSDTViewingPage_Parameters_N = false;
				gxTv_SdtSDTViewingPage_Parameters = value;
			}

		}
		[SoapIgnore]
		[XmlIgnore]
		public GxSimpleCollection<string> gxTpr_Parameters
		{
			// Any read through this property clears the null flag, even when the read only creates
			// an empty list. After SetNull, one read leaves both the flag and IsNull false.
			get { 
				if ( gxTv_SdtSDTViewingPage_Parameters == null )
				{
					gxTv_SdtSDTViewingPage_Parameters = new GxSimpleCollection<string>();
				}
				gxTv_SdtSDTViewingPage_Parameters_N = false;
				return gxTv_SdtSDTViewingPage_Parameters;
			}

			set {
				gxTv_SdtSDTViewingPage_Parameters_N = false;
				gxTv_SdtSDTViewingPage_Parameters = value;
				SetDirty("Parameters");
			}
		}
		/// <summary>
		/// Sets the flag and drops the list together; SetDirty is not called.
		/// </summary>
		public void gxTv_SdtSDTViewingPage_Parameters_SetNull()
		{
			gxTv_SdtSDTViewingPage_Parameters_N = true;
			gxTv_SdtSDTViewingPage_Parameters = null;
		}


		/// <summary>
		/// Checks only the reference, not the flag. A fresh record gives true, and any read through
		/// either getter turns it false.
		/// </summary>
		public bool gxTv_SdtSDTViewingPage_Parameters_IsNull()
		{
			if (gxTv_SdtSDTViewingPage_Parameters == null)
			{
				return true ;
			}
			return false ;
		}


		/// <summary>
		/// True only for a non-null list with at least one item.
		/// </summary>
		public bool ShouldSerializegxTpr_Parameters_GxSimpleCollection_Json()
		{
			return (gxTv_SdtSDTViewingPage_Parameters != null && gxTv_SdtSDTViewingPage_Parameters.Count > 0);
		}


		#endregion
		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}

		/// <summary>
		/// Empties the three strings and sets the null flag; the list reference itself is left as
		/// it is.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtSDTViewingPage_Components = "";
			gxTv_SdtSDTViewingPage_Id = "";
			gxTv_SdtSDTViewingPage_Webpanel = "";
			gxTv_SdtSDTViewingPage_Parameters_N = true;
			return  ;
		}



	}
	[DataContract(Name = @"SDTViewingPage", Namespace = "Jalnora.NormeTra")]
	[GxUnWrappedJson()]
	public class SdtSDTViewingPage_RESTInterface : GxGenericCollectionItem<SdtSDTViewingPage>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtSDTViewingPage_RESTInterface() : base()
		{	
		}

		public SdtSDTViewingPage_RESTInterface( SdtSDTViewingPage psdt ) : base(psdt)
		{	
		}

		[DataMember( Name = "Components", Order = 0 )]
		public string gxTpr_Components
		{
			get { 

				return StringUtil.RTrim( sdt.gxTpr_Components);
			}

			set { 
				sdt.gxTpr_Components = value;
			}
		
		}

		[DataMember( Name = "Id", Order = 1 )]
		public string gxTpr_Id
		{
			get { 

				return StringUtil.RTrim( sdt.gxTpr_Id);
			}

			set { 
				sdt.gxTpr_Id = value;
			}
		
		}

		[DataMember( Name = "WebPanel", Order = 2 )]
		public string gxTpr_Webpanel
		{
			get { 

				return StringUtil.RTrim( sdt.gxTpr_Webpanel);
			}

			set { 
				sdt.gxTpr_Webpanel = value;
			}
		
		}

		[DataMember( Name = "Parameters", Order = 3, EmitDefaultValue=false )]
		public GxSimpleCollection<string> gxTpr_Parameters
		{
			get { 

				// Returns the record's own list instance when it has items, so changes to it
				// affect the record. Otherwise it returns null, which EmitDefaultValue=false
				// omits.
				if ( sdt.ShouldSerializegxTpr_Parameters_GxSimpleCollection_Json())
					return sdt.gxTpr_Parameters;
				else
					return null;
			}

			set { 

				// Goes through the record's setter, so the null flag is cleared and "Parameters"
				// is marked dirty even when value is null.
				sdt.gxTpr_Parameters = value;
			}
		
		}
	
		public SdtSDTViewingPage sdt
		{
			get { 
				return (SdtSDTViewingPage)Sdt;
			}

			set { 
				Sdt = value;
			}
		
		}

		/// <summary>
		/// Needed because DataContract deserialization skips constructors; the new record is built
		/// without a context.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtSDTViewingPage() ;
			}
		}
	}
}
