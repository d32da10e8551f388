/*
 * Wraps external knowledge-base proxy objects so the surrounding framework can use them as user
 * types: a window-form part, a category, a procedure layout part and a structured-data level. It
 * also provides two static lookup tables that translate between domain keys, descriptions and
 * names. Each wrapper holds one external reference, which it creates on first use if nothing was
 * assigned. Wrappers forward property reads and method calls to that reference and put any
 * external object they get back into a fresh wrapper bound to the same context. Setters forward
 * the value and then pass the property name to SetDirty, while each lookup class fills one table
 * in its static constructor and builds a reverse table on the first getValue call.
 */
namespace Jalnora.NormeTra
{
	using System;
	using System.IO;
	using System.Collections;
	using System.Data.SqlClient;
	using System.Runtime.CompilerServices;
	using System.ServiceModel;
	using System.Web;
	using System.Web.Services;
	using System.Web.Security;
	using System.Web.UI;
	using System.Web.UI.WebControls;
	using System.Web.UI.HtmlControls;
	using Jalnora.Elderen.WebIdeProxy.Parts;
	using Jalnora.Elderen.WebIdeProxy.Objects;
	using Jalnora.Elderen.WebIdeProxy;
	using GeneXus.Data.NTier;
	using GeneXus.Procedure;
	using GeneXus.Application;
	using GeneXus.Data;
	using GeneXus.Data.NTier.ADO;
	using GeneXus.WebControls;
	using GeneXus.Http;
	using GeneXus.Http.Client;
	using GeneXus.Utils;
	using GeneXus.XML;
	using GeneXus.Search;
	using GeneXus.Storage;
	using GeneXus.WebServices;
	[Serializable]
	public  class SdtGxWinFormPart : GxUserType, IGxExternalObject
	{
		/// <summary>
		/// Shared by every instance and created empty on the first JsonMap call. Nothing in this
		/// class adds entries, so each lookup returns null through the Hashtable indexer.
		/// </summary>
		private static System.Collections.Hashtable mapper;
		/// <summary>
		/// Starts null and is created by the first member that needs it, or assigned through
		/// ExternalInstance. Every member reads and writes through this one object.
		/// </summary>
		protected Jalnora.Elderen.WebIdeProxy.Parts.GxWinFormPart GxWinFormPart_externalReference = null;
		/// <summary>
		/// Does not set context or call initialize, unlike the overload below.
		/// </summary>
		public SdtGxWinFormPart( )
		{
		}
		/// <summary>
		/// Stores the context that every wrapper returned by this object is built with.
		/// </summary>
		public SdtGxWinFormPart( IGxContext context )
		{
			this.context = context;
			initialize();
		}
		/// <summary>
		/// The null check is not locked, so two threads may each build a table. Both tables are
		/// empty, so the result is the same either way.
		/// </summary>
		public override string JsonMap( string value )
		{
			if ( mapper == null )
			{
				mapper = new System.Collections.Hashtable();
			}
			return (string)mapper[value] ;
		}
		/// <summary>
		/// Each read builds a new SdtGxEntityKey around the part's current OwnerKey, so two reads
		/// return different wrapper instances.
		/// </summary>
		public SdtGxEntityKey gxTpr_Ownerkey
		{
			get {
				if ( GxWinFormPart_externalReference == null )
				{
					GxWinFormPart_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxWinFormPart();
				}
				SdtGxEntityKey intValue = new SdtGxEntityKey(context);
				Jalnora.Elderen.WebIdeProxy.GxEntityKey externalParm0 = GxWinFormPart_externalReference.OwnerKey;
				intValue.ExternalInstance = externalParm0;
				return intValue ;
			}
		}
		/// <summary>
		/// The getter creates a blank part when none is set, so it never returns null. The setter
		/// casts, so a value of another type throws InvalidCastException. Null is accepted and is
		/// replaced by a new part on the next read.
		/// </summary>
		public Object ExternalInstance
		{
			get {
				if ( GxWinFormPart_externalReference == null )
				{
					GxWinFormPart_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxWinFormPart();
				}
				return GxWinFormPart_externalReference ;
			}
			set {
				GxWinFormPart_externalReference = (Jalnora.Elderen.WebIdeProxy.Parts.GxWinFormPart)(value);
			}
		}
		public  void initialize( )
		{
		}
	}
	/// <summary>
	/// Holds a key-to-description table built once by the static constructor, plus a reverse
	/// name-to-key table built on demand by getValue.
	/// </summary>
	public  class gxdomainknowledgebasekbknowledgebase
	{
		private static Hashtable domain;
		private static Hashtable domainMap;
		/// <summary>
		/// Later assignments to the same key replace earlier ones, so only five keys remain.
		/// "KnowledgeBase" ends mapped to "Id" and "Knowledge Base" to "Text". "Search", "Summary"
		/// and the identifier key keep the single value each is given.
		/// </summary>
		static gxdomainknowledgebasekbknowledgebase( )
		{
			domain = new Hashtable();
			domain["KnowledgeBase"] = "Url";
			domain["Knowledge Base"] = "Form Caption";
			domain["Knowledge Base"] = "Text";
			domain["KnowledgeBase"] = "Web Panel";
			domain["Search"] = "South Region";
			domain["Summary"] = "Start Page";
			domain["62ef51ad-4ff1-4c48-9b9f-524c543979f9"] = "Start Page Id";
			domain["KnowledgeBase"] = "Id";
		}
		public static String getDescription( IGxContext context ,
															 String key )
		{
			string sKey;
			String tblValue;
			// A null key becomes the empty string and other keys are trimmed, so " Search " finds
			// "South Region". An unknown key yields "" before the message lookup.
			sKey = ((key==null) ? "" : StringUtil.Trim( key));
			tblValue = (String)(domain[sKey]==null ? "" : domain[sKey]);
			 // The resolved table text goes through context.GetMessage rather than being returned
			 // directly.
			 return (context.GetMessage( tblValue, "")) ;
		}
		public static GxSimpleCollection<String> getValues( )
		{
			GxSimpleCollection<String> value = new GxSimpleCollection<String>();
			String key;
			// The keys are copied into a list because Hashtable enumeration order is unspecified,
			// and sorting gives callers a repeatable order. Each call returns a new collection.
			System.Collections.ArrayList keys = new System.Collections.ArrayList(domain.Keys);
			keys.Sort();
			foreach (String key_item in keys)
			{
				key = key_item;
				value.Add(key);
			}
			return  value ;
		}
		/// <summary>
		/// Synchronized on a static method locks the type, so only one thread builds domainMap.
		/// Without the lock, a second caller could read the table while it is still being filled.
		/// </summary>
		[MethodImpl(MethodImplOptions.Synchronized)]
public static String getValue( String key )
		{
			// Keys here are names without spaces, and several names share a value; for example
			// "Url", "WebPanel" and "Id" all give "KnowledgeBase". An unknown name returns null,
			// whereas getDescription returns "". A null key throws ArgumentNullException from the
			// Hashtable indexer.
			if ( domainMap == null)
			{
				domainMap = new Hashtable();
				domainMap["Url"] = "KnowledgeBase";
				domainMap["FormCaption"] = "Knowledge Base";
				domainMap["Text"] = "Knowledge Base";
				domainMap["WebPanel"] = "KnowledgeBase";
				domainMap["SouthRegion"] = "Search";
				domainMap["StartPage"] = "Summary";
				domainMap["StartPageId"] = "62ef51ad-4ff1-4c48-9b9f-524c543979f9";
				domainMap["Id"] = "KnowledgeBase";
			}
			return (String)domainMap[key] ;
		}
	}
	/// <summary>
	/// Wraps a category object. Instance members create the wrapped category on first use, while
	/// castfromkbobject works only on its argument.
	/// </summary>
	[Serializable]
	public  class SdtGxCategory : GxUserType, IGxExternalObject
	{
		private static System.Collections.Hashtable mapper;
		protected Jalnora.Elderen.WebIdeProxy.Objects.GxCategory GxCategory_externalReference = null;
		public SdtGxCategory( )
		{
		}
		public SdtGxCategory( IGxContext context )
		{
			this.context = context;
			initialize();
		}
		public override string JsonMap( string value )
		{
			if ( mapper == null )
			{
				mapper = new System.Collections.Hashtable();
			}
			return (string)mapper[value] ;
		}
		/// <summary>
		/// Delegates to the wrapped category's Save and returns its result unchanged. On a fresh
		/// wrapper this saves a newly created blank category.
		/// </summary>
		public  bool save( )
		{
			if ( GxCategory_externalReference == null )
			{
				GxCategory_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxCategory();
			}
			return GxCategory_externalReference.Save();
		}
		/// <summary>
		/// Returns a new SdtGxKBObject wrapper around the category's object view. This wrapper
		/// keeps its own reference.
		/// </summary>
		public SdtGxKBObject asgxkbobject( )
		{
			if ( GxCategory_externalReference == null )
			{
				GxCategory_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxCategory();
			}
			SdtGxKBObject intValue = new SdtGxKBObject(context);
			Jalnora.Elderen.WebIdeProxy.GxKBObject externalParm1 = GxCategory_externalReference.asGxKBObject();
			intValue.ExternalInstance = externalParm1;
			return intValue ;
		}
		public GXExternalCollection<SdtGxKBObject> getmembers( )
		{
			if ( GxCategory_externalReference == null )
			{
				GxCategory_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxCategory();
			}
			// The type name and namespace strings name SdtGxKBObject in this namespace as the
			// element wrapper.
			GXExternalCollection<SdtGxKBObject> intValue = new GXExternalCollection<SdtGxKBObject>(context, "SdtGxKBObject", "Jalnora.NormeTra");
			System.Collections.Generic.List<Jalnora.Elderen.WebIdeProxy.GxKBObject> externalParm2 = GxCategory_externalReference.GetMembers();
			// ConvertToInternal turns the external generic list into an IList, which becomes the
			// returned collection's external instance.
			intValue.ExternalInstance = GeneXus.Utils.CollectionUtils.ConvertToInternal(typeof(System.Collections.Generic.List<Jalnora.Elderen.WebIdeProxy.GxKBObject>), externalParm2) as System.Collections.IList;
			return intValue ;
		}
		/// <summary>
		/// Leaves this wrapper's own category untouched. It reads the argument's external object,
		/// casts it to GxKBObject and converts it with the static CastFromKBObject. A null argument
		/// throws NullReferenceException, and an external instance of another type throws
		/// InvalidCastException.
		/// </summary>
		public SdtGxCategory castfromkbobject( SdtGxKBObject gxTp_obj )
		{
			SdtGxCategory intValue = new SdtGxCategory(context);
			Jalnora.Elderen.WebIdeProxy.Objects.GxCategory externalParm3;
			Jalnora.Elderen.WebIdeProxy.GxKBObject externalParm4 = (Jalnora.Elderen.WebIdeProxy.GxKBObject)(gxTp_obj.ExternalInstance);
			externalParm3 = Jalnora.Elderen.WebIdeProxy.Objects.GxCategory.CastFromKBObject(externalParm4);
			intValue.ExternalInstance = externalParm3;
			return intValue ;
		}
		/// <summary>
		/// Ensures this wrapper's category exists and calls its Create with the model's external
		/// object. The created category is returned in a new wrapper, and this wrapper's reference
		/// is not replaced.
		/// </summary>
		public SdtGxCategory create( SdtGxKBModel gxTp_model )
		{
			if ( GxCategory_externalReference == null )
			{
				GxCategory_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxCategory();
			}
			SdtGxCategory intValue = new SdtGxCategory(context);
			Jalnora.Elderen.WebIdeProxy.Objects.GxCategory externalParm5;
			Jalnora.Elderen.WebIdeProxy.GxKBModel externalParm6 = (Jalnora.Elderen.WebIdeProxy.GxKBModel)(gxTp_model.ExternalInstance);
			externalParm5 = GxCategory_externalReference.Create(externalParm6);
			intValue.ExternalInstance = externalParm5;
			return intValue ;
		}
		/// <summary>
		/// Follows the same pattern as create: both arguments are unwrapped to their external
		/// objects and passed to Get on this wrapper's category. The result comes back in a new
		/// wrapper.
		/// </summary>
		public SdtGxCategory get( SdtGxKBObject gxTp_GxKBObject ,
								  SdtGxKBModel gxTp_GxKBModel )
		{
			if ( GxCategory_externalReference == null )
			{
				GxCategory_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxCategory();
			}
			SdtGxCategory intValue = new SdtGxCategory(context);
			Jalnora.Elderen.WebIdeProxy.Objects.GxCategory externalParm7;
			Jalnora.Elderen.WebIdeProxy.GxKBObject externalParm8 = (Jalnora.Elderen.WebIdeProxy.GxKBObject)(gxTp_GxKBObject.ExternalInstance);
			Jalnora.Elderen.WebIdeProxy.GxKBModel externalParm9 = (Jalnora.Elderen.WebIdeProxy.GxKBModel)(gxTp_GxKBModel.ExternalInstance);
			externalParm7 = GxCategory_externalReference.Get(externalParm8, externalParm9);
			intValue.ExternalInstance = externalParm7;
			return intValue ;
		}
		/// <summary>
		/// Read-only. Each read converts the current SubCategories list and wraps it with
		/// SdtGxCategory as the element type.
		/// </summary>
		public GXExternalCollection<SdtGxCategory> gxTpr_Subcategories
		{
			get {
				if ( GxCategory_externalReference == null )
				{
					GxCategory_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxCategory();
				}
				GXExternalCollection<SdtGxCategory> intValue = new GXExternalCollection<SdtGxCategory>(context, "SdtGxCategory", "Jalnora.NormeTra");
				System.Collections.Generic.List<Jalnora.Elderen.WebIdeProxy.Objects.GxCategory> externalParm10 = GxCategory_externalReference.SubCategories;
				intValue.ExternalInstance = GeneXus.Utils.CollectionUtils.ConvertToInternal(typeof(System.Collections.Generic.List<Jalnora.Elderen.WebIdeProxy.Objects.GxCategory>), externalParm10) as System.Collections.IList;
				return intValue ;
			}
		}
		public string gxTpr_Query
		{
			get {
				if ( GxCategory_externalReference == null )
				{
					GxCategory_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxCategory();
				}
				return GxCategory_externalReference.Query ;
			}
			// Assigns the query on the wrapped category first and only then reports "Query" to
			// SetDirty. If the assignment throws, nothing is reported.
			set {
				if ( GxCategory_externalReference == null )
				{
					GxCategory_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxCategory();
				}
				GxCategory_externalReference.Query = value;
				SetDirty("Query");
			}
		}
		public bool gxTpr_Showinmodeltree
		{
			get {
				if ( GxCategory_externalReference == null )
				{
					GxCategory_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxCategory();
				}
				return GxCategory_externalReference.ShowInModelTree ;
			}
			set {
				if ( GxCategory_externalReference == null )
				{
					GxCategory_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxCategory();
				}
				GxCategory_externalReference.ShowInModelTree = value;
				SetDirty("Showinmodeltree");
			}
		}
		/// <summary>
		/// Isdynamic and Isbuiltin have getters only and reflect state held by the wrapped
		/// category.
		/// </summary>
		public bool gxTpr_Isdynamic
		{
			get {
				if ( GxCategory_externalReference == null )
				{
					GxCategory_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxCategory();
				}
				return GxCategory_externalReference.IsDynamic ;
			}
		}
		public bool gxTpr_Isbuiltin
		{
			get {
				if ( GxCategory_externalReference == null )
				{
					GxCategory_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxCategory();
				}
				return GxCategory_externalReference.IsBuiltIn ;
			}
		}
		public SdtPrireNorObject gxTpr_Properties
		{
			get {
				if ( GxCategory_externalReference == null )
				{
					GxCategory_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxCategory();
				}
				SdtPrireNorObject intValue = new SdtPrireNorObject(context);
				// Properties is read through the GxKBObject type of the wrapped category.
				Jalnora.Elderen.WebIdeProxy.PrireNor.PrireNorObject externalParm11 = ((Jalnora.Elderen.WebIdeProxy.GxKBObject)(GxCategory_externalReference)).Properties;
				intValue.ExternalInstance = externalParm11;
				return intValue ;
			}
		}
		public SdtPrireNorObjectDefinition gxTpr_Definition
		{
			get {
				if ( GxCategory_externalReference == null )
				{
					GxCategory_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxCategory();
				}
				SdtPrireNorObjectDefinition intValue = new SdtPrireNorObjectDefinition(context);
				// Definition is likewise read through the GxKBObject type, and each read returns a
				// new wrapper.
				Jalnora.Elderen.WebIdeProxy.PrireNor.PrireNorObjectDefinition externalParm12 = ((Jalnora.Elderen.WebIdeProxy.GxKBObject)(GxCategory_externalReference)).Definition;
				intValue.ExternalInstance = externalParm12;
				return intValue ;
			}
		}
		/// <summary>
		/// Has the same contract as the other wrappers: the getter never returns null, and the
		/// setter's cast rejects other types.
		/// </summary>
		public Object ExternalInstance
		{
			get {
				if ( GxCategory_externalReference == null )
				{
					GxCategory_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxCategory();
				}
				return GxCategory_externalReference ;
			}
			set {
				GxCategory_externalReference = (Jalnora.Elderen.WebIdeProxy.Objects.GxCategory)(value);
			}
		}
		public  void initialize( )
		{
		}
	}
	/// <summary>
	/// Wraps a procedure layout part with the same lazy-creation pattern as SdtGxWinFormPart,
	/// exposing only its owner key.
	/// </summary>
	[Serializable]
	public  class SdtGxProcedureLayoutPart : GxUserType, IGxExternalObject
	{
		private static System.Collections.Hashtable mapper;
		protected Jalnora.Elderen.WebIdeProxy.Parts.GxProcedureLayoutPart GxProcedureLayoutPart_externalReference = null;
		public SdtGxProcedureLayoutPart( )
		{
		}
		public SdtGxProcedureLayoutPart( IGxContext context )
		{
			this.context = context;
			initialize();
		}
		public override string JsonMap( string value )
		{
			if ( mapper == null )
			{
				mapper = new System.Collections.Hashtable();
			}
			return (string)mapper[value] ;
		}
		/// <summary>
		/// Each read wraps the part's OwnerKey in a new SdtGxEntityKey bound to this context.
		/// </summary>
		public SdtGxEntityKey gxTpr_Ownerkey
		{
			get {
				if ( GxProcedureLayoutPart_externalReference == null )
				{
					GxProcedureLayoutPart_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxProcedureLayoutPart();
				}
				SdtGxEntityKey intValue = new SdtGxEntityKey(context);
				Jalnora.Elderen.WebIdeProxy.GxEntityKey externalParm13 = GxProcedureLayoutPart_externalReference.OwnerKey;
				intValue.ExternalInstance = externalParm13;
				return intValue ;
			}
		}
		/// <summary>
		/// The getter creates a blank layout part when none is set. The setter accepts null, which
		/// leads to a fresh part on the next read.
		/// </summary>
		public Object ExternalInstance
		{
			get {
				if ( GxProcedureLayoutPart_externalReference == null )
				{
					GxProcedureLayoutPart_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxProcedureLayoutPart();
				}
				return GxProcedureLayoutPart_externalReference ;
			}
			set {
				GxProcedureLayoutPart_externalReference = (Jalnora.Elderen.WebIdeProxy.Parts.GxProcedureLayoutPart)(value);
			}
		}
		public  void initialize( )
		{
		}
	}
	/// <summary>
	/// Wraps a structured-data level: its name, items, key and collection flag, plus lookup of a
	/// single item by key.
	/// </summary>
	[Serializable]
	public  class SdtGxSDTLevel : GxUserType, IGxExternalObject
	{
		private static System.Collections.Hashtable mapper;
		protected Jalnora.Elderen.WebIdeProxy.Parts.GxSDTLevel GxSDTLevel_externalReference = null;
		public SdtGxSDTLevel( )
		{
		}
		public SdtGxSDTLevel( IGxContext context )
		{
			this.context = context;
			initialize();
		}
		public override string JsonMap( string value )
		{
			if ( mapper == null )
			{
				mapper = new System.Collections.Hashtable();
			}
			return (string)mapper[value] ;
		}
		/// <summary>
		/// Unwraps the key argument, asks the level for the matching item and wraps the result. A
		/// null argument throws NullReferenceException. The wrapper is created and returned
		/// whatever GetItem yields.
		/// </summary>
		public SdtGxSDTStructureItem getitem( SdtGxEntityKey gxTp_key )
		{
			if ( GxSDTLevel_externalReference == null )
			{
				GxSDTLevel_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxSDTLevel();
			}
			SdtGxSDTStructureItem intValue = new SdtGxSDTStructureItem(context);
			Jalnora.Elderen.WebIdeProxy.Parts.GxSDTStructureItem externalParm14;
			Jalnora.Elderen.WebIdeProxy.GxEntityKey externalParm15 = (Jalnora.Elderen.WebIdeProxy.GxEntityKey)(gxTp_key.ExternalInstance);
			externalParm14 = GxSDTLevel_externalReference.GetItem(externalParm15);
			intValue.ExternalInstance = externalParm14;
			return intValue ;
		}
		public string gxTpr_Name
		{
			get {
				if ( GxSDTLevel_externalReference == null )
				{
					GxSDTLevel_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxSDTLevel();
				}
				return GxSDTLevel_externalReference.Name ;
			}
			// Name and Iscollection assign first and then report their property name to SetDirty.
			// Collectionitemname and Description are read-only here.
			set {
				if ( GxSDTLevel_externalReference == null )
				{
					GxSDTLevel_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxSDTLevel();
				}
				GxSDTLevel_externalReference.Name = value;
				SetDirty("Name");
			}
		}
		public GXExternalCollection<SdtGxSDTStructureItem> gxTpr_Items
		{
			get {
				if ( GxSDTLevel_externalReference == null )
				{
					GxSDTLevel_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxSDTLevel();
				}
				// The strings name SdtGxSDTStructureItem in this namespace as the element wrapper
				// for the converted Items list.
				GXExternalCollection<SdtGxSDTStructureItem> intValue = new GXExternalCollection<SdtGxSDTStructureItem>(context, "SdtGxSDTStructureItem", "Jalnora.NormeTra");
				System.Collections.Generic.List<Jalnora.Elderen.WebIdeProxy.Parts.GxSDTStructureItem> externalParm16 = GxSDTLevel_externalReference.Items;
				intValue.ExternalInstance = GeneXus.Utils.CollectionUtils.ConvertToInternal(typeof(System.Collections.Generic.List<Jalnora.Elderen.WebIdeProxy.Parts.GxSDTStructureItem>), externalParm16) as System.Collections.IList;
				return intValue ;
			}
		}
		public SdtPrireNorObject gxTpr_Properties
		{
			get {
				if ( GxSDTLevel_externalReference == null )
				{
					GxSDTLevel_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxSDTLevel();
				}
				SdtPrireNorObject intValue = new SdtPrireNorObject(context);
				Jalnora.Elderen.WebIdeProxy.PrireNor.PrireNorObject externalParm17 = GxSDTLevel_externalReference.Properties;
				intValue.ExternalInstance = externalParm17;
				return intValue ;
			}
		}
		/// <summary>
		/// Each read wraps the level's current Key in a new SdtGxEntityKey, so callers should not
		/// compare results by reference.
		/// </summary>
		public SdtGxEntityKey gxTpr_Key
		{
			get {
				if ( GxSDTLevel_externalReference == null )
				{
					GxSDTLevel_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxSDTLevel();
				}
				SdtGxEntityKey intValue = new SdtGxEntityKey(context);
				Jalnora.Elderen.WebIdeProxy.GxEntityKey externalParm18 = GxSDTLevel_externalReference.Key;
				intValue.ExternalInstance = externalParm18;
				return intValue ;
			}
		}
		public string gxTpr_Collectionitemname
		{
			get {
				if ( GxSDTLevel_externalReference == null )
				{
					GxSDTLevel_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxSDTLevel();
				}
				return GxSDTLevel_externalReference.CollectionItemName ;
			}
		}
		public string gxTpr_Description
		{
			get {
				if ( GxSDTLevel_externalReference == null )
				{
					GxSDTLevel_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxSDTLevel();
				}
				return GxSDTLevel_externalReference.Description ;
			}
		}
		public bool gxTpr_Iscollection
		{
			get {
				if ( GxSDTLevel_externalReference == null )
				{
					GxSDTLevel_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxSDTLevel();
				}
				return GxSDTLevel_externalReference.IsCollection ;
			}
			set {
				if ( GxSDTLevel_externalReference == null )
				{
					GxSDTLevel_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxSDTLevel();
				}
				GxSDTLevel_externalReference.IsCollection = value;
				SetDirty("Iscollection");
			}
		}
		/// <summary>
		/// The getter creates a blank level when none is set. The setter's cast throws
		/// InvalidCastException for other types.
		/// </summary>
		public Object ExternalInstance
		{
			get {
				if ( GxSDTLevel_externalReference == null )
				{
					GxSDTLevel_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxSDTLevel();
				}
				return GxSDTLevel_externalReference ;
			}
			set {
				GxSDTLevel_externalReference = (Jalnora.Elderen.WebIdeProxy.Parts.GxSDTLevel)(value);
			}
		}
		public  void initialize( )
		{
		}
	}
	/// <summary>
	/// Has the same structure as the knowledge-base lookup class, with its own keys and names.
	/// </summary>
	public  class gxdomaingamauthenticationtypegxaccountremote
	{
		private static Hashtable domain;
		private static Hashtable domainMap;
		/// <summary>
		/// Two assignments share the first key, so it ends mapped to "Name". The table holds three
		/// keys, and each URL key keeps its one description.
		/// </summary>
		static gxdomaingamauthenticationtypegxaccountremote( )
		{
			domain = new Hashtable();
			domain["genexusaccountremote"] = "Description";
			domain["genexusaccountremote"] = "Name";
			domain["https:/myserver/Dorvelia17"] = "Local Site URL";
			domain["https://accounts-test.example"] = "Remote Server Base Url";
		}
		public static String getDescription( IGxContext context ,
															 String key )
		{
			string sKey;
			String tblValue;
			// Null keys become "" and other keys are trimmed before lookup. Unknown keys fall back
			// to "" and still go through GetMessage.
			sKey = ((key==null) ? "" : StringUtil.Trim( key));
			tblValue = (String)(domain[sKey]==null ? "" : domain[sKey]);
			 return (context.GetMessage( tblValue, "")) ;
		}
		public static GxSimpleCollection<String> getValues( )
		{
			GxSimpleCollection<String> value = new GxSimpleCollection<String>();
			String key;
			System.Collections.ArrayList keys = new System.Collections.ArrayList(domain.Keys);
			// Sorting gives the three keys a repeatable order regardless of hash layout.
			keys.Sort();
			foreach (String key_item in keys)
			{
				key = key_item;
				value.Add(key);
			}
			return  value ;
		}
		/// <summary>
		/// Locks the type on every call, not only while building. Concurrent callers therefore wait
		/// for each other even after the table exists.
		/// </summary>
		[MethodImpl(MethodImplOptions.Synchronized)]
public static String getValue( String key )
		{
			// "Description" and "Name" both return the same value, and "LocalSiteURL" and
			// "RemoteServerBaseUrl" return the URL keys of the forward table. Unknown names return
			// null, and a null name throws ArgumentNullException.
			if ( domainMap == null)
			{
				domainMap = new Hashtable();
				domainMap["Description"] = "genexusaccountremote";
				domainMap["Name"] = "genexusaccountremote";
				domainMap["LocalSiteURL"] = "https:/myserver/Dorvelia17";
				domainMap["RemoteServerBaseUrl"] = "https://accounts-test.example";
			}
			return (String)domainMap[key] ;
		}
	}
}
