/*
 * Holds one user record (numeric id, name, authorization type, password, first and last names,
 * email and a collection of SdtSDTRol items) and exposes it to XML/SOAP serialization through
 * attributed properties and to JSON through ToJSON. Every typed setter stores its value and passes
 * the property name to SetDirty. A second class wraps an instance for DataContract REST traffic.
 * It sends the id as text, right-trims strings, and leaves Roles out when the collection is empty.
 * The wrapper reaches the record only through its sdt property, and creates one before
 * deserialization fills the members.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace Jalnora.NormeTra
{
	/// <summary>
	/// SDTUser
	/// </summary>
	[XmlRoot(ElementName="SDTUser")]
	[XmlType(TypeName="SDTUser" , Namespace="Jalnora.NormeTra" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtSDTUser : GxUserType
	{
		/// <summary>
		/// Shared by every instance and created on the first JsonMap call.
		/// </summary>
		private static Hashtable mapper;
		protected long gxTv_SdtSDTUser_Id ;
		protected string gxTv_SdtSDTUser_Name ;
		protected string gxTv_SdtSDTUser_Authorizationtype ;
		protected string gxTv_SdtSDTUser_Password ;
		protected string gxTv_SdtSDTUser_Firstname ;
		protected string gxTv_SdtSDTUser_Lastname ;
		protected string gxTv_SdtSDTUser_Email ;
		/// <summary>
		/// Stays null until a Roles getter runs or a collection is assigned; ToJSON checks for
		/// null, so an untouched record writes no Roles member.
		/// </summary>
		protected IGxCollection gxTv_SdtSDTUser_Roles_GXBaseCollection=null ;

		/// <summary>
		/// Leaves context unset and Id at 0, and sets the same six strings to empty that initialize
		/// does, without calling it.
		/// </summary>
		public SdtSDTUser( )
		{
			/* Constructor for serialization */
			gxTv_SdtSDTUser_Name = "";
			gxTv_SdtSDTUser_Authorizationtype = "";
			gxTv_SdtSDTUser_Password = "";
			gxTv_SdtSDTUser_Firstname = "";
			gxTv_SdtSDTUser_Lastname = "";
			gxTv_SdtSDTUser_Email = "";
		}

		/// <summary>
		/// The stored context is later handed to the Roles collection that the getters create on
		/// first use.
		/// </summary>
		public SdtSDTUser( IGxContext context )
		{
			this.context = context;	
			initialize();
		}

		#region Json
		/// <summary>
		/// Nothing in this class adds entries, and a Hashtable returns null for a missing key, so
		/// as written every lookup returns null.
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
		/// Writes the members in a fixed order under their JSON names, and includeState is not
		/// read. Roles is written whenever the collection exists, even with zero items.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("Id", gxTpr_Id, false);


			AddObjectProperty("Name", gxTpr_Name, false);


			AddObjectProperty("AuthorizationType", gxTpr_Authorizationtype, false);


			AddObjectProperty("Password", gxTpr_Password, false);


			AddObjectProperty("FirstName", gxTpr_Firstname, false);


			AddObjectProperty("LastName", gxTpr_Lastname, false);


			AddObjectProperty("Email", gxTpr_Email, false);

			if (gxTv_SdtSDTUser_Roles_GXBaseCollection != null)
			{
				AddObjectProperty("Roles", gxTv_SdtSDTUser_Roles_GXBaseCollection, false);
			}
			return;
		}
		#endregion
		#region Properties


		[XmlElement(ElementName="Id")]
		[SoapElement(ElementName="Id")]
		public long gxTpr_Id
		{
			get { 
				return gxTv_SdtSDTUser_Id ;
			}
			set { 
				gxTv_SdtSDTUser_Id = value;
				SetDirty("Id");
			}
		}

		[XmlElement(ElementName="Name")]
		[SoapElement(ElementName="Name")]
		public string gxTpr_Name
		{
			get { 
				return gxTv_SdtSDTUser_Name ;
			}
			set { 
				gxTv_SdtSDTUser_Name = value;
				SetDirty("Name");
			}
		}



		[XmlElement(ElementName="AuthorizationType")]
		[SoapElement(ElementName="AuthorizationType")]
		public string gxTpr_Authorizationtype
		{
			get { 
				return gxTv_SdtSDTUser_Authorizationtype ;
			}
			set { 
				gxTv_SdtSDTUser_Authorizationtype = value;
				// SetDirty receives the C# spelling "Authorizationtype", not the serialized name
				// "AuthorizationType"; the other setters follow the same pattern.
				SetDirty("Authorizationtype");
			}
		}

		[XmlElement(ElementName="Password")]
		[SoapElement(ElementName="Password")]
		public string gxTpr_Password
		{
			get { 
				return gxTv_SdtSDTUser_Password ;
			}
			set { 
				gxTv_SdtSDTUser_Password = value;
				SetDirty("Password");
			}
		}

		[XmlElement(ElementName="FirstName")]
		[SoapElement(ElementName="FirstName")]
		public string gxTpr_Firstname
		{
			get { 
				return gxTv_SdtSDTUser_Firstname ;
			}
			set { 
				gxTv_SdtSDTUser_Firstname = value;
				SetDirty("Firstname");
			}
		}

		[XmlElement(ElementName="LastName")]
		[SoapElement(ElementName="LastName")]
		public string gxTpr_Lastname
		{
			get { 
				return gxTv_SdtSDTUser_Lastname ;
			}
			set { 
				gxTv_SdtSDTUser_Lastname = value;
				SetDirty("Lastname");
			}
		}

		[XmlElement(ElementName="Email")]
		[SoapElement(ElementName="Email")]
		public string gxTpr_Email
		{
			get { 
				return gxTv_SdtSDTUser_Email ;
			}
			set { 
				gxTv_SdtSDTUser_Email = value;
				SetDirty("Email");
			}
		}

		[XmlArray(ElementName="Roles")]
		[XmlArrayItemAttribute(Type=typeof(SdtSDTRol) , ElementName="SDTRol" , IsNullable=false)]
		[SoapElement(ElementName="Roles" )]
		public GxSilentTrnGridCollection<SdtSDTRol> gxTpr_Roles_GXBaseCollection
		{
			// Each read creates the collection if it is missing, then sets its mode to "INS"
			// before returning it.
			get {
				if ( gxTv_SdtSDTUser_Roles_GXBaseCollection == null )
				{
					gxTv_SdtSDTUser_Roles_GXBaseCollection = new GxSilentTrnGridCollection<SdtSDTRol>(context, "SDTRol", "Jalnora.NormeTra");
				}
				gxTv_SdtSDTUser_Roles_GXBaseCollection.gxTpr_Mode = "INS"; 
				return (GxSilentTrnGridCollection<SdtSDTRol>)gxTv_SdtSDTUser_Roles_GXBaseCollection ;
			}
			// The mode is set on the collection held before assignment, which is created first if
			// needed. Then value replaces it, so the assigned collection keeps the mode it already
			// had. Unlike gxTpr_Roles, this setter does not call SetDirty.
			set { 
				if (gxTv_SdtSDTUser_Roles_GXBaseCollection == null)
				{
					gxTv_SdtSDTUser_Roles_GXBaseCollection = new GxSilentTrnGridCollection<SdtSDTRol>(context, "SDTRol", "Jalnora.NormeTra");
				}
				gxTv_SdtSDTUser_Roles_GXBaseCollection.gxTpr_Mode = "INS"; 
				gxTv_SdtSDTUser_Roles_GXBaseCollection = value;
			}
		}

		[SoapIgnore]
		[XmlIgnore]
		public IGxCollection gxTpr_Roles
		{
			// Uses the same lazy creation as the XML property but leaves the mode untouched.
			get {
				if ( gxTv_SdtSDTUser_Roles_GXBaseCollection == null )
				{
					gxTv_SdtSDTUser_Roles_GXBaseCollection = new GxSilentTrnGridCollection<SdtSDTRol>(context, "SDTRol", "Jalnora.NormeTra");
				}
				return gxTv_SdtSDTUser_Roles_GXBaseCollection ;
			}
			set {
				gxTv_SdtSDTUser_Roles_GXBaseCollection = value;
				SetDirty("Roles");
			}
		}

		/// <summary>
		/// True only for a non-null collection with at least one item: a new record gives false,
		/// and after one role is added it gives true.
		/// </summary>
		public bool ShouldSerializegxTpr_Roles_GXBaseCollection_Json()
		{
			return (gxTv_SdtSDTUser_Roles_GXBaseCollection != null && gxTv_SdtSDTUser_Roles_GXBaseCollection.Count > 0);
		}

		#endregion
		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}

		/// <summary>
		/// Resets the six strings to empty; Id and the Roles collection keep whatever values they
		/// hold.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtSDTUser_Authorizationtype = "";
			gxTv_SdtSDTUser_Name = "";
			gxTv_SdtSDTUser_Password = "";
			gxTv_SdtSDTUser_Firstname = "";
			gxTv_SdtSDTUser_Lastname = "";
			gxTv_SdtSDTUser_Email = "";
			return  ;
		}



	}
	/// <summary>
	/// The IRequiresSessionState marker interface tells ASP.NET to give requests handled with this
	/// type access to session state.
	/// </summary>
	[DataContract(Name = @"SDTUser", Namespace = "Jalnora.NormeTra")]
	[GxUnWrappedJson()]
	public class SdtSDTUser_RESTInterface : GxGenericCollectionItem<SdtSDTUser>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtSDTUser_RESTInterface() : base()
		{	
		}

		public SdtSDTUser_RESTInterface( SdtSDTUser psdt ) : base(psdt)
		{	
		}

		/// <summary>
		/// Id travels as text. Str formats the long with length 10 and no decimals, and LTrim
		/// strips the leading blanks, so 42 is sent as "42". On input, NumberUtil.Val parses with
		/// "." as the decimal separator and the result is cast to long.
		/// </summary>
		[DataMember( Name = "Id", Order = 0 )]
		public string gxTpr_Id
		{
			get { 

				return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Id), 10, 0));
			}

			set { 
				sdt.gxTpr_Id = (long)(NumberUtil.Val( value, "."));
			}
		
		}

		[DataMember( Name = "Name", Order = 1 )]
		public string gxTpr_Name
		{
			get { 

				// RTrim drops trailing blanks on output; incoming text is stored as received.
				return StringUtil.RTrim( sdt.gxTpr_Name);
			}

			set { 
				sdt.gxTpr_Name = value;
			}
		
		}

		[DataMember( Name = "AuthorizationType", Order = 2 )]
		public string gxTpr_Authorizationtype
		{
			get { 

				return StringUtil.RTrim( sdt.gxTpr_Authorizationtype);
			}

			set { 
				sdt.gxTpr_Authorizationtype = value;
			}
		
		}

		[DataMember( Name = "Password", Order = 3 )]
		public string gxTpr_Password
		{
			get { 

				return StringUtil.RTrim( sdt.gxTpr_Password);
			}

			set { 
				sdt.gxTpr_Password = value;
			}
		
		}

		[DataMember( Name = "FirstName", Order = 4 )]
		public string gxTpr_Firstname
		{
			get { 

				return StringUtil.RTrim( sdt.gxTpr_Firstname);
			}

			set { 
				sdt.gxTpr_Firstname = value;
			}
		
		}

		[DataMember( Name = "LastName", Order = 5 )]
		public string gxTpr_Lastname
		{
			get { 

				return StringUtil.RTrim( sdt.gxTpr_Lastname);
			}

			set { 
				sdt.gxTpr_Lastname = value;
			}
		
		}

		[DataMember( Name = "Email", Order = 6 )]
		public string gxTpr_Email
		{
			get { 

				return StringUtil.RTrim( sdt.gxTpr_Email);
			}

			set { 
				sdt.gxTpr_Email = value;
			}
		
		}

		[DataMember( Name = "Roles", Order = 7, EmitDefaultValue=false )]
		public GxGenericCollection<SdtSDTRol_RESTInterface> gxTpr_Roles
		{
			get { 

				// When the record has roles, builds a new wrapper collection over sdt.gxTpr_Roles;
				// otherwise returns null, and EmitDefaultValue=false then omits the member.
				if ( sdt.ShouldSerializegxTpr_Roles_GXBaseCollection_Json())
					return new GxGenericCollection<SdtSDTRol_RESTInterface>(sdt.gxTpr_Roles);
				else
					return null;
			}

			set { 

				// Loads the incoming items into the record's own collection, which gxTpr_Roles
				// creates first if it is null.
				value.LoadCollection(sdt.gxTpr_Roles);
			}
		
		}
	
		/// <summary>
		/// Typed view of the base Sdt value; the cast assumes it holds an SdtSDTUser.
		/// </summary>
		public SdtSDTUser sdt
		{
			get { 
				return (SdtSDTUser)Sdt;
			}

			set { 
				Sdt = value;
			}
		
		}

		/// <summary>
		/// DataContractSerializer does not run constructors, so without this step the property
		/// setters would dereference a null sdt. The record comes from the parameterless
		/// constructor and so has no context.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtSDTUser() ;
			}
		}
	}
}
