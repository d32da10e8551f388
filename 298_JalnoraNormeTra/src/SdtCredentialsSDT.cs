/*
 * Holds a set of credentials made of three text members: provider, id and user. The record
 * serializes as XML, SOAP or JSON through the base user type. A data-contract wrapper exposes the
 * same members and right-trims them on output. Both constructors leave every member as an empty
 * string, never null.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Runtime.Serialization.Json;
using GeneXus.Programs;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Web;
namespace Jalnora.NormeTra{
		[XmlRoot(ElementName="CredentialsSDT")]
		[XmlType(TypeName="CredentialsSDT" , Namespace="Jalnora.NormeTra" )]
  [Serializable]
	[XmlSerializerFormat]
	public class SdtCredentialsSDT : GxUserType
	{
		private static Hashtable mapper;
		/// <summary>
		/// Every string starts as "", so ToJSON and the getters never see null on a fresh instance.
		/// </summary>
		public SdtCredentialsSDT( )
		{
			gxTv_SdtCredentialsSDT_Provider = "";
			
			gxTv_SdtCredentialsSDT_Id = "";
			
			gxTv_SdtCredentialsSDT_User = "";
			
		}

		/// <summary>
		/// Stores the context, then applies the same empty defaults through initialize.
		/// </summary>
		public SdtCredentialsSDT(IGxContext context)
		{
			
			this.context = context;	
			initialize();
		}
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			return (string)mapper[value];
		}
		public override void ToJSON()
		{
			ToJSON(true) ;
		}
		/// <summary>
		/// Keys are written in the order provider, id, user, the same order as DataMember Order 0
		/// to 2 in the wrapper.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("provider", gxTpr_Provider, false);

			AddObjectProperty("id", gxTpr_Id, false);

			AddObjectProperty("user", gxTpr_User, false);
		}

		[SoapElement(ElementName="provider")]
		[XmlElement(ElementName="provider")]
		public string gxTpr_Provider
		{
			get {
				return gxTv_SdtCredentialsSDT_Provider; 
			}
			set {
				gxTv_SdtCredentialsSDT_Provider = value;
				// The dirty-tracking name is capitalized differently from the JSON key "provider".
				SetDirty("Provider");
			}
		}



		[SoapElement(ElementName="id")]
		[XmlElement(ElementName="id")]
		public string gxTpr_Id
		{
			get {
				return gxTv_SdtCredentialsSDT_Id; 
			}
			set {
				gxTv_SdtCredentialsSDT_Id = value;
				SetDirty("Id");
			}
		}



		[SoapElement(ElementName="user")]
		[XmlElement(ElementName="user")]
		public string gxTpr_User
		{
			get {
				return gxTv_SdtCredentialsSDT_User; 
			}
			set {
				gxTv_SdtCredentialsSDT_User = value;
				SetDirty("User");
			}
		}






		public override bool ShouldSerializeSdtJson()
		{
			return true;
		  }

		/// <summary>
		/// Repeats the parameterless constructor's defaults for the context path. A new field needs
		/// its default in both places.
		/// </summary>
		public void initialize()
		{
			gxTv_SdtCredentialsSDT_Provider = "";
			
			gxTv_SdtCredentialsSDT_Id = "";
			
			gxTv_SdtCredentialsSDT_User = "";
			
			
			
			
			return  ;
		}


		protected string gxTv_SdtCredentialsSDT_Provider;
		protected string gxTv_SdtCredentialsSDT_Id;
		protected string gxTv_SdtCredentialsSDT_User;
	}

	 /// <summary>
	 /// Pass-through wrapper. Reads trim trailing spaces, and writes go to the inner object
	 /// unchanged.
	 /// </summary>
	 [GxUnWrappedJson()]
	[DataContract(Name=@"CredentialsSDT", Namespace="Jalnora.NormeTra")]
	public class SdtCredentialsSDT_RESTInterface : GxGenericCollectionItem<SdtCredentialsSDT>, System.Web.SessionState.IRequiresSessionState
	{
	    public SdtCredentialsSDT_RESTInterface() : base()
	    {	
	    }

	    public SdtCredentialsSDT_RESTInterface( SdtCredentialsSDT psdt ) : base(psdt)
	    {	
	    }

		#region Rest Properties
		[DataMember(Name="provider", Order=0)]
	 
		public  string gxTpr_Provider
		{
			get { 
				// For example, "abc  " is read as "abc", while the inner object keeps the spaces
				// it was given.
				return StringUtil.RTrim( sdt.gxTpr_Provider);

			}
			set { 
				sdt.gxTpr_Provider = value;
			}
		
		}

		[DataMember(Name="id", Order=1)]
	 
		public  string gxTpr_Id
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Id);

			}
			set { 
				sdt.gxTpr_Id = value;
			}
		
		}

		[DataMember(Name="user", Order=2)]
	 
		public  string gxTpr_User
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_User);

			}
			set { 
				sdt.gxTpr_User = value;
			}
		
		}


		#endregion

		public SdtCredentialsSDT sdt
		{
			get { 
				return (SdtCredentialsSDT)Sdt;
			}
			set { 
				Sdt = value;
			}
		}
		
		/// <summary>
		/// Creates the inner object before the members are set, because deserialization does not
		/// run the constructor.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtCredentialsSDT() ;
			}
		}
	}
}
