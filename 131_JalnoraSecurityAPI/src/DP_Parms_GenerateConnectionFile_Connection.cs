/*
 * Describes a single connection entry that pairs a repository id with a name, as an element of the
 * GenerateConnectionFile collection. Both values are strings that start empty. They are written to
 * JSON as RepositoryId and then Name, and each change is reported by name to SetDirty. The REST
 * wrapper reads and writes the same two values on a wrapped instance and trims trailing spaces on
 * read.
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
	[XmlRoot(ElementName = "DP_Parms.GenerateConnectionFile.Connection")]
	[XmlType(TypeName = "DP_Parms.GenerateConnectionFile.Connection" , Namespace = "")]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtDP_Parms_GenerateConnectionFile_Connection : GxUserType
	{
		private static System.Collections.Hashtable mapper;

		protected string gxTv_SdtDP_Parms_GenerateConnectionFile_Connection_Repositoryid ;

		protected string gxTv_SdtDP_Parms_GenerateConnectionFile_Connection_Name ;

		/// <summary>
		/// Both constructors leave the two strings empty; this one does not set a context.
		/// </summary>
		public SdtDP_Parms_GenerateConnectionFile_Connection()
		{
			gxTv_SdtDP_Parms_GenerateConnectionFile_Connection_Repositoryid = "";

			gxTv_SdtDP_Parms_GenerateConnectionFile_Connection_Name = "";

		}

		public SdtDP_Parms_GenerateConnectionFile_Connection(IGxContext context)
		{
			this.context = context;
			initialize();
		}

		#region JsonMap
		/// <summary>
		/// The shared table is created empty on first use and nothing here adds keys, so every
		/// lookup returns null.
		/// </summary>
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
			AddObjectProperty("RepositoryId", gxTpr_Repositoryid, false);
			AddObjectProperty("Name", gxTpr_Name, false);

		}

		[ SoapElement( ElementName = "RepositoryId" )]
		[ XmlElement( ElementName = "RepositoryId"   )]
		public  string gxTpr_Repositoryid
		{
			get {
				return gxTv_SdtDP_Parms_GenerateConnectionFile_Connection_Repositoryid ;
			}

			set {
				gxTv_SdtDP_Parms_GenerateConnectionFile_Connection_Repositoryid = value;
				// Stores the value as given, including null or an empty id, and passes only the
				// name "Repositoryid" to SetDirty.
				SetDirty("Repositoryid");
			}
		}

		[ SoapElement( ElementName = "Name" )]
		[ XmlElement( ElementName = "Name"   )]
		public  string gxTpr_Name
		{
			get {
				return gxTv_SdtDP_Parms_GenerateConnectionFile_Connection_Name ;
			}

			set {
				gxTv_SdtDP_Parms_GenerateConnectionFile_Connection_Name = value;
				SetDirty("Name");
			}
		}

		public void initialize( )
		{
			gxTv_SdtDP_Parms_GenerateConnectionFile_Connection_Repositoryid = "";

			gxTv_SdtDP_Parms_GenerateConnectionFile_Connection_Name = "";

			return  ;
		}

	}
	#region Rest interface

	/// <summary>
	/// The Order values put RepositoryId before Name in the DataContract output.
	/// </summary>
	[DataContract(Name = @"DP_Parms.GenerateConnectionFile.Connection", Namespace = "")]
	public class SdtDP_Parms_GenerateConnectionFile_Connection_RESTInterface : GxGenericCollectionItem<SdtDP_Parms_GenerateConnectionFile_Connection>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtDP_Parms_GenerateConnectionFile_Connection_RESTInterface() : base()
		{
		}

		public SdtDP_Parms_GenerateConnectionFile_Connection_RESTInterface( SdtDP_Parms_GenerateConnectionFile_Connection psdt ) : base(psdt)
		{
		}

		#region Rest Properties
		[DataMember(Name="RepositoryId", Order=0)]
		public  string gxTpr_Repositoryid
		{
			get {
				// Trailing spaces are removed on read only, so "repo1   " comes back as "repo1"
				// while the stored value keeps them.
				return StringUtil.RTrim( sdt.gxTpr_Repositoryid) ;
			}

			set {
				sdt.gxTpr_Repositoryid = (string)(value);
			}
		}

		[DataMember(Name="Name", Order=1)]
		public  string gxTpr_Name
		{
			get {
				return StringUtil.RTrim( sdt.gxTpr_Name) ;
			}

			set {
				sdt.gxTpr_Name = (string)(value);
			}
		}


		public SdtDP_Parms_GenerateConnectionFile_Connection sdt
		{
			get { 
				return (SdtDP_Parms_GenerateConnectionFile_Connection)Sdt;
			}

			set { 
				Sdt = value;
			}
		}

		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			// Without this hook, sdt would be null when DataContract deserialization calls the
			// setters, because constructors are not run then.
			if ( sdt == null )
			{
				sdt = new SdtDP_Parms_GenerateConnectionFile_Connection() ;
			}
		}
		#endregion
	}
	#endregion
}
