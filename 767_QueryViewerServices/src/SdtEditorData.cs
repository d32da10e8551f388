/*
 * Holds the editor settings exchanged by the query viewer services. These are a dashboard spec,
 * CSS rules, a language and a default style as strings, plus two flags. SdtEditorData stores the
 * values and reports each change through SetDirty. Its ToJSON writes them under the same names
 * that the XML and SOAP attributes use. SdtEditorData_RESTInterface wraps one SdtEditorData for
 * data-contract serialization, forwards every property to it, and trims trailing blanks from
 * strings on the way out.
 */
using System;
using System.Xml.Serialization;
using System.Collections;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System.Xml;
using System.Xml.Schema;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Mail.Model;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using System.Web;
using System.Web.SessionState;
using System.Web.Security;
using System.ServiceModel;
using System.Runtime.Serialization;

namespace QueryViewer.Services
{
	[XmlRoot(ElementName="EditorData")]
   [XmlType(TypeName="EditorData", Namespace="QueryViewerServices" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtEditorData : GxUserType
	{
		

		/// <summary>
		/// Strings start as empty rather than null, so getters and serializers see "" for unset
		/// text; the two bools keep their default of false.
		/// </summary>
		public SdtEditorData( )
		{
			/* Constructor for serialization */
			gxTv_SdtEditorData_Dashboardspec = "";

			gxTv_SdtEditorData_Cssrules = "";

			gxTv_SdtEditorData_Language = "";

			gxTv_SdtEditorData_Defaultstyle = "";

		}

		/// <summary>
		/// Unlike the parameterless form, this keeps the context for the base type and then blanks
		/// the strings through initialize.
		/// </summary>
		public SdtEditorData(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		#region Json
		/// <summary>
		/// Static, so one table is shared by every instance; it is created on first use, and
		/// nothing in this class adds entries to it.
		/// </summary>
		private static Hashtable mapper;
		/// <summary>
		/// Looks the name up in mapper; because the table stays empty, any value, for example
		/// "Language", yields null.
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
		/// Adds the six properties in declaration order, reading through the gxTpr getters, so
		/// stored values are written untrimmed.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("DashboardSpec", gxTpr_Dashboardspec, false);


			AddObjectProperty("WidgetsExpanded", gxTpr_Widgetsexpanded, false);


			AddObjectProperty("CSSRules", gxTpr_Cssrules, false);


			AddObjectProperty("Language", gxTpr_Language, false);


			AddObjectProperty("DefaultStyle", gxTpr_Defaultstyle, false);


			AddObjectProperty("UseUnanimo", gxTpr_Useunanimo, false);
			return;
		}
	
		#endregion

		#region Properties

		[SoapElement(ElementName="DashboardSpec" )]
		[XmlElement(ElementName="DashboardSpec"   )]
		public string gxTpr_Dashboardspec
		{
			get { 
				return gxTv_SdtEditorData_Dashboardspec; 
			}
			// Each setter stores the value and then records the property name with SetDirty, so
			// the base type can tell which fields were assigned. The name passed is the property
			// suffix rather than the element name, for example "Dashboardspec" for DashboardSpec.
			set { 
				gxTv_SdtEditorData_Dashboardspec = value;
				SetDirty("Dashboardspec");
			}
		}




		[SoapElement(ElementName="WidgetsExpanded" )]
		[XmlElement(ElementName="WidgetsExpanded"   )]
		public bool gxTpr_Widgetsexpanded
		{
			get { 
				return gxTv_SdtEditorData_Widgetsexpanded; 
			}
			set { 
				gxTv_SdtEditorData_Widgetsexpanded = value;
				SetDirty("Widgetsexpanded");
			}
		}




		[SoapElement(ElementName="CSSRules" )]
		[XmlElement(ElementName="CSSRules"   )]
		public string gxTpr_Cssrules
		{
			get { 
				return gxTv_SdtEditorData_Cssrules; 
			}
			set { 
				gxTv_SdtEditorData_Cssrules = value;
				SetDirty("Cssrules");
			}
		}




		[SoapElement(ElementName="Language" )]
		[XmlElement(ElementName="Language"   )]
		public string gxTpr_Language
		{
			get { 
				return gxTv_SdtEditorData_Language; 
			}
			set { 
				gxTv_SdtEditorData_Language = value;
				SetDirty("Language");
			}
		}



		[SoapElement(ElementName="DefaultStyle" )]
		[XmlElement(ElementName="DefaultStyle"   )]
		public string gxTpr_Defaultstyle
		{
			get { 
				return gxTv_SdtEditorData_Defaultstyle; 
			}
			set { 
				gxTv_SdtEditorData_Defaultstyle = value;
				SetDirty("Defaultstyle");
			}
		}




		[SoapElement(ElementName="UseUnanimo" )]
		[XmlElement(ElementName="UseUnanimo"   )]
		public bool gxTpr_Useunanimo
		{
			get { 
				return gxTv_SdtEditorData_Useunanimo; 
			}
			set { 
				gxTv_SdtEditorData_Useunanimo = value;
				SetDirty("Useunanimo");
			}
		}




		#endregion
		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}

		#region Static and instance variables declaration

		/// <summary>
		/// Static, so the type info set through TypeInfo is shared by all instances of the class.
		/// </summary>
		[SoapIgnore]
		[XmlIgnore]
		private static GeneXus.Utils.GXTypeInfo _typeProps;
		protected string gxTv_SdtEditorData_Dashboardspec;
		protected bool gxTv_SdtEditorData_Widgetsexpanded;
		protected string gxTv_SdtEditorData_Cssrules;
		protected string gxTv_SdtEditorData_Language;
		protected string gxTv_SdtEditorData_Defaultstyle;
		protected bool gxTv_SdtEditorData_Useunanimo;
		#pragma warning restore 169
		#endregion

		#region Initialization

		#pragma warning disable 219
		/// <summary>
		/// Resets the four strings to empty and leaves the flags alone; it writes the fields
		/// directly, so no SetDirty call is made.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtEditorData_Dashboardspec = "";
			gxTv_SdtEditorData_Cssrules = "";
			gxTv_SdtEditorData_Language = "";
			gxTv_SdtEditorData_Defaultstyle = "";

			return  ;
		}
		#endregion


		#region GxUnknownTypeInfo Implementation

		protected override GeneXus.Utils.GXTypeInfo TypeInfo
		{
			get{ return _typeProps ;}
			set{ _typeProps = value;}
		}
		#endregion
	}

	/// <summary>
	/// The data-contract names and Order values mirror the XML element names and the order that
	/// ToJSON uses.
	/// </summary>
	[DataContract(Name = @"EditorData", Namespace = "QueryViewerServices")]
	[GxJsonSerialization("default")]
	public class SdtEditorData_RESTInterface : GxGenericCollectionItem<SdtEditorData>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtEditorData_RESTInterface( ) : base()
		{	
		}

		public SdtEditorData_RESTInterface( SdtEditorData psdt ) : base(psdt)
		{	
		}
		/// <summary>
		/// Data-contract deserialization does not run constructors, so sdt can still be null here;
		/// creating one before members are read gives the property setters below an object to write
		/// into.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if (sdt == null ) 
			{
				sdt = new SdtEditorData() ;
			}
		}


	#region Rest Properties
		[DataMember(Name="DashboardSpec", Order=0)]
		public  string gxTpr_Dashboardspec
		{
			// RTrim drops trailing blanks on output only: a stored "es  " is returned as "es",
			// while the setter keeps whatever it receives.
			get {
				return StringUtil.RTrim( sdt.gxTpr_Dashboardspec) ;
			}
		
			set { 
				sdt.gxTpr_Dashboardspec = value;
			}
		
		}

		[DataMember(Name="WidgetsExpanded", Order=1)]
		public  bool gxTpr_Widgetsexpanded
		{
			get {
				return sdt.gxTpr_Widgetsexpanded ;
			}
		
			set { 
				sdt.gxTpr_Widgetsexpanded = value;
			}
		
		}

		[DataMember(Name="CSSRules", Order=2)]
		public  string gxTpr_Cssrules
		{
			get {
				return StringUtil.RTrim( sdt.gxTpr_Cssrules) ;
			}
		
			set { 
				sdt.gxTpr_Cssrules = value;
			}
		
		}

		[DataMember(Name="Language", Order=3)]
		public  string gxTpr_Language
		{
			get {
				return StringUtil.RTrim( sdt.gxTpr_Language) ;
			}
		
			set { 
				sdt.gxTpr_Language = value;
			}
		
		}

		[DataMember(Name="DefaultStyle", Order=4)]
		public  string gxTpr_Defaultstyle
		{
			get {
				return StringUtil.RTrim( sdt.gxTpr_Defaultstyle) ;
			}
		
			set { 
				sdt.gxTpr_Defaultstyle = value;
			}
		
		}

		[DataMember(Name="UseUnanimo", Order=5)]
		public  bool gxTpr_Useunanimo
		{
			get {
				return sdt.gxTpr_Useunanimo ;
			}
		
			set { 
				sdt.gxTpr_Useunanimo = value;
			}
		
		}

	#endregion

		/// <summary>
		/// Typed view over the base Sdt; the cast relies on the wrapped object being an
		/// SdtEditorData, as the psdt constructor and checkSdt supply.
		/// </summary>
		public SdtEditorData sdt
		{
			get { 
				return (SdtEditorData)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

	
	}
}
