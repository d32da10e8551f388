/*
 * Holds the optional username, password and realm for a proxy as a GeneXus user type, keeping a
 * null flag beside each value. A setter clears that member's flag, and the flags alone decide
 * output. XML and JSON skip members never assigned, and the whole object counts as worth
 * serializing once any one member is assigned. SdtProxy relies on that to omit an untouched
 * Authorization. Only initialize and the constructors raise the flags again.
 */
using System;
using System.Collections;
using System.Xml;
using System.Xml.Serialization;
using System.ServiceModel;
using System.Web.Services;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Resources;
using GeneXus.Web.Security;
namespace GeneXus.AI.dravador.zcommon.http
{
	[XmlRoot(ElementName = "Proxy.Authorization")]
	[XmlType(TypeName =  "Proxy.Authorization" , Namespace = "DravaDor" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtProxy_Authorization : GxUserType
	{
		/// <summary>
		/// Sets the same starting state as initialize, but leaves the context unset.
		/// </summary>
		public SdtProxy_Authorization( )
		{
			gxTv_SdtProxy_Authorization_Username = "";
			gxTv_SdtProxy_Authorization_Username_N = true;
			gxTv_SdtProxy_Authorization_Password = "";
			gxTv_SdtProxy_Authorization_Password_N = true;
			gxTv_SdtProxy_Authorization_Realm = "";
			gxTv_SdtProxy_Authorization_Realm_N = true;
		}

		public SdtProxy_Authorization(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		#region Json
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
		/// Example: after only gxTpr_Username = "u", the output holds just Username, because
		/// Password and Realm still carry raised flags.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			if (ShouldSerializegxTpr_Username_Json())
			{
				AddObjectProperty("Username", gxTpr_Username, false);
			}

			if (ShouldSerializegxTpr_Password_Json())
			{
				AddObjectProperty("Password", gxTpr_Password, false);
			}

			if (ShouldSerializegxTpr_Realm_Json())
			{
				AddObjectProperty("Realm", gxTpr_Realm, false);
			}
			return;
		}
		#endregion

		#region Properties

		[XmlElement(ElementName = "Username")]
		[SoapElement(ElementName = "Username" )]
		public string gxTpr_Username
		{
			get {
				return gxTv_SdtProxy_Authorization_Username; 
			}

			// The flag is cleared before storing, so any assignment, whatever the value, makes
			// Username serialize. Password and Realm follow the same rule.
			set {
				gxTv_SdtProxy_Authorization_Username_N = false;
				gxTv_SdtProxy_Authorization_Username = value;
				SetDirty("Username");
			}

		}

		/// <summary>
		/// This is the XmlSerializer hook. It and the _Json variant read the same flag, so XML and
		/// JSON output always agree.
		/// </summary>
		public bool ShouldSerializegxTpr_Username()
		{
			return !gxTv_SdtProxy_Authorization_Username_N;
		}
		public bool ShouldSerializegxTpr_Username_Json()
		{
			return !gxTv_SdtProxy_Authorization_Username_N;
		}


		[XmlElement(ElementName = "Password")]
		[SoapElement(ElementName = "Password" )]
		public string gxTpr_Password
		{
			get {
				return gxTv_SdtProxy_Authorization_Password; 
			}

			set {
				gxTv_SdtProxy_Authorization_Password_N = false;
				gxTv_SdtProxy_Authorization_Password = value;
				SetDirty("Password");
			}

		}

		public bool ShouldSerializegxTpr_Password()
		{
			return !gxTv_SdtProxy_Authorization_Password_N;
		}
		public bool ShouldSerializegxTpr_Password_Json()
		{
			return !gxTv_SdtProxy_Authorization_Password_N;
		}


		[XmlElement(ElementName = "Realm")]
		[SoapElement(ElementName = "Realm" )]
		public string gxTpr_Realm
		{
			get {
				return gxTv_SdtProxy_Authorization_Realm; 
			}

			set {
				gxTv_SdtProxy_Authorization_Realm_N = false;
				gxTv_SdtProxy_Authorization_Realm = value;
				SetDirty("Realm");
			}

		}

		public bool ShouldSerializegxTpr_Realm()
		{
			return !gxTv_SdtProxy_Authorization_Realm_N;
		}
		public bool ShouldSerializegxTpr_Realm_Json()
		{
			return !gxTv_SdtProxy_Authorization_Realm_N;
		}

		#endregion

		/// <summary>
		/// The leading false only starts the chain. The result is true as soon as one member is
		/// set, for example Realm alone.
		/// </summary>
		public override bool ShouldSerializeSdtJson()
		{
			return false
				|| (ShouldSerializegxTpr_Username_Json())
				|| (ShouldSerializegxTpr_Password_Json())
				|| (ShouldSerializegxTpr_Realm_Json())
			;

		}



		#region Initialization

		/// <summary>
		/// Marks every member unassigned, so calling it on a used object makes it serialize no
		/// members at all.
		/// </summary>
		public void initialize()
		{
			gxTv_SdtProxy_Authorization_Username = "";
			gxTv_SdtProxy_Authorization_Username_N = true;
			gxTv_SdtProxy_Authorization_Password = "";
			gxTv_SdtProxy_Authorization_Password_N = true;
			gxTv_SdtProxy_Authorization_Realm = "";
			gxTv_SdtProxy_Authorization_Realm_N = true;
			return  ;
		}
		#endregion

		#region Declaration
		/// <summary>
		/// Static, so one type description is shared by all instances.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore, System.Xml.Serialization.SoapIgnore]
		static GXTypeInfo _typeProps;

		protected override GXTypeInfo TypeInfo
		{
			get{ return _typeProps; }
			set{ _typeProps = value; }
		}

		protected string gxTv_SdtProxy_Authorization_Username ;
		protected bool gxTv_SdtProxy_Authorization_Username_N ;

		protected string gxTv_SdtProxy_Authorization_Password ;
		protected bool gxTv_SdtProxy_Authorization_Password_N ;

		protected string gxTv_SdtProxy_Authorization_Realm ;
		protected bool gxTv_SdtProxy_Authorization_Realm_N ;
		#endregion
	}
}
