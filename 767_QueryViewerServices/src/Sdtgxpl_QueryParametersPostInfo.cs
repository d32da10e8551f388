/*
 * Holds four strings and one long, which travel as XML/SOAP elements, as JSON through ToJSON, and
 * as a REST data contract through Sdtgxpl_QueryParametersPostInfo_RESTInterface. The wrapper
 * forwards each member to the wrapped object and trims strings on read. It carries the long id as
 * decimal text in both directions. There are no nested objects or collections, so all five members
 * are always emitted.
 */
using System;
using System.Collections;
using System.ServiceModel;
using System.Xml.Serialization;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using System.Xml;
using System.Runtime.Serialization;
namespace QueryViewer.Services
{
	[XmlSerializerFormat]
	[XmlRoot(ElementName="gxpl_QueryParametersPostInfo")]
	[XmlType(TypeName="gxpl_QueryParametersPostInfo" , Namespace="QueryViewerServices" )]
	[Serializable]
	public class Sdtgxpl_QueryParametersPostInfo : GxUserType
	{
		/// <summary>
		/// Serializer constructor: sets the four strings to empty and does not assign context. The
		/// id stays at 0, the default for long.
		/// </summary>
		public Sdtgxpl_QueryParametersPostInfo( )
		{
			/* Constructor for serialization */
			gxTv_Sdtgxpl_QueryParametersPostInfo_Applicationnamespace = "";

			gxTv_Sdtgxpl_QueryParametersPostInfo_Parentpanel = "";

			gxTv_Sdtgxpl_QueryParametersPostInfo_Objectname = "";

			gxTv_Sdtgxpl_QueryParametersPostInfo_Alt_objecttype = "";

		}

		/// <summary>
		/// Stores the context, then resets the strings through initialize.
		/// </summary>
		public Sdtgxpl_QueryParametersPostInfo(IGxContext context)
		{
			this.context = context;
			initialize();
		}

		#region Json
		/// <summary>
		/// Shared by every instance and created on the first JsonMap call; a key the Hashtable does
		/// not hold yields null.
		/// </summary>
		private static Hashtable mapper;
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
		/// Emits all five members unconditionally, including empty strings and an id of 0.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("ApplicationNamespace", gxTpr_Applicationnamespace, false);


			AddObjectProperty("ParentPanel", gxTpr_Parentpanel, false);


			AddObjectProperty("ObjectName", gxTpr_Objectname, false);


			AddObjectProperty("Alt_ObjectType", gxTpr_Alt_objecttype, false);


			AddObjectProperty("Alt_ObjectId", gxTpr_Alt_objectid, false);

		}

		#endregion

		#region Properties

		[  SoapElement( ElementName = "ApplicationNamespace" )]
		[XmlElement( ElementName = "ApplicationNamespace"   )]
		public string gxTpr_Applicationnamespace
		{
			get{
				return gxTv_Sdtgxpl_QueryParametersPostInfo_Applicationnamespace;
			}
			set{
				gxTv_Sdtgxpl_QueryParametersPostInfo_Applicationnamespace = value;
				SetDirty("Applicationnamespace");
			}
		}




		[  SoapElement( ElementName = "ParentPanel" )]
		[XmlElement( ElementName = "ParentPanel"   )]
		public string gxTpr_Parentpanel
		{
			get{
				return gxTv_Sdtgxpl_QueryParametersPostInfo_Parentpanel;
			}
			set{
				gxTv_Sdtgxpl_QueryParametersPostInfo_Parentpanel = value;
				SetDirty("Parentpanel");
			}
		}




		[  SoapElement( ElementName = "ObjectName" )]
		[XmlElement( ElementName = "ObjectName"   )]
		public string gxTpr_Objectname
		{
			get{
				return gxTv_Sdtgxpl_QueryParametersPostInfo_Objectname;
			}
			set{
				gxTv_Sdtgxpl_QueryParametersPostInfo_Objectname = value;
				SetDirty("Objectname");
			}
		}




		[  SoapElement( ElementName = "Alt_ObjectType" )]
		[XmlElement( ElementName = "Alt_ObjectType"   )]
		public string gxTpr_Alt_objecttype
		{
			get{
				return gxTv_Sdtgxpl_QueryParametersPostInfo_Alt_objecttype;
			}
			set{
				gxTv_Sdtgxpl_QueryParametersPostInfo_Alt_objecttype = value;
				SetDirty("Alt_objecttype");
			}
		}




		/// <summary>
		/// Kept as a long here; only the REST wrapper converts it to and from text.
		/// </summary>
		[  SoapElement( ElementName = "Alt_ObjectId" )]
		[XmlElement( ElementName = "Alt_ObjectId"   )]
		public long gxTpr_Alt_objectid
		{
			get{
				return gxTv_Sdtgxpl_QueryParametersPostInfo_Alt_objectid;
			}
			set{
				gxTv_Sdtgxpl_QueryParametersPostInfo_Alt_objectid = value;
				SetDirty("Alt_objectid");
			}
		}



		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}

		#endregion

		#region Initialization

		/// <summary>
		/// Resets only the four strings. Alt_objectid keeps whatever value it holds, which is 0 on
		/// a new instance.
		/// </summary>
		public void initialize()
		{
			gxTv_Sdtgxpl_QueryParametersPostInfo_Applicationnamespace = "";
			gxTv_Sdtgxpl_QueryParametersPostInfo_Parentpanel = "";
			gxTv_Sdtgxpl_QueryParametersPostInfo_Objectname = "";
			gxTv_Sdtgxpl_QueryParametersPostInfo_Alt_objecttype = "";


			return  ;
		}


		#endregion

		#region Declaration

		protected string gxTv_Sdtgxpl_QueryParametersPostInfo_Applicationnamespace ;
		protected string gxTv_Sdtgxpl_QueryParametersPostInfo_Parentpanel ;
		protected string gxTv_Sdtgxpl_QueryParametersPostInfo_Objectname ;
		protected string gxTv_Sdtgxpl_QueryParametersPostInfo_Alt_objecttype ;
		protected long gxTv_Sdtgxpl_QueryParametersPostInfo_Alt_objectid ;

		[System.Xml.Serialization.XmlIgnore]
		[System.Xml.Serialization.SoapIgnore]
		private static GXTypeInfo _typeProps;
		protected override GXTypeInfo TypeInfo
		{
			get
			{
				return _typeProps ;
			}

			set
			{
				_typeProps = value;
			}
		}

		#endregion
	}

	#region Rest interface
	/// <summary>
	/// DataContract wrapper for REST. It stores nothing itself, reads and writes through sdt, and
	/// uses Order to fix member positions.
	/// </summary>
	[GxJsonSerialization("default")]
	[DataContract(Name="gxpl_QueryParametersPostInfo", Namespace="QueryViewerServices")]
	public class Sdtgxpl_QueryParametersPostInfo_RESTInterface : GxGenericCollectionItem<Sdtgxpl_QueryParametersPostInfo>, System.Web.SessionState.IRequiresSessionState
	{
		public Sdtgxpl_QueryParametersPostInfo_RESTInterface( ) : base()
		{	
		}

		public Sdtgxpl_QueryParametersPostInfo_RESTInterface( Sdtgxpl_QueryParametersPostInfo psdt ) : base(psdt)
		{	
		}

		#region Rest Properties

		/// <summary>
		/// The getter drops trailing spaces, and the setter stores the value untrimmed; the other
		/// three string members do the same.
		/// </summary>
		[DataMemberAttribute(Name="ApplicationNamespace", Order=0)]
		public  string gxTpr_Applicationnamespace
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Applicationnamespace);
			}

			set {
				sdt.gxTpr_Applicationnamespace = value;
			}
		}

		[DataMemberAttribute(Name="ParentPanel", Order=1)]
		public  string gxTpr_Parentpanel
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Parentpanel);
			}

			set {
				sdt.gxTpr_Parentpanel = value;
			}
		}

		[DataMemberAttribute(Name="ObjectName", Order=2)]
		public  string gxTpr_Objectname
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Objectname);
			}

			set {
				sdt.gxTpr_Objectname = value;
			}
		}

		[DataMemberAttribute(Name="Alt_ObjectType", Order=3)]
		public  string gxTpr_Alt_objecttype
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Alt_objecttype);
			}

			set {
				sdt.gxTpr_Alt_objecttype = value;
			}
		}

		/// <summary>
		/// Exposed as a string. The getter formats the id as a whole number in a 12-character
		/// field, and LTrim removes the leading padding, so 42 comes out as "42". The setter parses
		/// the text with "." as the decimal separator, and the cast to long drops any fraction, so
		/// "12.9" becomes 12.
		/// </summary>
		[DataMemberAttribute(Name="Alt_ObjectId", Order=4)]
		public  string gxTpr_Alt_objectid
		{
			get { 
				return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Alt_objectid), 12, 0));
			}

			set {
				sdt.gxTpr_Alt_objectid = (long)(NumberUtil.Val( value, "."));
			}
		}


		#endregion

		/// <summary>
		/// Typed view of the base class's Sdt that every member forwards through.
		/// </summary>
		public Sdtgxpl_QueryParametersPostInfo sdt
		{
			get { 
				return (Sdtgxpl_QueryParametersPostInfo)Sdt;
			}

			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// DataContract deserialization skips constructors, so this creates the wrapped object
		/// before any setter runs. That object comes from the parameterless constructor and has no
		/// context assigned.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new Sdtgxpl_QueryParametersPostInfo() ;
			}
		}

	}

	#endregion
}
