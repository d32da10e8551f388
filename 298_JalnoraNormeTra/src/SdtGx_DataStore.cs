/*
 * Wraps an external data-store settings object, exposing DBMS, server, database, credential, port,
 * locking and library settings as properties. Every getter and the ExternalInstance getter create
 * a default object if none is wrapped yet, but of the setters only Accesstechnology does so. Any
 * other setter called first on a new instance therefore throws NullReferenceException, so
 * ExternalInstance must be set or a property read before those setters are used. Unlike
 * SdtActiveUserOperations, these setters never call SetDirty, and Dbmsname, Name and Categoryid
 * have no setter.
 */
using System;
using System.Collections;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using GeneXus.Utils;

namespace Jalnora.NormeTra
{
	[CachedType,GeneXus.Utils.ExternalReferenceType(Name="Jalnora.Genexus.WebIdeProxy.Gx_DataStore"), Serializable]
	public class SdtGx_DataStore : GeneXus.Utils.GxUserType, GeneXus.Utils.IGxExternalObject
	{
		/// <summary>
		/// Shared static table, created empty by JsonMap and given no entries here.
		/// </summary>
		[XmlIgnore]
		static System.Collections.Hashtable mapper;
		/// <summary>
		/// The wrapped settings object: null until ExternalInstance is set or a getter runs, and
		/// used directly by most setters.
		/// </summary>
		protected Jalnora.Elderen.WebIdeProxy.Gx_DataStore Gx_DataStore_externalReference = null;

		public SdtGx_DataStore()
			: base()
		{
		}

		public SdtGx_DataStore(GeneXus.Application.IGxContext context)
			:base(context)
		{
			initialize();
		}

		public override string JsonMap(string value)
		{
			if(mapper== null)
			{
				mapper= new System.Collections.Hashtable();
			}
			return (string)mapper[value]; ;
		}

		#region External References

		/// <summary>
		/// Each getter creates a default proxy object if none is wrapped yet, then returns that
		/// object's value; each setter writes through to the wrapped object, which saves it. Before ExternalInstance is set, the values come from a
		/// freshly constructed object, not a configured data store.
		/// </summary>
		[XmlIgnore]
		public int gxTpr_Dbms
		{
			get
			{
				if(Gx_DataStore_externalReference == null)
				{
						Gx_DataStore_externalReference = new Jalnora.Elderen.WebIdeProxy.Gx_DataStore();
				}
				return Gx_DataStore_externalReference.Dbms;
			}
			set
			{
				// No null check: this setter needs the wrapped object to exist already, from an
				// earlier getter call or an ExternalInstance assignment.
				Gx_DataStore_externalReference.Dbms = value;
			}
		}

		/// <summary>
		/// Read-only here: there is no setter.
		/// </summary>
		[XmlIgnore]
		public string gxTpr_Dbmsname
		{
			get
			{
				if(Gx_DataStore_externalReference == null)
				{
						Gx_DataStore_externalReference = new Jalnora.Elderen.WebIdeProxy.Gx_DataStore();
				}
				return Gx_DataStore_externalReference.DbmsName;
			}
		}

		[XmlIgnore]
		public string gxTpr_Accesstechnology
		{
			get
			{
				if(Gx_DataStore_externalReference == null)
				{
						Gx_DataStore_externalReference = new Jalnora.Elderen.WebIdeProxy.Gx_DataStore();
				}
				return Gx_DataStore_externalReference.AccessTechnology;
			}
			set
			{
				// The only setter that creates the wrapped object when it is missing, so it is the
				// one setter that can be called first on a new instance.
				if(Gx_DataStore_externalReference == null)
				{
						Gx_DataStore_externalReference = new Jalnora.Elderen.WebIdeProxy.Gx_DataStore();
				}
				Gx_DataStore_externalReference.AccessTechnology = value;
			}
		}

		[XmlIgnore]
		public string gxTpr_Name
		{
			get
			{
				if(Gx_DataStore_externalReference == null)
				{
						Gx_DataStore_externalReference = new Jalnora.Elderen.WebIdeProxy.Gx_DataStore();
				}
				return Gx_DataStore_externalReference.Name;
			}
		}

		[XmlIgnore]
		public string gxTpr_Servername
		{
			get
			{
				if(Gx_DataStore_externalReference == null)
				{
						Gx_DataStore_externalReference = new Jalnora.Elderen.WebIdeProxy.Gx_DataStore();
				}
				return Gx_DataStore_externalReference.ServerName;
			}
			set
			{
				// Like the Dbms setter, this assumes the wrapped object already exists.
				Gx_DataStore_externalReference.ServerName = value;
			}
		}

		[XmlIgnore]
		public string gxTpr_Databasename
		{
			get
			{
				if(Gx_DataStore_externalReference == null)
				{
						Gx_DataStore_externalReference = new Jalnora.Elderen.WebIdeProxy.Gx_DataStore();
				}
				return Gx_DataStore_externalReference.DatabaseName;
			}
			set
			{
				Gx_DataStore_externalReference.DatabaseName = value;
			}
		}

		[XmlIgnore]
		public bool gxTpr_Usetrustedconnection
		{
			get
			{
				if(Gx_DataStore_externalReference == null)
				{
						Gx_DataStore_externalReference = new Jalnora.Elderen.WebIdeProxy.Gx_DataStore();
				}
				return Gx_DataStore_externalReference.UseTrustedConnection;
			}
			set
			{
				// The flag is passed through unchanged in both directions, with no conversion
				// here.
				Gx_DataStore_externalReference.UseTrustedConnection = value;
			}
		}

		[XmlIgnore]
		public string gxTpr_Userid
		{
			get
			{
				if(Gx_DataStore_externalReference == null)
				{
						Gx_DataStore_externalReference = new Jalnora.Elderen.WebIdeProxy.Gx_DataStore();
				}
				return Gx_DataStore_externalReference.UserId;
			}
			set
			{
				Gx_DataStore_externalReference.UserId = value;
			}
		}

		[XmlIgnore]
		public string gxTpr_Userpassword
		{
			get
			{
				if(Gx_DataStore_externalReference == null)
				{
						Gx_DataStore_externalReference = new Jalnora.Elderen.WebIdeProxy.Gx_DataStore();
				}
				return Gx_DataStore_externalReference.UserPassword;
			}
			set
			{
				// Passed through as a plain string in both directions; this wrapper adds no
				// transformation.
				Gx_DataStore_externalReference.UserPassword = value;
			}
		}

		[XmlIgnore]
		public string gxTpr_Port
		{
			get
			{
				if(Gx_DataStore_externalReference == null)
				{
						Gx_DataStore_externalReference = new Jalnora.Elderen.WebIdeProxy.Gx_DataStore();
				}
				return Gx_DataStore_externalReference.Port;
			}
			set
			{
				// The port is carried as a string, so no parsing or range check happens here.
				Gx_DataStore_externalReference.Port = value;
			}
		}

		[XmlIgnore]
		public string gxTpr_Additionalconnectionstringattributes
		{
			get
			{
				if(Gx_DataStore_externalReference == null)
				{
						Gx_DataStore_externalReference = new Jalnora.Elderen.WebIdeProxy.Gx_DataStore();
				}
				return Gx_DataStore_externalReference.AdditionalConnectionStringAttributes;
			}
			set
			{
				Gx_DataStore_externalReference.AdditionalConnectionStringAttributes = value;
			}
		}

		[XmlIgnore]
		public string gxTpr_Datedatatypedefinition
		{
			get
			{
				if(Gx_DataStore_externalReference == null)
				{
						Gx_DataStore_externalReference = new Jalnora.Elderen.WebIdeProxy.Gx_DataStore();
				}
				return Gx_DataStore_externalReference.DateDataTypeDefinition;
			}
			set
			{
				Gx_DataStore_externalReference.DateDataTypeDefinition = value;
			}
		}

		[XmlIgnore]
		public string gxTpr_Locktimeout
		{
			get
			{
				if(Gx_DataStore_externalReference == null)
				{
						Gx_DataStore_externalReference = new Jalnora.Elderen.WebIdeProxy.Gx_DataStore();
				}
				return Gx_DataStore_externalReference.LockTimeout;
			}
			set
			{
				// Lock timeout and retry count are strings as well, written through without
				// parsing or range checks.
				Gx_DataStore_externalReference.LockTimeout = value;
			}
		}

		[XmlIgnore]
		public string gxTpr_Lockretrycount
		{
			get
			{
				if(Gx_DataStore_externalReference == null)
				{
						Gx_DataStore_externalReference = new Jalnora.Elderen.WebIdeProxy.Gx_DataStore();
				}
				return Gx_DataStore_externalReference.LockRetryCount;
			}
			set
			{
				Gx_DataStore_externalReference.LockRetryCount = value;
			}
		}

		[XmlIgnore]
		public string gxTpr_Programslibraryname
		{
			get
			{
				if(Gx_DataStore_externalReference == null)
				{
						Gx_DataStore_externalReference = new Jalnora.Elderen.WebIdeProxy.Gx_DataStore();
				}
				return Gx_DataStore_externalReference.ProgramsLibraryName;
			}
			set
			{
				Gx_DataStore_externalReference.ProgramsLibraryName = value;
			}
		}

		[XmlIgnore]
		public string gxTpr_Initialcatalog
		{
			get
			{
				if(Gx_DataStore_externalReference == null)
				{
						Gx_DataStore_externalReference = new Jalnora.Elderen.WebIdeProxy.Gx_DataStore();
				}
				return Gx_DataStore_externalReference.InitialCatalog;
			}
			set
			{
				Gx_DataStore_externalReference.InitialCatalog = value;
			}
		}

		[XmlIgnore]
		public string gxTpr_Librarylist
		{
			get
			{
				if(Gx_DataStore_externalReference == null)
				{
						Gx_DataStore_externalReference = new Jalnora.Elderen.WebIdeProxy.Gx_DataStore();
				}
				return Gx_DataStore_externalReference.LibraryList;
			}
			set
			{
				Gx_DataStore_externalReference.LibraryList = value;
			}
		}

		[XmlIgnore]
		public string gxTpr_Informixserverinstance
		{
			get
			{
				if(Gx_DataStore_externalReference == null)
				{
						Gx_DataStore_externalReference = new Jalnora.Elderen.WebIdeProxy.Gx_DataStore();
				}
				return Gx_DataStore_externalReference.InformixServerInstance;
			}
			set
			{
				Gx_DataStore_externalReference.InformixServerInstance = value;
			}
		}

		/// <summary>
		/// Read-only integer with no setter; like the others, a read on a new instance returns the
		/// default object's value.
		/// </summary>
		[XmlIgnore]
		public int gxTpr_Categoryid
		{
			get
			{
				if(Gx_DataStore_externalReference == null)
				{
						Gx_DataStore_externalReference = new Jalnora.Elderen.WebIdeProxy.Gx_DataStore();
				}
				return Gx_DataStore_externalReference.CategoryId;
			}
		}

		#endregion

		#region ExternalInstance

		[XmlIgnore]
		public Object ExternalInstance
		{
			get
			{
				if(Gx_DataStore_externalReference == null)
				{
					Gx_DataStore_externalReference = new Jalnora.Elderen.WebIdeProxy.Gx_DataStore();
				}
				return (Object)(Gx_DataStore_externalReference);
			}
			set
			{
				// Assigning null makes the next getter create a fresh default object, but until
				// then any setter other than Accesstechnology throws.
				Gx_DataStore_externalReference = (Jalnora.Elderen.WebIdeProxy.Gx_DataStore)value;
			}
		}

		#endregion

		public void initialize( )
		{
			return  ;
		}
	}
}
