/*
 * Holds five connection strings (name, datastore, user name, password and connection data) as a
 * type that the XML/SOAP serializers read through the attributed gxTpr_ properties and that ToJSON
 * writes out as named JSON properties. Each property setter stores the value in its protected
 * backing field and then calls SetDirty with a field name. Sdtgxpl_ConnectionInfo_RESTInterface
 * wraps one instance for DataContract-based REST serialization and forwards each member to it,
 * right-trimming strings on the way out. The wrapper reaches its instance through the sdt
 * property, and checkSdt makes sure one exists before deserialization fills members in.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Web.Services;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Utils;

namespace QueryViewer.Services
{
	/// <summary>
	/// Serialization Utility
	/// </summary>
	[XmlRoot(ElementName="gxpl_ConnectionInfo")]
	[XmlType(TypeName="gxpl_ConnectionInfo" , Namespace="QueryViewerServices" )]
	[Serializable]
	[XmlSerializerFormat]
	public class Sdtgxpl_ConnectionInfo : GxUserType
	{
		public Sdtgxpl_ConnectionInfo( )
		{
			/* Constructor for serialization */
			gxTv_Sdtgxpl_ConnectionInfo_Name = "";
			gxTv_Sdtgxpl_ConnectionInfo_Datastore = "";
			gxTv_Sdtgxpl_ConnectionInfo_Username = "";
			gxTv_Sdtgxpl_ConnectionInfo_Userpassword = "";
			gxTv_Sdtgxpl_ConnectionInfo_Connectiondata = "";
		}

		/// <summary>
		/// Stores the given context and then resets all five strings to empty through initialize,
		/// which gives the same field state as the parameterless constructor.
		/// </summary>
		public Sdtgxpl_ConnectionInfo(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		#region Json
		/// <summary>
		/// Shared by all instances and created lazily. This class adds no entries, so JsonMap
		/// returns null for every name, because a Hashtable indexer yields null for a missing key.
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
		/// Emits the five values under their external names, for example gxTpr_Username as
		/// "UserName", in the same order as the REST data members. Values are passed as stored,
		/// without the trimming the REST wrapper applies.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("Name", gxTpr_Name, false);



			AddObjectProperty("Datastore", gxTpr_Datastore, false);



			AddObjectProperty("UserName", gxTpr_Username, false);



			AddObjectProperty("UserPassword", gxTpr_Userpassword, false);



			AddObjectProperty("ConnectionData", gxTpr_Connectiondata, false);

		}
		#endregion

		#region Properties


		[SoapElement(ElementName="Name" )]
		[XmlElement(ElementName="Name"  )]
		public string gxTpr_Name
		{
			get { 
				return gxTv_Sdtgxpl_ConnectionInfo_Name; }
			set { 
				gxTv_Sdtgxpl_ConnectionInfo_Name = value;
				SetDirty("Name");
			}
		}



		[SoapElement(ElementName="Datastore" )]
		[XmlElement(ElementName="Datastore"  )]
		public string gxTpr_Datastore
		{
			get { 
				return gxTv_Sdtgxpl_ConnectionInfo_Datastore; }
			set { 
				gxTv_Sdtgxpl_ConnectionInfo_Datastore = value;
				SetDirty("Datastore");
			}
		}



		[SoapElement(ElementName="UserName" )]
		[XmlElement(ElementName="UserName"  )]
		public string gxTpr_Username
		{
			get { 
				return gxTv_Sdtgxpl_ConnectionInfo_Username; }
			set { 
				gxTv_Sdtgxpl_ConnectionInfo_Username = value;
				SetDirty("Username");
			}
		}



		[SoapElement(ElementName="UserPassword" )]
		[XmlElement(ElementName="UserPassword"  )]
		public string gxTpr_Userpassword
		{
			get { 
				return gxTv_Sdtgxpl_ConnectionInfo_Userpassword; }
			set { 
				gxTv_Sdtgxpl_ConnectionInfo_Userpassword = value;
				SetDirty("Userpassword");
			}
		}



		[SoapElement(ElementName="ConnectionData" )]
		[XmlElement(ElementName="ConnectionData"  )]
		public string gxTpr_Connectiondata
		{
			get { 
				return gxTv_Sdtgxpl_ConnectionInfo_Connectiondata; }
			set { 
				gxTv_Sdtgxpl_ConnectionInfo_Connectiondata = value;
				SetDirty("Connectiondata");
			}
		}



		#endregion

		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}





		#region Initialization

		/// <summary>
		/// Used by the context constructor to put every string at empty rather than null, so code
		/// reading the properties gets "" on a fresh object.
		/// </summary>
		public void initialize()
		{
			gxTv_Sdtgxpl_ConnectionInfo_Name = "";
			gxTv_Sdtgxpl_ConnectionInfo_Datastore = "";
			gxTv_Sdtgxpl_ConnectionInfo_Username = "";
			gxTv_Sdtgxpl_ConnectionInfo_Userpassword = "";
			gxTv_Sdtgxpl_ConnectionInfo_Connectiondata = "";
			return  ;
		}



		#endregion

		#region Declaration

		protected   string gxTv_Sdtgxpl_ConnectionInfo_Name;

		protected   string gxTv_Sdtgxpl_ConnectionInfo_Datastore;

		protected   string gxTv_Sdtgxpl_ConnectionInfo_Username;

		protected   string gxTv_Sdtgxpl_ConnectionInfo_Userpassword;

		protected   string gxTv_Sdtgxpl_ConnectionInfo_Connectiondata;

		[XmlIgnore]
		[SoapIgnore]
		static GXTypeInfo _typeProps;
		/// <summary>
		/// Backed by a static field, so a value set through any instance is seen by every instance
		/// of this class.
		/// </summary>
		protected override GXTypeInfo TypeInfo
        {
			get { return _typeProps; }
			set { _typeProps = value; }
        }



		#endregion










	}

	#region Rest interface
	/// <summary>
	/// REST view over one Sdtgxpl_ConnectionInfo. The DataMember Order values fix the element order
	/// from 0 to 4, and the class carries the ASP.NET IRequiresSessionState marker.
	/// </summary>
	[DataContract(Name=@"gxpl_ConnectionInfo", Namespace="QueryViewerServices")]
	[GxJsonSerialization("default")]
	public class Sdtgxpl_ConnectionInfo_RESTInterface : GxGenericCollectionItem<Sdtgxpl_ConnectionInfo> , System.Web.SessionState.IRequiresSessionState
	{

		public Sdtgxpl_ConnectionInfo_RESTInterface( ) : base()
		{	
		}

		public Sdtgxpl_ConnectionInfo_RESTInterface( Sdtgxpl_ConnectionInfo psdt ) : base(psdt)
		{	
		}

		#region Rest Properties
		[DataMember(Name="Name" , Order=0 )]
		public String gxTpr_Name
		{
			get { 
				// Trailing blanks are stripped on read, so "srv1  " comes out as "srv1". The
				// setter stores incoming text unchanged, so trimming only affects what is sent.
				return StringUtil.RTrim( sdt.gxTpr_Name) ; 
			}
			set { 
				sdt.gxTpr_Name =  value;
			}
		}

		[DataMember(Name="Datastore" , Order=1 )]
		public String gxTpr_Datastore
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Datastore) ; 
			}
			set { 
				sdt.gxTpr_Datastore =  value;
			}
		}

		[DataMember(Name="UserName" , Order=2 )]
		public String gxTpr_Username
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Username) ; 
			}
			set { 
				sdt.gxTpr_Username =  value;
			}
		}

		[DataMember(Name="UserPassword" , Order=3 )]
		public String gxTpr_Userpassword
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Userpassword) ; 
			}
			set { 
				sdt.gxTpr_Userpassword =  value;
			}
		}

		[DataMember(Name="ConnectionData" , Order=4 )]
		public String gxTpr_Connectiondata
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Connectiondata) ; 
			}
			set { 
				sdt.gxTpr_Connectiondata =  value;
			}
		}

		#endregion

		/// <summary>
		/// Typed access to the instance the base class keeps as Sdt. The getter uses a direct cast,
		/// so any other object stored there would throw InvalidCastException.
		/// </summary>
		public Sdtgxpl_ConnectionInfo sdt
		{
			get { 
				return (Sdtgxpl_ConnectionInfo)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// DataContract deserialization does not run constructors. This hook therefore runs before
		/// the member setters and creates an empty instance when none is wrapped, because every
		/// setter dereferences sdt and would otherwise hit null.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new Sdtgxpl_ConnectionInfo() ;
			}
		}
	}
	#endregion
}
