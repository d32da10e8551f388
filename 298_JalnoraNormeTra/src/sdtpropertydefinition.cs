/*
 * Holds five descriptive strings for one property definition, the item type kept in the Properties
 * list of SdtPropertiesObjectDefinition, and serializes them to XML, SOAP and JSON. Every setter
 * passes its member name to SetDirty. A REST wrapper reads and writes the same instance through
 * its sdt property and right-trims each string on output.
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
	[XmlRoot(ElementName="PropertyDefinition")]
	[XmlType(TypeName="PropertyDefinition" , Namespace="Jalnora.NormeTra" )]
 [Serializable]
	[XmlSerializerFormat]
	public class SdtPropertyDefinition : GxUserType
	{
		/// <summary>
		/// Used by serializers: every string starts empty, so a fresh object serializes empty
		/// strings rather than nulls, while context stays unassigned.
		/// </summary>
		public SdtPropertyDefinition( )
		{
			/* Constructor for serialization */
			gxTv_SdtPropertyDefinition_Name = "";

			gxTv_SdtPropertyDefinition_Displayname = "";

			gxTv_SdtPropertyDefinition_Category = "";

			gxTv_SdtPropertyDefinition_Type = "";

			gxTv_SdtPropertyDefinition_Editor = "";
		}

		/// <summary>
		/// Runs the parameterless constructor, stores the context, then calls initialize, which
		/// sets the same empty strings again.
		/// </summary>
		public SdtPropertyDefinition(IGxContext context)
:this()
		{
			this.context = context;
			initialize();
		}

		#region JsonMap
		public override string JsonMap(string value)
		{
			// Created empty on first use and shared across instances; a lookup for any name not
			// added returns null.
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
		

		/// <summary>
		/// Writes all five members in this fixed order, empty ones included, reading through the
		/// public getters.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("Name", gxTpr_Name, false);

			AddObjectProperty("DisplayName", gxTpr_Displayname, false);

			AddObjectProperty("Category", gxTpr_Category, false);

			AddObjectProperty("Type", gxTpr_Type, false);

			AddObjectProperty("Editor", gxTpr_Editor, false);
			return;
		}
		#pragma warning restore 162
		[SoapElement(ElementName="Name" )]
		[XmlElement(ElementName="Name" )]
		public string gxTpr_Name
		{
			get {
				return gxTv_SdtPropertyDefinition_Name; 
			}
			// Stores the value as given, with no trimming or length check; only the REST wrapper
			// trims.
			set {
				gxTv_SdtPropertyDefinition_Name = value;
				SetDirty("Name");
			}
		}

		[SoapElement(ElementName="DisplayName" )]
		[XmlElement(ElementName="DisplayName"   )]
		public string gxTpr_Displayname
		{
			get {
				return gxTv_SdtPropertyDefinition_Displayname; 
			}
			set {
				gxTv_SdtPropertyDefinition_Displayname = value;
				SetDirty("Displayname");
			}
		}

		[SoapElement(ElementName="Category" )]
		[XmlElement(ElementName="Category" )]
		public string gxTpr_Category
		{
			get {
				return gxTv_SdtPropertyDefinition_Category; 
			}
			set {
				gxTv_SdtPropertyDefinition_Category = value;
				SetDirty("Category");
			}
		}

		[SoapElement(ElementName="Type" )]
		[XmlElement(ElementName="Type" )]
		public string gxTpr_Type
		{
			get {
				return gxTv_SdtPropertyDefinition_Type; 
			}
			set {
				gxTv_SdtPropertyDefinition_Type = value;
				SetDirty("Type");
			}
		}

		[SoapElement(ElementName="Editor" )]
		[XmlElement(ElementName="Editor"   )]
		public string gxTpr_Editor
		{
			get {
				return gxTv_SdtPropertyDefinition_Editor; 
			}
			set {
				gxTv_SdtPropertyDefinition_Editor = value;
				SetDirty("Editor");
			}
		}

		/// <summary>
		/// Always true, so the JSON form is produced even when every string is empty.
		/// </summary>
		public override bool ShouldSerializeSdtJson()
		{
			return true ;
		}

		


		#region Initialization
		/// <summary>
		/// Restores all five strings to empty; the object holds no other state.
		/// </summary>
		public void initialize( )
		{




			gxTv_SdtPropertyDefinition_Name = "";
			gxTv_SdtPropertyDefinition_Displayname = "";
			gxTv_SdtPropertyDefinition_Category = "";
			gxTv_SdtPropertyDefinition_Type = "";
			gxTv_SdtPropertyDefinition_Editor = "";
		}
		#endregion
		#region SdtInstanceProperties
		protected string gxTv_SdtPropertyDefinition_Name;
		protected string gxTv_SdtPropertyDefinition_Displayname;
		protected string gxTv_SdtPropertyDefinition_Category;
		protected string gxTv_SdtPropertyDefinition_Type;
		protected string gxTv_SdtPropertyDefinition_Editor;
		private static Hashtable mapper;
		#endregion
	}

	#region Rest interface
	[DataContract(Name=@"PropertyDefinition", Namespace="Jalnora.NormeTra")]
	[GxUnWrappedJson()]
	public class SdtPropertyDefinition_RESTInterface : GxGenericCollectionItem<SdtPropertyDefinition>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtPropertyDefinition_RESTInterface() : base()
		{	
		}

		public SdtPropertyDefinition_RESTInterface( SdtPropertyDefinition psdt ) : base(psdt)
		{	
		}



		#region Rest Properties
		[DataMember( Name="Name", Order=0 )]
		public  string gxTpr_Name
		{
			get { 
				// RTrim strips trailing blanks from the outgoing value only, so a stored "Color
				// " is returned as "Color" while the setter keeps input untouched.
				return StringUtil.RTrim( sdt.gxTpr_Name);
			}

			set { 
				 sdt.gxTpr_Name = value;
			}
		}

		[DataMember( Name="DisplayName", Order=1 )]
		public  string gxTpr_Displayname
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Displayname);
			}

			set { 
				 sdt.gxTpr_Displayname = value;
			}
		}

		[DataMember( Name="Category", Order=2 )]
		public  string gxTpr_Category
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Category);
			}

			set { 
				 sdt.gxTpr_Category = value;
			}
		}

		[DataMember( Name="Type", Order=3 )]
		public  string gxTpr_Type
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Type);
			}

			set { 
				 sdt.gxTpr_Type = value;
			}
		}

		[DataMember( Name="Editor", Order=4 )]
		public  string gxTpr_Editor
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Editor);
			}

			set { 
				 sdt.gxTpr_Editor = value;
			}
		}


		#endregion

		#region Rest sdt
		/// <summary>
		/// Data-contract deserialization skips constructors, so this creates the wrapped object
		/// before any setter dereferences sdt; it is built without a context.
		/// </summary>
		[OnDeserializing]
		private void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtPropertyDefinition() ;
			}
		}
		/// <summary>
		/// Typed view over the Sdt reference held by the item base class.
		/// </summary>
		public SdtPropertyDefinition sdt
		{
			get { 
				return (SdtPropertyDefinition)Sdt;
			}

			set { 
				Sdt = value;
			}
		}

		#endregion
	}
	#endregion
}
