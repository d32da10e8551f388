/*
 * Holds an object's class name, object name and an optional list of SdtPropertyDefinition items
 * for XML, SOAP and JSON serialization. Setters pass the changed member name to SetDirty, and a
 * flag together with the list reference tracks whether Properties counts as absent. A REST wrapper
 * exposes the same data through its sdt property. It right-trims strings on output and creates the
 * wrapped object itself during data-contract deserialization.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Collections;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Xml.Schema;
using System.Web.Services.Protocols;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
namespace Jalnora.NormeTra
{
	[XmlRoot(ElementName="PropertiesObjectDefinition")]
	[XmlType(TypeName="PropertiesObjectDefinition" , Namespace="Jalnora.NormeTra" )]
 [Serializable]
	[XmlSerializerFormat]
	public class SdtPropertiesObjectDefinition : GxUserType
	{
		/// <summary>
		/// Used by serializers: it sets both strings to empty but assigns no context and skips
		/// initialize, so Properties stays null.
		/// </summary>
		public SdtPropertiesObjectDefinition( )
		{
			/* Constructor for serialization */
			gxTv_SdtPropertiesObjectDefinition_Objectclass = "";

			gxTv_SdtPropertiesObjectDefinition_Objectname = "";
		}

		public SdtPropertiesObjectDefinition(IGxContext context)
:this()
		{
			this.context = context;
			initialize();
		}

		#region JsonMap
		public override string JsonMap(string value)
		{
			// The static map is shared by all instances and starts empty, so a missing key reads
			// as null.
			if (mapper == null)
			      {
				mapper = new Hashtable();
			   }
			return (string)mapper[value]; ;
		}

		#endregion

		public override void ToJSON()
		{
			ToJSON(true) ;
			return;
		}

		#pragma warning disable 162
		

		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("ObjectClass", gxTpr_Objectclass, false);

			AddObjectProperty("ObjectName", gxTpr_Objectname, false);

			// Reads the field rather than gxTpr_Properties, because that getter would create an
			// empty list and clear the null flag; a null list is left out of the JSON.
			if (gxTv_SdtPropertiesObjectDefinition_Properties != null)
			{
				AddObjectProperty("Properties", gxTv_SdtPropertiesObjectDefinition_Properties, false);
			}
			return;
		}
		#pragma warning restore 162
		[SoapElement(ElementName="ObjectClass" )]
		[XmlElement(ElementName="ObjectClass" )]
		public string gxTpr_Objectclass
		{
			get {
				return gxTv_SdtPropertiesObjectDefinition_Objectclass; 
			}
			set {
				gxTv_SdtPropertiesObjectDefinition_Objectclass = value;
				SetDirty("Objectclass");
			}
		}

		[SoapElement(ElementName="ObjectName" )]
		[XmlElement(ElementName="ObjectName"   )]
		public string gxTpr_Objectname
		{
			get {
				return gxTv_SdtPropertiesObjectDefinition_Objectname; 
			}
			set {
				gxTv_SdtPropertiesObjectDefinition_Objectname = value;
				SetDirty("Objectname");
			}
		}

		/// <summary>
		/// XML and SOAP view of the list: a read creates the list without clearing the null flag,
		/// and an assignment clears the flag without calling SetDirty.
		/// </summary>
		[SoapElement(ElementName="Properties" )]
		[XmlArray(ElementName="Properties"  )]
		[XmlArrayItemAttribute(ElementName="Item"  , IsNullable=false )]
		public GXBaseCollection<SdtPropertyDefinition> gxTpr_Properties_GXBaseCollection
		{
			get {
				if ( gxTv_SdtPropertiesObjectDefinition_Properties == null )
				{
					gxTv_SdtPropertiesObjectDefinition_Properties = new GXBaseCollection<SdtPropertyDefinition>( context, "PropertyDefinition", "");
				}
				return gxTv_SdtPropertiesObjectDefinition_Properties; 
			}
			set {
				gxTv_SdtPropertiesObjectDefinition_Properties_N = false;
				gxTv_SdtPropertiesObjectDefinition_Properties = value;
			}
		}

		/// <summary>
		/// Any read here, even one that only inspects the list, clears the null flag and creates an
		/// empty list if none exists.
		/// </summary>
		[XmlIgnore]
		[SoapIgnore]
		public GXBaseCollection<SdtPropertyDefinition> gxTpr_Properties
		{
			get {
				if ( gxTv_SdtPropertiesObjectDefinition_Properties == null )
				{
					gxTv_SdtPropertiesObjectDefinition_Properties = new GXBaseCollection<SdtPropertyDefinition>( context, "PropertyDefinition", "");
				}
				gxTv_SdtPropertiesObjectDefinition_Properties_N = false;
				return gxTv_SdtPropertiesObjectDefinition_Properties; 
			}
			set {
				gxTv_SdtPropertiesObjectDefinition_Properties_N = false;
				gxTv_SdtPropertiesObjectDefinition_Properties = value;
				SetDirty("Properties");
			}
		}

		public void gxTv_SdtPropertiesObjectDefinition_Properties_SetNull()
		{
			gxTv_SdtPropertiesObjectDefinition_Properties_N = true;
			gxTv_SdtPropertiesObjectDefinition_Properties = null;
		}

		/// <summary>
		/// Checks the reference alone, so it turns false once either getter has created the list,
		/// even an empty one.
		/// </summary>
		public bool gxTv_SdtPropertiesObjectDefinition_Properties_IsNull()
		{
			return (gxTv_SdtPropertiesObjectDefinition_Properties == null) ;
		}

		/// <summary>
		/// A list that exists but has zero items counts as nothing to serialize, and the REST
		/// getter then returns null.
		/// </summary>
		public bool ShouldSerializegxTpr_Properties_GXBaseCollection_Json()
		{
			 return (gxTv_SdtPropertiesObjectDefinition_Properties != null && gxTv_SdtPropertiesObjectDefinition_Properties.Count > 0);
		}

		public override bool ShouldSerializeSdtJson()
		{
			return true ;
		}

		


		#region Initialization
		public void initialize( )
		{




			gxTv_SdtPropertiesObjectDefinition_Objectclass = "";
			gxTv_SdtPropertiesObjectDefinition_Objectname = "";
			gxTv_SdtPropertiesObjectDefinition_Properties_N = true;
		}
		#endregion
		#region SdtInstanceProperties
		protected string gxTv_SdtPropertiesObjectDefinition_Objectclass;
		protected string gxTv_SdtPropertiesObjectDefinition_Objectname;
		private static Hashtable mapper;
		protected bool gxTv_SdtPropertiesObjectDefinition_Properties_N;
		protected GXBaseCollection<SdtPropertyDefinition> gxTv_SdtPropertiesObjectDefinition_Properties=null ;
		#endregion
	}

	#region Rest interface
	[DataContract(Name=@"PropertiesObjectDefinition", Namespace="Jalnora.NormeTra")]
	[GxUnWrappedJson()]
	public class SdtPropertiesObjectDefinition_RESTInterface : GxGenericCollectionItem<SdtPropertiesObjectDefinition>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtPropertiesObjectDefinition_RESTInterface() : base()
		{	
		}

		public SdtPropertiesObjectDefinition_RESTInterface( SdtPropertiesObjectDefinition psdt ) : base(psdt)
		{	
		}



		#region Rest Properties
		[DataMember( Name="ObjectClass", Order=0 )]
		public  string gxTpr_Objectclass
		{
			get { 
				// Trailing blanks are trimmed only on output, so a stored "Obj  " is returned as
				// "Obj".
				return StringUtil.RTrim( sdt.gxTpr_Objectclass);
			}

			set { 
				 sdt.gxTpr_Objectclass = value;
			}
		}

		[DataMember( Name="ObjectName", Order=1 )]
		public  string gxTpr_Objectname
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Objectname);
			}

			set { 
				 sdt.gxTpr_Objectname = value;
			}
		}

		/// <summary>
		/// With EmitDefaultValue false, the null returned for a missing or empty list drops the
		/// member from the output instead of writing an empty array.
		/// </summary>
		[DataMember( Name="Properties", Order=2 , EmitDefaultValue=false)]
		public GxGenericCollection<SdtPropertyDefinition_RESTInterface> gxTpr_Properties
		{
			get {
				if (sdt.ShouldSerializegxTpr_Properties_GXBaseCollection_Json())
					return new GxGenericCollection<SdtPropertyDefinition_RESTInterface>(sdt.gxTpr_Properties) ; 
				else
					return null;
			}

			set {
				value.LoadCollection(sdt.gxTpr_Properties);
			}
		}


		#endregion

		#region Rest sdt
		/// <summary>
		/// Data-contract deserialization does not run constructors, so without this callback the
		/// property setters would find sdt null; the object created here has no context.
		/// </summary>
		[OnDeserializing]
		private void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtPropertiesObjectDefinition() ;
			}
		}
		public SdtPropertiesObjectDefinition sdt
		{
			get { 
				return (SdtPropertiesObjectDefinition)Sdt;
			}

			set { 
				Sdt = value;
			}
		}

		#endregion
	}
	#endregion
}
