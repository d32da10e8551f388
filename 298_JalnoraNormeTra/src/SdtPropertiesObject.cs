/*
 * Describes one object by class, id and name, plus a list of property descriptors, for JSON, XML
 * and data-contract serialization. The three strings start empty and are always written. The list
 * is created lazily on first read, and whether it is serialized depends on the path: ToJSON writes
 * it whenever it exists, while the REST wrapper omits it unless it holds items. A _N flag is set
 * by initialize and SetNull and cleared by the setters and the code-facing getter; no
 * serialization check consults it.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Reflection;
using GeneXus.Utils;
namespace Jalnora.NormeTra
{
	[XmlRoot(ElementName="PropertiesObject")]
	[XmlType(TypeName="PropertiesObject" , Namespace="Jalnora.NormeTra" )]
	[Serializable]
	 [System.ServiceModel.XmlSerializerFormat]
	public class SdtPropertiesObject : GxUserType
	{
		/// <summary>
		/// Shared across instances. It is created empty on the first JsonMap call and never filled
		/// here, so each lookup returns null.
		/// </summary>
		private static System.Collections.Hashtable mapper;
		public SdtPropertiesObject( )
		{
			/* Constructor for serialization */
			gxTv_SdtPropertiesObject_Objectclass = "";
			gxTv_SdtPropertiesObject_Id = "";
			gxTv_SdtPropertiesObject_Name = "";
		}

		public SdtPropertiesObject(  IGxContext context )
		{
			this.context = context;
			initialize();
		}

		public override string JsonMap( string value )
		{
			if ( mapper == null )
			{
				mapper = new System.Collections.Hashtable();
			}
			return (string)mapper[value];
		}

		public override void ToJSON()
		{
			ToJSON(true) ;
			return  ;
		}

		/// <summary>
		/// includeState is ignored. A created but empty Properties list is still written, so a bare
		/// read of gxTpr_Properties before this call changes the output.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("ObjectClass", gxTpr_Objectclass, false);

			AddObjectProperty("Id", gxTpr_Id, false);

			AddObjectProperty("Name", gxTpr_Name, false);
			if ( gxTv_SdtPropertiesObject_Properties != null )
			{
				AddObjectProperty("Properties", gxTv_SdtPropertiesObject_Properties, false);
			}
			return  ;
		}

		[SoapElement(ElementName="ObjectClass")]
		[XmlElement(ElementName="ObjectClass")]
		public string gxTpr_Objectclass
		{
			get {
				return gxTv_SdtPropertiesObject_Objectclass ;
			}
			set {
				gxTv_SdtPropertiesObject_Objectclass = value;
				SetDirty("Objectclass");
			}
		}



		[SoapElement(ElementName="Id")]
		[XmlElement(ElementName="Id")]
		public string gxTpr_Id
		{
			get {
				return gxTv_SdtPropertiesObject_Id ;
			}
			set {
				gxTv_SdtPropertiesObject_Id = value;
				SetDirty("Id");
			}
		}


		[SoapElement(ElementName="Name")]
		[XmlElement(ElementName="Name")]
		public string gxTpr_Name
		{
			get {
				return gxTv_SdtPropertiesObject_Name ;
			}
			set {
				gxTv_SdtPropertiesObject_Name = value;
				SetDirty("Name");
			}
		}


		/// <summary>
		/// XML-facing view, with list items named Item. A read creates an empty list but leaves the
		/// _N flag alone, and the setter clears the flag without SetDirty.
		/// </summary>
		[SoapElement(ElementName="Properties")]
		[XmlArray(ElementName="Properties"), XmlArrayItem(ElementName="Item" , IsNullable=false )]
		public GXBaseCollection<SdtPropertyDescriptor> gxTpr_Properties_GXBaseCollection
		{
			get {
				if ( gxTv_SdtPropertiesObject_Properties == null )
				{
					gxTv_SdtPropertiesObject_Properties = new GXBaseCollection<SdtPropertyDescriptor>( context, "PropertyDescriptor", "");
				}
				return gxTv_SdtPropertiesObject_Properties;
			}
			set {
				 gxTv_SdtPropertiesObject_Properties_N = false;
				gxTv_SdtPropertiesObject_Properties = value;
			}
		}

		/// <summary>
		/// Code-facing view. Any read clears the _N flag and marks the list as present.
		/// </summary>
		[SoapIgnore]
		[XmlIgnore]
		public GXBaseCollection<SdtPropertyDescriptor> gxTpr_Properties
		{
			get {
				if ( gxTv_SdtPropertiesObject_Properties == null )
				{
					gxTv_SdtPropertiesObject_Properties = new GXBaseCollection<SdtPropertyDescriptor>( context, "PropertyDescriptor", "");
				}
				gxTv_SdtPropertiesObject_Properties_N = false;
				return gxTv_SdtPropertiesObject_Properties ;
			}
			set {
				gxTv_SdtPropertiesObject_Properties_N = false;
				gxTv_SdtPropertiesObject_Properties = value;
				SetDirty("Properties");
			}
		}


		public void gxTv_SdtPropertiesObject_Properties_SetNull()
		{
			gxTv_SdtPropertiesObject_Properties_N = true;
			gxTv_SdtPropertiesObject_Properties = null;
			return  ;
		}

		/// <summary>
		/// Tests only the reference. Once either getter has run this returns false, even though the
		/// list may be empty.
		/// </summary>
		public bool gxTv_SdtPropertiesObject_Properties_IsNull( )
		{
			return (gxTv_SdtPropertiesObject_Properties==null) ;
		}

		/// <summary>
		/// Relies on GXBaseCollection being a List. The result is true only when the list exists
		/// and holds at least one descriptor.
		/// </summary>
		public bool ShouldSerializegxTpr_Properties_GXBaseCollection_Json()
		{
			return ((gxTv_SdtPropertiesObject_Properties!=null && ((System.Collections.Generic.List<SdtPropertyDescriptor>)(gxTv_SdtPropertiesObject_Properties)).Count>0)) ;
		}

		/// <summary>
		/// Always true; the three strings are written regardless of the list.
		/// </summary>
		public override bool ShouldSerializeSdtJson()
		{
			return true ;
		}

		protected string gxTv_SdtPropertiesObject_Objectclass;
		protected string gxTv_SdtPropertiesObject_Id;
		protected string gxTv_SdtPropertiesObject_Name;
		protected bool gxTv_SdtPropertiesObject_Properties_N;
		protected GXBaseCollection<SdtPropertyDescriptor> gxTv_SdtPropertiesObject_Properties=null ;


		public void initialize()
		{
			gxTv_SdtPropertiesObject_Objectclass = "";
			gxTv_SdtPropertiesObject_Id = "";
			gxTv_SdtPropertiesObject_Name = "";
			gxTv_SdtPropertiesObject_Properties_N = true;
			return  ;
		}

	}
	[DataContractAttribute(Name="PropertiesObject", Namespace="Jalnora.NormeTra")]
	[GxUnWrappedJson()]
	public class SdtPropertiesObject_RESTInterface : GxGenericCollectionItem<SdtPropertiesObject>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtPropertiesObject_RESTInterface( ) : base()
		{	
		}

		public SdtPropertiesObject_RESTInterface( SdtPropertiesObject psdt ) : base(psdt)
		{	
		}

		/// <summary>
		/// The string getters right-trim on output only. The setters store values unchanged and go
		/// through the object's own setters, so SetDirty runs.
		/// </summary>
		[DataMember(Name="ObjectClass", Order=0)]
		public string gxTpr_Objectclass
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Objectclass);

			}
			set { 
				sdt.gxTpr_Objectclass = value;
			}
		}

		[DataMember(Name="Id", Order=1)]
		public string gxTpr_Id
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Id);

			}
			set { 
				sdt.gxTpr_Id = value;
			}
		}

		[DataMember(Name="Name", Order=2)]
		public string gxTpr_Name
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Name);

			}
			set { 
				sdt.gxTpr_Name = value;
			}
		}

		/// <summary>
		/// Returning null when the list is empty lets EmitDefaultValue=false drop Properties. The
		/// setter copies incoming descriptors into the inner list, which gxTpr_Properties creates
		/// if it is absent.
		/// </summary>
		[DataMember(Name="Properties", Order=3, EmitDefaultValue=false)]
		public GxGenericCollection<SdtPropertyDescriptor_RESTInterface> gxTpr_Properties
		{
			get {
				if ( sdt.ShouldSerializegxTpr_Properties_GXBaseCollection_Json()) { 
				return  new GxGenericCollection<SdtPropertyDescriptor_RESTInterface>(sdt.gxTpr_Properties) ;}
				else
				{
					return null;
				}
			}
			set {
				value.LoadCollection(sdt.gxTpr_Properties);
			}
		}

		public SdtPropertiesObject sdt
		{
			get { 
				return (SdtPropertiesObject)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Data-contract deserialization does not call constructors, so this hook supplies an empty
		/// object without context before the member setters run.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtPropertiesObject() ;
			}
		}
	}
}
