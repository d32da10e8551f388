/*
 * Wraps objects from the Jalnora.Elderen.WebIdeProxy library as GeneXus user types, and defines
 * small fixed-value domains alongside them. Each Sdt wrapper holds a single external object in a
 * protected field. If no object was supplied, the wrapper creates an empty one on first use. Every
 * property read or write is forwarded to that object, and writes are marked through SetDirty.
 * Nested objects and lists are returned as newly built wrappers around whatever the external
 * property yields. Each gxdomain class keeps two static Hashtables: one maps stored value to
 * description and is filled by the static constructor; the other maps name to stored value and is
 * built lazily inside a synchronized getValue.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace Jalnora.NormeTra{
#pragma warning disable 162

	using System;
	using System.Security;
	using System.Xml.Serialization;
	using GeneXus.Data.NTier;
	using GeneXus.Data.NTier.ADO;
	using GeneXus.Application;
	using GeneXus.Utils;
	using GeneXus.Procedure;
	using GeneXus.XML;
#region Enums
#endregion Enums

	/// <summary>
	/// Read-only adapter over an external parameter description. Every property except
	/// ExternalInstance has only a getter, so callers can inspect the parameter but cannot change
	/// it through this type.
	/// </summary>
	[Serializable]
	public class SdtGxExternalParameter : GxUserType, GeneXus.Utils.IGxExternalObject
	{
		/// <summary>
		/// Shared by all instances. JsonMap creates it empty, and nothing in this class adds
		/// entries.
		/// </summary>
		private static System.Collections.Hashtable mapper ;
		/// <summary>
		/// The wrapped object. It stays null until an accessor or the ExternalInstance setter runs,
		/// and each accessor replaces a null with a new default instance before forwarding.
		/// </summary>
		protected Jalnora.Elderen.WebIdeProxy.Parts.GxExternalParameter GxExternalParameter_externalReference=null;

		public SdtGxExternalParameter( )
		{
		}

		/// <summary>
		/// Stores the context that nested wrappers such as gxTpr_Properties receive. The
		/// parameterless constructor neither assigns context nor calls initialize.
		/// </summary>
		public SdtGxExternalParameter(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		/// <summary>
		/// The mapper table is only ever created empty here, so the lookup yields null for any
		/// non-null name. A null name makes the Hashtable indexer throw ArgumentNullException.
		/// </summary>
		public override String JsonMap( String value )
		{
			if (mapper == null)
			{
				mapper = new System.Collections.Hashtable();
			}
			return (String)mapper[value];;
		}
#region Properties
		/// <summary>
		/// All getters below follow the same pattern. A missing external object is created first,
		/// so a fresh wrapper returns that object's default values instead of throwing
		/// NullReferenceException.
		/// </summary>
		public  String gxTpr_Inout
		{
			get {
				if (GxExternalParameter_externalReference == null)
				{
					GxExternalParameter_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxExternalParameter();
				}
				return GxExternalParameter_externalReference.InOut ;
			}

		}

		public  String gxTpr_Name
		{
			get {
				if (GxExternalParameter_externalReference == null)
				{
					GxExternalParameter_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxExternalParameter();
				}
				return GxExternalParameter_externalReference.Name ;
			}

		}

		public  String gxTpr_Description
		{
			get {
				if (GxExternalParameter_externalReference == null)
				{
					GxExternalParameter_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxExternalParameter();
				}
				return GxExternalParameter_externalReference.Description ;
			}

		}

		public  String gxTpr_Internaltype
		{
			get {
				if (GxExternalParameter_externalReference == null)
				{
					GxExternalParameter_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxExternalParameter();
				}
				return GxExternalParameter_externalReference.InternalType ;
			}

		}

		public  String gxTpr_Externaltype
		{
			get {
				if (GxExternalParameter_externalReference == null)
				{
					GxExternalParameter_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxExternalParameter();
				}
				return GxExternalParameter_externalReference.ExternalType ;
			}

		}

		public  bool gxTpr_Iscollection
		{
			get {
				if (GxExternalParameter_externalReference == null)
				{
					GxExternalParameter_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxExternalParameter();
				}
				return GxExternalParameter_externalReference.IsCollection ;
			}

		}

		public  String gxTpr_Datatypestring
		{
			get {
				if (GxExternalParameter_externalReference == null)
				{
					GxExternalParameter_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxExternalParameter();
				}
				return GxExternalParameter_externalReference.DataTypeString ;
			}

		}

		/// <summary>
		/// Builds a new SdtPrireNorObject on every read and sets its ExternalInstance to the
		/// external Properties value. Two reads give two different wrapper objects, each fed from
		/// the same property of the wrapped parameter.
		/// </summary>
		public SdtPrireNorObject gxTpr_Properties
		{ 
			get { 
				if (GxExternalParameter_externalReference == null)
				{
					GxExternalParameter_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxExternalParameter();
				}
				 SdtPrireNorObject intValue = new SdtPrireNorObject(context);
				Jalnora.Elderen.WebIdeProxy.PrireNor.PrireNorObject externalParm0 =  GxExternalParameter_externalReference.Properties;
				intValue.ExternalInstance = externalParm0;
				return intValue ; 
			}

		}

		/// <summary>
		/// Same construction as gxTpr_Properties, but for the Definition value. A new
		/// SdtPrireNorObjectDefinition wrapper is built on every access.
		/// </summary>
		public SdtPrireNorObjectDefinition gxTpr_Definition
		{ 
			get { 
				if (GxExternalParameter_externalReference == null)
				{
					GxExternalParameter_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxExternalParameter();
				}
				 SdtPrireNorObjectDefinition intValue = new SdtPrireNorObjectDefinition(context);
				Jalnora.Elderen.WebIdeProxy.PrireNor.PrireNorObjectDefinition externalParm1 =  GxExternalParameter_externalReference.Definition;
				intValue.ExternalInstance = externalParm1;
				return intValue ; 
			}

		}

		/// <summary>
		/// Exposes the raw wrapped object and lets callers swap it out. The getter creates a
		/// default instance when none exists. The setter casts, so an object of any other type
		/// throws InvalidCastException. Assigning null is allowed, and the next accessor then
		/// creates a fresh default object.
		/// </summary>
		public Object ExternalInstance
		{
			get{ 
				if (GxExternalParameter_externalReference == null)
				{
					GxExternalParameter_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxExternalParameter();
				}
				return GxExternalParameter_externalReference;
			} 
			set{ 
				GxExternalParameter_externalReference = (Jalnora.Elderen.WebIdeProxy.Parts.GxExternalParameter)value;
			} 
		}

#endregion Properties

#region Extended properties
#endregion Extended properties
		/// <summary>
		/// Does nothing. It runs only from the context-taking constructor.
		/// </summary>
		public void initialize( )
		{
			return  ;
		}

	}
}



namespace Jalnora.NormeTra{

#pragma warning disable 162

	/// <summary>
	/// Fixed domain of two style names, where each stored value is paired with a readable
	/// description. getDescription goes from value to text, getValues lists the stored values, and
	/// getValue goes from name to value.
	/// </summary>
	public class gxdomainstyleusers
	{
		/// <summary>
		/// Maps stored value to description. It is filled once by the static constructor and read
		/// by getDescription and getValues.
		/// </summary>
		private static System.Collections.Hashtable domain;
		/// <summary>
		/// Maps name to stored value. It stays null until the first getValue call builds it.
		/// </summary>
		private static System.Collections.Hashtable domainMap;
		/// <summary>
		/// Runs once, before the first use of any static member, so getDescription and getValues
		/// always find the table filled.
		/// </summary>
		static gxdomainstyleusers ()
		{
			domain = new System.Collections.Hashtable ();
			domain["SecurityUsersButton"] = "Security Users Button";
			domain["SecurityUsersTitle"] = "Security Users Title";
		}

		/// <summary>
		/// Returns the localized description for a stored value. For example, " SecurityUsersTitle
		/// " is trimmed to "SecurityUsersTitle", found as "Security Users Title", and then passed
		/// through context.GetMessage.
		/// </summary>
		public static string getDescription( GeneXus.Application.IGxContext context ,
													 String key )
		{
			string key_aux;
			string value;
			// A null key becomes the empty string, so the lookup below never receives null.
			// Trimming lets padded input still match.
			key_aux = (key==null)?"":StringUtil.Trim(key);
			// An unknown key gives an empty description rather than null. The lookup is
			// case-sensitive, so "securityuserstitle" also gives "".
			value = (string)(domain[key_aux]==null?"":domain[(string)key_aux]);
			// Passes even an empty description to GetMessage. A null context throws
			// NullReferenceException here.
			return context.GetMessage( value, "");
		}

		/// <summary>
		/// Returns a new collection of stored values in sorted order. The caller may change it
		/// without affecting the domain.
		/// </summary>
		public static GeneXus.Utils.GxSimpleCollection<string> getValues()
		{
			GeneXus.Utils.GxSimpleCollection<string> value;
			System.Collections.ArrayList aKeys= new System.Collections.ArrayList(domain.Keys);
			// ArrayList.Sort uses the default string comparer, so this domain returns
			// "SecurityUsersButton" before "SecurityUsersTitle", whatever order the Hashtable
			// enumerates in.
			aKeys.Sort();
			value = new GeneXus.Utils.GxSimpleCollection<string>();
			foreach (string skey in aKeys)
			{
				value.Add(skey);
			}
			return value;
		}
		/// <summary>
		/// Synchronized on a static method locks on the type. Only one thread at a time can build
		/// or read domainMap through this method.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		public static string getValue(String key )
		{
			// The table is built on the first call and reused afterwards. Because of the lock, two
			// threads cannot both build it.
			if (domainMap==null)
			{
				domainMap =new System.Collections.Hashtable();
				domainMap[(string)"SecurityUsersButton"]="SecurityUsersButton";
				domainMap[(string)"SecurityUsersTitle"]="SecurityUsersTitle";
			}
			// A missing key returns null, not "". Unlike getDescription, a null key is not
			// normalized, so the Hashtable throws ArgumentNullException.
			return ((string)(domainMap[key]));
		}
	}

}



namespace Jalnora.NormeTra{

#pragma warning disable 162

	/// <summary>
	/// Two-entry domain. getDescription("ManageVersions") gives "Name", and getDescription of the
	/// GUID-shaped key gives "GUID". getValue runs the other way, from those names back to the
	/// stored strings.
	/// </summary>
	public class gxdomaingampermissionmanageversions
	{
		private static System.Collections.Hashtable domain;
		private static System.Collections.Hashtable domainMap;
		static gxdomaingampermissionmanageversions ()
		{
			domain = new System.Collections.Hashtable ();
			domain["ManageVersions"] = "Name";
			// The key is matched as an exact string. getDescription does not normalize case or
			// braces.
			domain["D284782D-546F-46fa-93C8-42DB08CF035A"] = "GUID";
		}

		public static string getDescription( GeneXus.Application.IGxContext context ,
													 String key )
		{
			string key_aux;
			string value;
			key_aux = (key==null)?"":StringUtil.Trim(key);
			value = (string)(domain[key_aux]==null?"":domain[(string)key_aux]);
			return context.GetMessage( value, "");
		}

		public static GeneXus.Utils.GxSimpleCollection<string> getValues()
		{
			GeneXus.Utils.GxSimpleCollection<string> value;
			System.Collections.ArrayList aKeys= new System.Collections.ArrayList(domain.Keys);
			aKeys.Sort();
			value = new GeneXus.Utils.GxSimpleCollection<string>();
			foreach (string skey in aKeys)
			{
				value.Add(skey);
			}
			return value;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		public static string getValue(String key )
		{
			if (domainMap==null)
			{
				domainMap =new System.Collections.Hashtable();
				// getValue("Name") returns "ManageVersions" and getValue("GUID") returns the
				// GUID-shaped string above. Any other name, including "name", returns null.
				domainMap[(string)"Name"]="ManageVersions";
				domainMap[(string)"GUID"]="D284782D-546F-46fa-93C8-42DB08CF035A";
			}
			return ((string)(domainMap[key]));
		}
	}

}



namespace Jalnora.NormeTra{

#pragma warning disable 162

	/// <summary>
	/// Single-entry domain, so getValues always returns a collection of exactly one item,
	/// "Commmit".
	/// </summary>
	public class gxdomaingampermissionoldstrings
	{
		private static System.Collections.Hashtable domain;
		private static System.Collections.Hashtable domainMap;
		static gxdomaingampermissionoldstrings ()
		{
			domain = new System.Collections.Hashtable ();
			// getDescription("Commmit") yields "Commit" through GetMessage. Any other key,
			// including "Commit", yields an empty description.
			domain["Commmit"] = "Commit";
		}

		public static string getDescription( GeneXus.Application.IGxContext context ,
													 String key )
		{
			string key_aux;
			string value;
			key_aux = (key==null)?"":StringUtil.Trim(key);
			value = (string)(domain[key_aux]==null?"":domain[(string)key_aux]);
			return context.GetMessage( value, "");
		}

		public static GeneXus.Utils.GxSimpleCollection<string> getValues()
		{
			GeneXus.Utils.GxSimpleCollection<string> value;
			System.Collections.ArrayList aKeys= new System.Collections.ArrayList(domain.Keys);
			aKeys.Sort();
			value = new GeneXus.Utils.GxSimpleCollection<string>();
			foreach (string skey in aKeys)
			{
				value.Add(skey);
			}
			return value;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		public static string getValue(String key )
		{
			if (domainMap==null)
			{
				domainMap =new System.Collections.Hashtable();
				// getValue("Commit") returns the stored key "Commmit". This is the only name that
				// resolves; everything else returns null.
				domainMap[(string)"Commit"]="Commmit";
			}
			return ((string)(domainMap[key]));
		}
	}

}



namespace Jalnora.NormeTra{

#pragma warning disable 162

	/// <summary>
	/// Read-write adapter over an external per-user operation record. Each setter forwards the
	/// value and then calls SetDirty with a fixed field name. Isnewbranch, Id and Isfreeze have
	/// only getters, so those values come only from the wrapped object.
	/// </summary>
	[Serializable]
	public class SdtOperationByUser : GxUserType, GeneXus.Utils.IGxExternalObject
	{
		private static System.Collections.Hashtable mapper ;
		/// <summary>
		/// The wrapped record. It is created empty on first access when ExternalInstance was not
		/// set, so reads from a new wrapper return the record's defaults.
		/// </summary>
		protected Jalnora.Elderen.WebIdeProxy.Services.OperationByUser OperationByUser_externalReference=null;

		public SdtOperationByUser( )
		{
		}

		public SdtOperationByUser(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		public override String JsonMap( String value )
		{
			if (mapper == null)
			{
				mapper = new System.Collections.Hashtable();
			}
			return (String)mapper[value];;
		}
#region Properties
		/// <summary>
		/// The getter and setter share the same lazy-creation step. A set on a fresh wrapper
		/// therefore writes into a newly built record rather than failing.
		/// </summary>
		public  String gxTpr_Username
		{
			get {
				if (OperationByUser_externalReference == null)
				{
					OperationByUser_externalReference = new Jalnora.Elderen.WebIdeProxy.Services.OperationByUser();
				}
				return OperationByUser_externalReference.UserName ;
			}
			set {
				if (OperationByUser_externalReference == null)
				{
					OperationByUser_externalReference = new Jalnora.Elderen.WebIdeProxy.Services.OperationByUser();
				}
				OperationByUser_externalReference.UserName = value;
				// Marks the field as changed after the write. The name passed here must match the
				// property name GeneXus expects for this member.
				SetDirty("Username");
			}

		}

		/// <summary>
		/// The DateTime is handed through unchanged in both directions, with no conversion or
		/// time-zone adjustment in this wrapper.
		/// </summary>
		public  System.DateTime gxTpr_Date
		{
			get {
				if (OperationByUser_externalReference == null)
				{
					OperationByUser_externalReference = new Jalnora.Elderen.WebIdeProxy.Services.OperationByUser();
				}
				return OperationByUser_externalReference.Date ;
			}
			set {
				if (OperationByUser_externalReference == null)
				{
					OperationByUser_externalReference = new Jalnora.Elderen.WebIdeProxy.Services.OperationByUser();
				}
				OperationByUser_externalReference.Date = value;
				SetDirty("Date");
			}

		}

		public  String gxTpr_Data
		{
			get {
				if (OperationByUser_externalReference == null)
				{
					OperationByUser_externalReference = new Jalnora.Elderen.WebIdeProxy.Services.OperationByUser();
				}
				return OperationByUser_externalReference.Data ;
			}
			set {
				if (OperationByUser_externalReference == null)
				{
					OperationByUser_externalReference = new Jalnora.Elderen.WebIdeProxy.Services.OperationByUser();
				}
				OperationByUser_externalReference.Data = value;
				SetDirty("Data");
			}

		}

		public  bool gxTpr_Iscommit
		{
			get {
				if (OperationByUser_externalReference == null)
				{
					OperationByUser_externalReference = new Jalnora.Elderen.WebIdeProxy.Services.OperationByUser();
				}
				return OperationByUser_externalReference.IsCommit ;
			}
			set {
				if (OperationByUser_externalReference == null)
				{
					OperationByUser_externalReference = new Jalnora.Elderen.WebIdeProxy.Services.OperationByUser();
				}
				OperationByUser_externalReference.IsCommit = value;
				SetDirty("Iscommit");
			}

		}

		public  String gxTpr_Commitname
		{
			get {
				if (OperationByUser_externalReference == null)
				{
					OperationByUser_externalReference = new Jalnora.Elderen.WebIdeProxy.Services.OperationByUser();
				}
				return OperationByUser_externalReference.CommitName ;
			}
			set {
				if (OperationByUser_externalReference == null)
				{
					OperationByUser_externalReference = new Jalnora.Elderen.WebIdeProxy.Services.OperationByUser();
				}
				OperationByUser_externalReference.CommitName = value;
				SetDirty("Commitname");
			}

		}

		public  bool gxTpr_Islockoperation
		{
			get {
				if (OperationByUser_externalReference == null)
				{
					OperationByUser_externalReference = new Jalnora.Elderen.WebIdeProxy.Services.OperationByUser();
				}
				return OperationByUser_externalReference.IsLockOperation ;
			}
			set {
				if (OperationByUser_externalReference == null)
				{
					OperationByUser_externalReference = new Jalnora.Elderen.WebIdeProxy.Services.OperationByUser();
				}
				OperationByUser_externalReference.IsLockOperation = value;
				SetDirty("Islockoperation");
			}

		}

		/// <summary>
		/// No setter, so this flag can only be changed on the external record itself, for example
		/// by assigning a different object through ExternalInstance.
		/// </summary>
		public  bool gxTpr_Isnewbranch
		{
			get {
				if (OperationByUser_externalReference == null)
				{
					OperationByUser_externalReference = new Jalnora.Elderen.WebIdeProxy.Services.OperationByUser();
				}
				return OperationByUser_externalReference.IsNewBranch ;
			}

		}

		/// <summary>
		/// Read-only identifier taken straight from the external record. A newly created empty
		/// record supplies its default value.
		/// </summary>
		public  int gxTpr_Id
		{
			get {
				if (OperationByUser_externalReference == null)
				{
					OperationByUser_externalReference = new Jalnora.Elderen.WebIdeProxy.Services.OperationByUser();
				}
				return OperationByUser_externalReference.Id ;
			}

		}

		public  bool gxTpr_Ispublish
		{
			get {
				if (OperationByUser_externalReference == null)
				{
					OperationByUser_externalReference = new Jalnora.Elderen.WebIdeProxy.Services.OperationByUser();
				}
				return OperationByUser_externalReference.IsPublish ;
			}
			set {
				if (OperationByUser_externalReference == null)
				{
					OperationByUser_externalReference = new Jalnora.Elderen.WebIdeProxy.Services.OperationByUser();
				}
				OperationByUser_externalReference.IsPublish = value;
				SetDirty("Ispublish");
			}

		}

		public  bool gxTpr_Isfreeze
		{
			get {
				if (OperationByUser_externalReference == null)
				{
					OperationByUser_externalReference = new Jalnora.Elderen.WebIdeProxy.Services.OperationByUser();
				}
				return OperationByUser_externalReference.IsFreeze ;
			}

		}

		/// <summary>
		/// The setter cast throws InvalidCastException for any object that is not an
		/// OperationByUser. A null resets the wrapper, so the next accessor creates a fresh record.
		/// </summary>
		public Object ExternalInstance
		{
			get{ 
				if (OperationByUser_externalReference == null)
				{
					OperationByUser_externalReference = new Jalnora.Elderen.WebIdeProxy.Services.OperationByUser();
				}
				return OperationByUser_externalReference;
			} 
			set{ 
				OperationByUser_externalReference = (Jalnora.Elderen.WebIdeProxy.Services.OperationByUser)value;
			} 
		}

#endregion Properties

#region Extended properties
#endregion Extended properties
		/// <summary>
		/// Does nothing. It is called only by the constructor that takes a context.
		/// </summary>
		public void initialize( )
		{
			return  ;
		}

	}
}



namespace Jalnora.NormeTra{

#pragma warning disable 162

	/// <summary>
	/// Domain of four settings for a delegated authorization entry point. getDescription maps each
	/// stored value to a label with spaces, such as "Class Name". getValue expects the names
	/// without spaces, such as "ClassName".
	/// </summary>
	public class gxdomaingamdelegateauthorization
	{
		private static System.Collections.Hashtable domain;
		private static System.Collections.Hashtable domainMap;
		static gxdomaingamdelegateauthorization ()
		{
			domain = new System.Collections.Hashtable ();
			// Keys are matched exactly after trimming. getDescription("awebauthorization") yields
			// "Class Name", while "AWebAuthorization" yields an empty description.
			domain["awebauthorization"] = "Class Name";
			domain["awebauthorization.dll"] = "File Name";
			domain["execute"] = "Method";
			domain["Jalnora.NormeTra"] = "Package";
		}

		public static string getDescription( GeneXus.Application.IGxContext context ,
													 String key )
		{
			string key_aux;
			string value;
			key_aux = (key==null)?"":StringUtil.Trim(key);
			value = (string)(domain[key_aux]==null?"":domain[(string)key_aux]);
			return context.GetMessage( value, "");
		}

		public static GeneXus.Utils.GxSimpleCollection<string> getValues()
		{
			GeneXus.Utils.GxSimpleCollection<string> value;
			System.Collections.ArrayList aKeys= new System.Collections.ArrayList(domain.Keys);
			// With the default comparer, the four keys come out as "awebauthorization",
			// "awebauthorization.dll", "execute", "Jalnora.NormeTra". A string sorts after any
			// string that is a prefix of it.
			aKeys.Sort();
			value = new GeneXus.Utils.GxSimpleCollection<string>();
			foreach (string skey in aKeys)
			{
				value.Add(skey);
			}
			return value;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		public static string getValue(String key )
		{
			if (domainMap==null)
			{
				domainMap =new System.Collections.Hashtable();
				// getValue("ClassName") returns "awebauthorization". getValue("Class Name")
				// returns null, because the space-separated labels are not keys of this table.
				domainMap[(string)"ClassName"]="awebauthorization";
				domainMap[(string)"FileName"]="awebauthorization.dll";
				domainMap[(string)"Method"]="execute";
				domainMap[(string)"Package"]="Jalnora.NormeTra";
			}
			return ((string)(domainMap[key]));
		}
	}

}



namespace Jalnora.NormeTra{

#pragma warning disable 162

	/// <summary>
	/// Read-write adapter over an external search hit. It converts the float score to decimal and
	/// wraps nested parts and the entity key. Objectdescription, Modelid, gxTpr_Parts and gxTpr_Id
	/// have only getters.
	/// </summary>
	[Serializable]
	public class SdtSearchResultItemEx : GxUserType, GeneXus.Utils.IGxExternalObject
	{
		/// <summary>
		/// Created empty by JsonMap and never filled in this class, so JsonMap returns null for
		/// every non-null name.
		/// </summary>
		private static System.Collections.Hashtable mapper ;
		protected Jalnora.Elderen.WebIdeProxy.Services.Search.SearchResultItemEx SearchResultItemEx_externalReference=null;

		public SdtSearchResultItemEx( )
		{
		}

		public SdtSearchResultItemEx(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		public override String JsonMap( String value )
		{
			if (mapper == null)
			{
				mapper = new System.Collections.Hashtable();
			}
			return (String)mapper[value];;
		}
#region Properties
		public  String gxTpr_Preview
		{
			get {
				if (SearchResultItemEx_externalReference == null)
				{
					SearchResultItemEx_externalReference = new Jalnora.Elderen.WebIdeProxy.Services.Search.SearchResultItemEx();
				}
				return SearchResultItemEx_externalReference.Preview ;
			}
			set {
				if (SearchResultItemEx_externalReference == null)
				{
					SearchResultItemEx_externalReference = new Jalnora.Elderen.WebIdeProxy.Services.Search.SearchResultItemEx();
				}
				SearchResultItemEx_externalReference.Preview = value;
				SetDirty("Preview");
			}

		}

		/// <summary>
		/// Exposed as decimal although the external score is a float, so values pass through a
		/// conversion in both directions.
		/// </summary>
		public  decimal gxTpr_Score
		{
			get {
				if (SearchResultItemEx_externalReference == null)
				{
					SearchResultItemEx_externalReference = new Jalnora.Elderen.WebIdeProxy.Services.Search.SearchResultItemEx();
				}
				decimal intValue = (decimal)(0);
				 float externalParm2 =  SearchResultItemEx_externalReference.Score;
				 // Convert.ToDecimal on a float keeps at most seven significant digits. For
				 // example, a stored score of 0.1f reads back as 0.1.
				 intValue= System.Convert.ToDecimal(externalParm2);
				return intValue ;
			}
			set {
				if (SearchResultItemEx_externalReference == null)
				{
					SearchResultItemEx_externalReference = new Jalnora.Elderen.WebIdeProxy.Services.Search.SearchResultItemEx();
				}
				decimal intValue = value;
				// Narrowing to float loses precision. Setting 0.123456789 stores about 0.12345679,
				// which then reads back as 0.1234568 through the getter above.
				float externalParm3 = (float)((float)(intValue));
				 SearchResultItemEx_externalReference.Score = externalParm3;
				SetDirty("Score");
			}

		}

		/// <summary>
		/// The parts of a hit are themselves SdtSearchResultItemEx items, so results can nest to
		/// any depth. Each read builds a new collection wrapper.
		/// </summary>
		public GeneXus.Utils.GXExternalCollection<SdtSearchResultItemEx> gxTpr_Parts
		{ 
			get { 
				if (SearchResultItemEx_externalReference == null)
				{
					SearchResultItemEx_externalReference = new Jalnora.Elderen.WebIdeProxy.Services.Search.SearchResultItemEx();
				}
				// The type name and namespace strings tell the GeneXus collection which wrapper
				// class to use for its items. They must match this class and namespace.
				GeneXus.Utils.GXExternalCollection<SdtSearchResultItemEx> intValue = new GeneXus.Utils.GXExternalCollection<SdtSearchResultItemEx>(context, "SdtSearchResultItemEx", "Jalnora.NormeTra");
				System.Collections.Generic.List<Jalnora.Elderen.WebIdeProxy.Services.Search.SearchResultItemEx> externalParm4 =  SearchResultItemEx_externalReference.Parts;
				// The external List is passed through CollectionUtils.ConvertToInternal before it
				// becomes the wrapper's backing list. This property has no setter, so the parts
				// list cannot be reassigned through it.
				intValue.ExternalInstance = (System.Collections.IList)GeneXus.Utils.CollectionUtils.ConvertToInternal(typeof(System.Collections.Generic.List<Jalnora.Elderen.WebIdeProxy.Services.Search.SearchResultItemEx>), externalParm4);
				return intValue ; 
			}

		}

		public  String gxTpr_Model
		{
			get {
				if (SearchResultItemEx_externalReference == null)
				{
					SearchResultItemEx_externalReference = new Jalnora.Elderen.WebIdeProxy.Services.Search.SearchResultItemEx();
				}
				return SearchResultItemEx_externalReference.Model ;
			}
			set {
				if (SearchResultItemEx_externalReference == null)
				{
					SearchResultItemEx_externalReference = new Jalnora.Elderen.WebIdeProxy.Services.Search.SearchResultItemEx();
				}
				SearchResultItemEx_externalReference.Model = value;
				SetDirty("Model");
			}

		}

		public  String gxTpr_Objuri
		{
			get {
				if (SearchResultItemEx_externalReference == null)
				{
					SearchResultItemEx_externalReference = new Jalnora.Elderen.WebIdeProxy.Services.Search.SearchResultItemEx();
				}
				return SearchResultItemEx_externalReference.ObjUri ;
			}
			set {
				if (SearchResultItemEx_externalReference == null)
				{
					SearchResultItemEx_externalReference = new Jalnora.Elderen.WebIdeProxy.Services.Search.SearchResultItemEx();
				}
				SearchResultItemEx_externalReference.ObjUri = value;
				SetDirty("Objuri");
			}

		}

		public  String gxTpr_Uri
		{
			get {
				if (SearchResultItemEx_externalReference == null)
				{
					SearchResultItemEx_externalReference = new Jalnora.Elderen.WebIdeProxy.Services.Search.SearchResultItemEx();
				}
				return SearchResultItemEx_externalReference.Uri ;
			}
			set {
				if (SearchResultItemEx_externalReference == null)
				{
					SearchResultItemEx_externalReference = new Jalnora.Elderen.WebIdeProxy.Services.Search.SearchResultItemEx();
				}
				SearchResultItemEx_externalReference.Uri = value;
				SetDirty("Uri");
			}

		}

		public  String gxTpr_Objecttypename
		{
			get {
				if (SearchResultItemEx_externalReference == null)
				{
					SearchResultItemEx_externalReference = new Jalnora.Elderen.WebIdeProxy.Services.Search.SearchResultItemEx();
				}
				return SearchResultItemEx_externalReference.ObjectTypeName ;
			}
			set {
				if (SearchResultItemEx_externalReference == null)
				{
					SearchResultItemEx_externalReference = new Jalnora.Elderen.WebIdeProxy.Services.Search.SearchResultItemEx();
				}
				SearchResultItemEx_externalReference.ObjectTypeName = value;
				SetDirty("Objecttypename");
			}

		}

		public  String gxTpr_Partname
		{
			get {
				if (SearchResultItemEx_externalReference == null)
				{
					SearchResultItemEx_externalReference = new Jalnora.Elderen.WebIdeProxy.Services.Search.SearchResultItemEx();
				}
				return SearchResultItemEx_externalReference.PartName ;
			}
			set {
				if (SearchResultItemEx_externalReference == null)
				{
					SearchResultItemEx_externalReference = new Jalnora.Elderen.WebIdeProxy.Services.Search.SearchResultItemEx();
				}
				SearchResultItemEx_externalReference.PartName = value;
				SetDirty("Partname");
			}

		}

		public  String gxTpr_Objectdescription
		{
			get {
				if (SearchResultItemEx_externalReference == null)
				{
					SearchResultItemEx_externalReference = new Jalnora.Elderen.WebIdeProxy.Services.Search.SearchResultItemEx();
				}
				return SearchResultItemEx_externalReference.ObjectDescription ;
			}

		}

		public  String gxTpr_Objectname
		{
			get {
				if (SearchResultItemEx_externalReference == null)
				{
					SearchResultItemEx_externalReference = new Jalnora.Elderen.WebIdeProxy.Services.Search.SearchResultItemEx();
				}
				return SearchResultItemEx_externalReference.ObjectName ;
			}
			set {
				if (SearchResultItemEx_externalReference == null)
				{
					SearchResultItemEx_externalReference = new Jalnora.Elderen.WebIdeProxy.Services.Search.SearchResultItemEx();
				}
				SearchResultItemEx_externalReference.ObjectName = value;
				SetDirty("Objectname");
			}

		}

		public  String gxTpr_Tag
		{
			get {
				if (SearchResultItemEx_externalReference == null)
				{
					SearchResultItemEx_externalReference = new Jalnora.Elderen.WebIdeProxy.Services.Search.SearchResultItemEx();
				}
				return SearchResultItemEx_externalReference.Tag ;
			}
			set {
				if (SearchResultItemEx_externalReference == null)
				{
					SearchResultItemEx_externalReference = new Jalnora.Elderen.WebIdeProxy.Services.Search.SearchResultItemEx();
				}
				SearchResultItemEx_externalReference.Tag = value;
				SetDirty("Tag");
			}

		}

		public  String gxTpr_Content
		{
			get {
				if (SearchResultItemEx_externalReference == null)
				{
					SearchResultItemEx_externalReference = new Jalnora.Elderen.WebIdeProxy.Services.Search.SearchResultItemEx();
				}
				// The external member is the lowercase content, unlike the other properties, which
				// forward to PascalCase members of the same name.
				return SearchResultItemEx_externalReference.content ;
			}
			set {
				if (SearchResultItemEx_externalReference == null)
				{
					SearchResultItemEx_externalReference = new Jalnora.Elderen.WebIdeProxy.Services.Search.SearchResultItemEx();
				}
				SearchResultItemEx_externalReference.content = value;
				// Marks "Content" as changed, matching the GeneXus-side property name rather than
				// the lowercase external member.
				SetDirty("Content");
			}

		}

		public  int gxTpr_Modelid
		{
			get {
				if (SearchResultItemEx_externalReference == null)
				{
					SearchResultItemEx_externalReference = new Jalnora.Elderen.WebIdeProxy.Services.Search.SearchResultItemEx();
				}
				return SearchResultItemEx_externalReference.ModelId ;
			}

		}

		/// <summary>
		/// Each read builds a new SdtGxEntityKey with this wrapper's context and assigns it the
		/// external Id object. No setter is offered.
		/// </summary>
		public SdtGxEntityKey gxTpr_Id
		{ 
			get { 
				if (SearchResultItemEx_externalReference == null)
				{
					SearchResultItemEx_externalReference = new Jalnora.Elderen.WebIdeProxy.Services.Search.SearchResultItemEx();
				}
				 SdtGxEntityKey intValue = new SdtGxEntityKey(context);
				Jalnora.Elderen.WebIdeProxy.GxEntityKey externalParm5 =  SearchResultItemEx_externalReference.Id;
				intValue.ExternalInstance = externalParm5;
				return intValue ; 
			}

		}

		/// <summary>
		/// Same contract as the other wrappers: the getter creates a default hit when none exists,
		/// and the setter accepts only SearchResultItemEx or null.
		/// </summary>
		public Object ExternalInstance
		{
			get{ 
				if (SearchResultItemEx_externalReference == null)
				{
					SearchResultItemEx_externalReference = new Jalnora.Elderen.WebIdeProxy.Services.Search.SearchResultItemEx();
				}
				return SearchResultItemEx_externalReference;
			} 
			set{ 
				SearchResultItemEx_externalReference = (Jalnora.Elderen.WebIdeProxy.Services.Search.SearchResultItemEx)value;
			} 
		}

#endregion Properties

#region Extended properties
#endregion Extended properties
		/// <summary>
		/// Does nothing. It runs only from the context-taking constructor.
		/// </summary>
		public void initialize( )
		{
			return  ;
		}

	}
}



namespace Jalnora.NormeTra{

#pragma warning disable 162

	/// <summary>
	/// Domain of four permission modes, where each stored value is also its description.
	/// getDescription("Edit") yields "Edit" through GetMessage, and getValue("Edit") returns
	/// "Edit".
	/// </summary>
	public class gxdomainsecuritypermissionsrolmode
	{
		private static System.Collections.Hashtable domain;
		private static System.Collections.Hashtable domainMap;
		static gxdomainsecuritypermissionsrolmode ()
		{
			domain = new System.Collections.Hashtable ();
			domain["View"] = "View";
			domain["Edit"] = "Edit";
			domain["Create"] = "Create";
			domain["Hidden"] = "Hidden";
		}

		public static string getDescription( GeneXus.Application.IGxContext context ,
													 String key )
		{
			string key_aux;
			string value;
			key_aux = (key==null)?"":StringUtil.Trim(key);
			value = (string)(domain[key_aux]==null?"":domain[(string)key_aux]);
			return context.GetMessage( value, "");
		}

		public static GeneXus.Utils.GxSimpleCollection<string> getValues()
		{
			GeneXus.Utils.GxSimpleCollection<string> value;
			System.Collections.ArrayList aKeys= new System.Collections.ArrayList(domain.Keys);
			// After sorting, getValues returns Create, Edit, Hidden, View, which differs from the
			// order the static constructor inserted them.
			aKeys.Sort();
			value = new GeneXus.Utils.GxSimpleCollection<string>();
			foreach (string skey in aKeys)
			{
				value.Add(skey);
			}
			return value;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		public static string getValue(String key )
		{
			if (domainMap==null)
			{
				domainMap =new System.Collections.Hashtable();
				domainMap[(string)"View"]="View";
				domainMap[(string)"Edit"]="Edit";
				domainMap[(string)"Create"]="Create";
				domainMap[(string)"Hidden"]="Hidden";
			}
			// Lookup is exact and case-sensitive, so getValue("edit") returns null.
			return ((string)(domainMap[key]));
		}
	}

}



namespace Jalnora.NormeTra{

#pragma warning disable 162

	/// <summary>
	/// Adapter over one level of an external transaction structure. It exposes the level's items,
	/// name and attributes, and changes attributes by forwarding AddAttribute and RemoveAttribute
	/// to the wrapped object.
	/// </summary>
	[Serializable]
	public class SdtGxTransactionLevel : GxUserType, GeneXus.Utils.IGxExternalObject
	{
		private static System.Collections.Hashtable mapper ;
		protected Jalnora.Elderen.WebIdeProxy.Parts.GxTransactionLevel GxTransactionLevel_externalReference=null;

		public SdtGxTransactionLevel( )
		{
		}

		public SdtGxTransactionLevel(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		public override String JsonMap( String value )
		{
			if (mapper == null)
			{
				mapper = new System.Collections.Hashtable();
			}
			return (String)mapper[value];;
		}
#region Properties
		/// <summary>
		/// Returns every structure item of the level, wrapped as SdtGxStructureItem. Each read
		/// builds a new collection from the external Items list.
		/// </summary>
		public GeneXus.Utils.GXExternalCollection<SdtGxStructureItem> gxTpr_Items
		{ 
			get { 
				if (GxTransactionLevel_externalReference == null)
				{
					GxTransactionLevel_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxTransactionLevel();
				}
				GeneXus.Utils.GXExternalCollection<SdtGxStructureItem> intValue = new GeneXus.Utils.GXExternalCollection<SdtGxStructureItem>(context, "SdtGxStructureItem", "Jalnora.NormeTra");
				System.Collections.Generic.List<Jalnora.Elderen.WebIdeProxy.Parts.GxStructureItem> externalParm6 =  GxTransactionLevel_externalReference.Items;
				intValue.ExternalInstance = (System.Collections.IList)GeneXus.Utils.CollectionUtils.ConvertToInternal(typeof(System.Collections.Generic.List<Jalnora.Elderen.WebIdeProxy.Parts.GxStructureItem>), externalParm6);
				return intValue ; 
			}

		}

		public  String gxTpr_Name
		{
			get {
				if (GxTransactionLevel_externalReference == null)
				{
					GxTransactionLevel_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxTransactionLevel();
				}
				return GxTransactionLevel_externalReference.Name ;
			}
			set {
				if (GxTransactionLevel_externalReference == null)
				{
					GxTransactionLevel_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxTransactionLevel();
				}
				GxTransactionLevel_externalReference.Name = value;
				// Only Name has a setter on this type, so it is the only field this wrapper marks
				// dirty. Attribute changes go through the methods below without any SetDirty call.
				SetDirty("Name");
			}

		}

		/// <summary>
		/// The level's attributes only (its items of attribute type), read anew on every access.
		/// </summary>
		public GeneXus.Utils.GXExternalCollection<SdtGxTransactionAttribute> gxTpr_Attributes
		{
			get {
				if (GxTransactionLevel_externalReference == null)
				{
					GxTransactionLevel_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxTransactionLevel();
				}
				GeneXus.Utils.GXExternalCollection<SdtGxTransactionAttribute> intValue = new GeneXus.Utils.GXExternalCollection<SdtGxTransactionAttribute>(context, "SdtGxTransactionAttribute", "Jalnora.NormeTra");
				System.Collections.Generic.List<Jalnora.Elderen.WebIdeProxy.Parts.GxTransactionAttribute> externalParm7 = GxTransactionLevel_externalReference.Attributes;
				intValue.ExternalInstance = (System.Collections.IList)GeneXus.Utils.CollectionUtils.ConvertToInternal(typeof(System.Collections.Generic.List<Jalnora.Elderen.WebIdeProxy.Parts.GxTransactionAttribute>), externalParm7);
				return intValue ;
			}

		}

		/// <summary>
		/// Forwards the name unchanged to AddAttribute on the wrapped level. Validation and
		/// duplicate handling are left to the external object. A later read of gxTpr_Attributes
		/// reflects the change, since that collection is rebuilt on every access.
		/// </summary>
		public void addattribute( String gxTp_name )
		{
			if (GxTransactionLevel_externalReference == null)
			{
				GxTransactionLevel_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxTransactionLevel();
			}
			GxTransactionLevel_externalReference.AddAttribute(gxTp_name);
			return  ;
		}

		/// <summary>
		/// Removes the attribute that the given wrapper holds. A null argument throws
		/// NullReferenceException when ExternalInstance is read.
		/// </summary>
		public void removeattribute( SdtGxTransactionAttribute gxTp_att )
		{
			if (GxTransactionLevel_externalReference == null)
			{
				GxTransactionLevel_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxTransactionLevel();
			}
			// Reading ExternalInstance on an attribute wrapper with nothing assigned creates a new
			// empty attribute. In that case the object passed here is not one taken from
			// gxTpr_Attributes.
			GxTransactionLevel_externalReference.RemoveAttribute((Jalnora.Elderen.WebIdeProxy.Parts.GxTransactionAttribute)(gxTp_att.ExternalInstance));
			return  ;
		}

		/// <summary>
		/// The setter accepts only a GxTransactionLevel or null. After a null, the next member
		/// access creates an empty level.
		/// </summary>
		public Object ExternalInstance
		{
			get{ 
				if (GxTransactionLevel_externalReference == null)
				{
					GxTransactionLevel_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxTransactionLevel();
				}
				return GxTransactionLevel_externalReference;
			} 
			set{ 
				GxTransactionLevel_externalReference = (Jalnora.Elderen.WebIdeProxy.Parts.GxTransactionLevel)value;
			} 
		}

#endregion Properties

#region Extended properties
#endregion Extended properties
		/// <summary>
		/// Does nothing. It is called only by the constructor that takes a context.
		/// </summary>
		public void initialize( )
		{
			return  ;
		}

	}
}
