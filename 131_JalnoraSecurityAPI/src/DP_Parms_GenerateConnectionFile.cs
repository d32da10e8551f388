/*
 * Carries the input for generating a connection file: a target directory string and a typed
 * collection of connection entries. Each entry comes from the companion Connection type. The
 * collection is created lazily with this object's context and is serialized in XML as Connections
 * with Connection children. On read, the REST wrapper turns it into a collection of per-item REST
 * wrappers. On write, the wrapper hands the existing collection to LoadCollection instead of
 * assigning a new one.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Web.Services;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Utils;
using GxClasses.Web;
using System.Web.SessionState;
using System.ServiceModel;
namespace Jalnora.Security.API
{
	[XmlRoot(ElementName = "DP_Parms.GenerateConnectionFile")]
	[XmlType(TypeName = "DP_Parms.GenerateConnectionFile" , Namespace = "")]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtDP_Parms_GenerateConnectionFile : GxUserType
	{
		private static System.Collections.Hashtable mapper;

		protected string gxTv_SdtDP_Parms_GenerateConnectionFile_Connectionfiledir ;

		/// <summary>
		/// Null until the getter or setter runs; ToJSON passes the field as it is, so an untouched
		/// object emits Connections as null.
		/// </summary>
		protected GXBaseCollection<SdtDP_Parms_GenerateConnectionFile_Connection> gxTv_SdtDP_Parms_GenerateConnectionFile_Connections=null ;

		public SdtDP_Parms_GenerateConnectionFile()
		{
			gxTv_SdtDP_Parms_GenerateConnectionFile_Connectionfiledir = "";

		}

		/// <summary>
		/// The context must be set before the collection is created, because the lazy getter passes
		/// it to the new collection.
		/// </summary>
		public SdtDP_Parms_GenerateConnectionFile(IGxContext context)
		{
			this.context = context;
			initialize();
		}

		#region JsonMap
		public override string JsonMap( string value )
		{
			if ( mapper == null )
			{
				mapper = new System.Collections.Hashtable();
			}
			return (string)mapper[value]; ;
		}
		#endregion
		public override void ToJSON()
		{
			ToJSON(true) ;
			return;
		}

		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("ConnectionFileDir", gxTpr_Connectionfiledir, false);
			AddObjectProperty("Connections", gxTv_SdtDP_Parms_GenerateConnectionFile_Connections, false);

		}

		[ SoapElement( ElementName = "ConnectionFileDir" )]
		[ XmlElement( ElementName = "ConnectionFileDir"   )]
		public  string gxTpr_Connectionfiledir
		{
			get {
				return gxTv_SdtDP_Parms_GenerateConnectionFile_Connectionfiledir ;
			}

			set {
				gxTv_SdtDP_Parms_GenerateConnectionFile_Connectionfiledir = value;
				SetDirty("Connectionfiledir");
			}
		}

		[XmlArray(ElementName = "Connections"  )]
		[XmlArrayItemAttribute(ElementName="Connection"  , IsNullable=false )]
		[SoapElement(ElementName = "Connections" )]
		public GXBaseCollection<SdtDP_Parms_GenerateConnectionFile_Connection> gxTpr_Connections
		{
			get {
				if (gxTv_SdtDP_Parms_GenerateConnectionFile_Connections == null)
				{
					// Built with the context and the item's type name, which matches the XmlRoot
					// name of the Connection type. The first read fixes the instance that later
					// reads return.
					gxTv_SdtDP_Parms_GenerateConnectionFile_Connections = new GXBaseCollection<SdtDP_Parms_GenerateConnectionFile_Connection>(context, "DP_Parms.GenerateConnectionFile.Connection", "");
				}
				return gxTv_SdtDP_Parms_GenerateConnectionFile_Connections;
			}
			set {
				if (gxTv_SdtDP_Parms_GenerateConnectionFile_Connections == null)
				{
					gxTv_SdtDP_Parms_GenerateConnectionFile_Connections = new GXBaseCollection<SdtDP_Parms_GenerateConnectionFile_Connection>(context, "DP_Parms.GenerateConnectionFile.Connection", "");
				}
				// Replaces whatever is stored with value, null included, and then records the
				// change.
				gxTv_SdtDP_Parms_GenerateConnectionFile_Connections = value;
				SetDirty("Connections");
			}
		}

		public void gxTv_SdtDP_Parms_GenerateConnectionFile_Connections_SetNull()
		{
			gxTv_SdtDP_Parms_GenerateConnectionFile_Connections = null;
		}

		public bool gxTv_SdtDP_Parms_GenerateConnectionFile_Connections_IsNull()
		{
			return (gxTv_SdtDP_Parms_GenerateConnectionFile_Connections==null) ;
		}

		/// <summary>
		/// Resets only the directory; an existing collection is kept.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtDP_Parms_GenerateConnectionFile_Connectionfiledir = "";

			return  ;
		}

	}
	#region Rest interface

	[DataContract(Name = @"DP_Parms.GenerateConnectionFile", Namespace = "")]
	public class SdtDP_Parms_GenerateConnectionFile_RESTInterface : GxGenericCollectionItem<SdtDP_Parms_GenerateConnectionFile>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtDP_Parms_GenerateConnectionFile_RESTInterface() : base()
		{
		}

		public SdtDP_Parms_GenerateConnectionFile_RESTInterface( SdtDP_Parms_GenerateConnectionFile psdt ) : base(psdt)
		{
		}

		[DataMember(Name="ConnectionFileDir", Order=0)]
		public  string gxTpr_Connectionfiledir
		{
			get {
				return StringUtil.RTrim( sdt.gxTpr_Connectionfiledir) ;
			}

			set {
				sdt.gxTpr_Connectionfiledir = (string)(value);
			}
		}

		[DataMember(Name="Connections", Order=1)]
		public GxGenericCollection<SdtDP_Parms_GenerateConnectionFile_Connection_RESTInterface> gxTpr_Connections
		{
			get {
				// Each read builds a new REST collection over the sdt's collection. The getter
				// creates that collection if needed, so it is never null here.
				return new GxGenericCollection<SdtDP_Parms_GenerateConnectionFile_Connection_RESTInterface>(sdt.gxTpr_Connections) ;
			}

			set {
				// Fetches the sdt's collection, creating it if absent, and passes it to
				// LoadCollection. The field on sdt is not reassigned, so SetDirty("Connections")
				// is not called from here.
				value.LoadCollection(sdt.gxTpr_Connections);
			}
		}


		public SdtDP_Parms_GenerateConnectionFile sdt
		{
			get { 
				return (SdtDP_Parms_GenerateConnectionFile)Sdt;
			}

			set { 
				Sdt = value;
			}
		}

		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			// Creates the wrapped instance before DataContract deserialization fills the members,
			// since constructors are skipped then.
			if ( sdt == null )
			{
				sdt = new SdtDP_Parms_GenerateConnectionFile() ;
			}
		}
	}
	#endregion
}
