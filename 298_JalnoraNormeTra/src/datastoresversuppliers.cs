/*
 * Wraps several enumerated domains and external proxy objects so that application code can use
 * them through GeneXus types. Each domain class keeps a static table from stored value to
 * description, which a static constructor fills once. Lookups trim the key and pass the
 * description through context.GetMessage, and a reverse table built on first use turns a
 * description back into its value. Each Sdt class derives from GxUserType and holds one external
 * object, which most members create on first use unless one was assigned through ExternalInstance.
 * Their members read from that object and put each object result in a new wrapper or collection
 * carrying the same context, so repeated reads give distinct wrapper instances over the external
 * data.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using GeneXus.Application;
using GeneXus.Utils;


namespace Jalnora.NormeTra
{
	/// <summary>
	/// Domain with two values, described as "Name" and "GUID". getDescription("EditDocumentation")
	/// yields the message for "Name", and getValue("Name") returns "EditDocumentation".
	/// </summary>
	public class gxdomaingampermissioneditdocumentation
		{
		/// <summary>
		/// Forward table from stored value to description. Only the static constructor fills it,
		/// and getDescription and getValues read it.
		/// </summary>
		private static System.Collections.Hashtable domain = new System.Collections.Hashtable();
		/// <summary>
		/// Reverse table from description to value. It stays null until the first getValue call
		/// builds it.
		/// </summary>
		private static System.Collections.Hashtable domainMap;
		static gxdomaingampermissioneditdocumentation ()
			{
			domain["EditDocumentation"] = "Name";
			domain["28AE596F-5DA2-4890-A886-9D2B8B91C5BA"] = "GUID";
			}

		public static string getDescription( GeneXus.Application.IGxContext context ,
													  string key )
			{
			// A null key becomes the empty string, which is not a key here, so it misses instead
			// of making the Hashtable throw. Surrounding spaces are trimmed, so "
			// EditDocumentation " still matches.
			string keyStr = key == null ? "" : StringUtil.Trim(key) ;
			// The Hashtable indexer returns null for a missing key, and the ?? turns that into an
			// empty string before it reaches GetMessage.
			string description = (string)(domain[keyStr]??"");

			return context.GetMessage( description, "") ;
			}

		public static GxSimpleCollection<string> getValues( )
			{
			GxSimpleCollection<string> list ;
			list = new GxSimpleCollection<string>();
			// Keys are copied into an ArrayList because Hashtable enumeration order is
			// unspecified; sorting gives callers a stable order.
			ArrayList keys = new ArrayList(domain.Keys);
			// Sort uses the default comparer, which for strings is culture-sensitive rather than
			// ordinal.
			keys.Sort();
			foreach (string i in keys)
				{
				list.Add(i) ;
				}
			return list ;
			}

		/// <summary>
		/// Synchronized on a static method locks on the type, so two concurrent first calls cannot
		/// both build domainMap or read it half filled.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		public static string getValue( string key )
			{
			// The table is built on the first call rather than in the static constructor, and that
			// same table then serves every later call.
			if ( domainMap == null)
				{
				domainMap = new System.Collections.Hashtable();
				domainMap["Name"] = "EditDocumentation";
				domainMap["GUID"] = "28AE596F-5DA2-4890-A886-9D2B8B91C5BA";
				}
			// The lookup is not trimmed and is case-sensitive: getValue("Name") finds a value,
			// while getValue("name") returns null. A null key makes the Hashtable throw
			// ArgumentNullException, unlike getDescription.
			return (string) domainMap[key];
			}

		}

	/// <summary>
	/// Wrapper around an external tokens part that exposes its Source text.
	/// </summary>
	[Serializable]
	public class SdtGxTokensPart : GxUserType, IGxExternalObject
	{
		#region Private Declarations

		/// <summary>
		/// Static and shared by all instances. Nothing in this class adds entries, so JsonMap
		/// returns null for any name.
		/// </summary>
		private static Hashtable mapper;   
		/// <summary>
		/// The wrapped external object. Members create a default instance when it is null, and
		/// ExternalInstance can replace it.
		/// </summary>
		protected Jalnora.Elderen.WebIdeProxy.Parts.GxTokensPart GxTokensPart_externalReference = null;
		 
		#endregion

		#region Constructors

		/// <summary>
		/// Leaves context unassigned and does not run initialize, unlike the context constructor.
		/// </summary>
		public SdtGxTokensPart( )
		{
		}

		/// <summary>
		/// Stores the context this object hands on to anything it builds, then runs initialize.
		/// </summary>
		public SdtGxTokensPart( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		#endregion

		#region Serialize/Deserialize

		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			return (string)mapper[value];
		}

		#endregion

		#region Properties

		public string gxTpr_Source
		{   
			get {
				// Reading Source on a wrapper with no assigned object creates a default external
				// part and returns that part's Source.
				if (GxTokensPart_externalReference == null)
				{
						GxTokensPart_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxTokensPart();
				}
				return GxTokensPart_externalReference.Source;
			}
		}

		#endregion

		#region External Instance

		/// <summary>
		/// Gives direct access to the wrapped object. The getter creates a default object when none
		/// is set, so it does not return null.
		/// </summary>
		public  Object ExternalInstance
		{
			get
			{
				if (GxTokensPart_externalReference == null)
				{
						GxTokensPart_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxTokensPart();
				}
				return GxTokensPart_externalReference;
			}
			set
			{
				// The cast throws InvalidCastException for an object of another type. Null is
				// accepted, and the next read then creates a fresh default part.
				GxTokensPart_externalReference = (Jalnora.Elderen.WebIdeProxy.Parts.GxTokensPart)value;
				
			}
		}

		#endregion

		#region Initialization

		/// <summary>
		/// Empty; the context constructor calls it.
		/// </summary>
		public void initialize( )
		{
		}

		#endregion
	}


	/// <summary>
	/// Wrapper around an external translations part that exposes its translation list and owner
	/// key.
	/// </summary>
	[Serializable]
	public class SdtGxTranslationsPart : GxUserType, IGxExternalObject
	{
		#region Private Declarations

		private static Hashtable mapper;   
		protected Jalnora.Elderen.WebIdeProxy.Parts.GxTranslationsPart GxTranslationsPart_externalReference = null;
		 
		#endregion

		#region Constructors

		public SdtGxTranslationsPart( )
		{
		}

		public SdtGxTranslationsPart( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		#endregion

		#region Serialize/Deserialize

		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			return (string)mapper[value];
		}

		#endregion

		#region Properties

		/// <summary>
		/// Each read builds a new GXExternalCollection of SdtGxTranslationItem over the
		/// Translations list after CollectionUtils.ConvertToInternal. Keep the returned collection
		/// rather than re-reading the property inside a loop.
		/// </summary>
		public GXExternalCollection<SdtGxTranslationItem> gxTpr_Translations
		{   
			get {
				if (GxTranslationsPart_externalReference == null)
				{
						GxTranslationsPart_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxTranslationsPart();
				}
				GXExternalCollection<SdtGxTranslationItem> externalCollection = new GXExternalCollection<SdtGxTranslationItem>(context, "SdtGxTranslationItem", "Jalnora.NormeTra");
				System.Collections.Generic.List<Jalnora.Elderen.WebIdeProxy.Parts.GxTranslationItem> externalParm0 = GxTranslationsPart_externalReference.Translations;
				externalCollection.ExternalInstance = (System.Collections.IList)CollectionUtils.ConvertToInternal( typeof( System.Collections.Generic.List<Jalnora.Elderen.WebIdeProxy.Parts.GxTranslationItem>), externalParm0);
				return externalCollection;
			}
		}

		public SdtGxEntityKey gxTpr_Ownerkey
		{   
			get {
				if (GxTranslationsPart_externalReference == null)
				{
						GxTranslationsPart_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxTranslationsPart();
				}
				 SdtGxEntityKey internalReference = new SdtGxEntityKey(context);
				// OwnerKey is read through a cast to the base GxKBObjectPart type. The key is then
				// wrapped in a new SdtGxEntityKey bound to this context on every read.
				Jalnora.Elderen.WebIdeProxy.GxEntityKey externalParm1 = ( (Jalnora.Elderen.WebIdeProxy.GxKBObjectPart)GxTranslationsPart_externalReference ).OwnerKey;
				internalReference.ExternalInstance = externalParm1;
				return internalReference ;
			}
		}

		#endregion

		#region External Instance

		public  Object ExternalInstance
		{
			get
			{
				if (GxTranslationsPart_externalReference == null)
				{
						GxTranslationsPart_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxTranslationsPart();
				}
				return GxTranslationsPart_externalReference;
			}
			set
			{
				GxTranslationsPart_externalReference = (Jalnora.Elderen.WebIdeProxy.Parts.GxTranslationsPart)value;
				
			}
		}

		#endregion

		#region Initialization

		public void initialize( )
		{
		}

		#endregion
	}


	/// <summary>
	/// Domain with a single value: "text/xml" is described as "Text". getValues returns one item,
	/// and getValue("Text") returns "text/xml".
	/// </summary>
	public class gxdomainhttpresponsecontenttypevalues
		{
		private static System.Collections.Hashtable domain = new System.Collections.Hashtable();
		private static System.Collections.Hashtable domainMap;
		static gxdomainhttpresponsecontenttypevalues ()
			{
			domain["text/xml"] = "Text";
			}

		public static string getDescription( GeneXus.Application.IGxContext context ,
													  string key )
			{
			// Null and padding are handled as in the other domains. Any other content type, such
			// as "application/json", gets an empty description.
			string keyStr = key == null ? "" : StringUtil.Trim(key) ;
			string description = (string)(domain[keyStr]??"");

			return context.GetMessage( description, "") ;
			}

		public static GxSimpleCollection<string> getValues( )
			{
			GxSimpleCollection<string> list ;
			list = new GxSimpleCollection<string>();
			ArrayList keys = new ArrayList(domain.Keys);
			keys.Sort();
			foreach (string i in keys)
				{
				list.Add(i) ;
				}
			return list ;
			}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		public static string getValue( string key )
			{
			if ( domainMap == null)
				{
				domainMap = new System.Collections.Hashtable();
				// The reverse table holds only this one pair, so any description other than "Text"
				// returns null.
				domainMap["Text"] = "text/xml";
				}
			return (string) domainMap[key];
			}

		}

	/// <summary>
	/// Wrapper around an external DV structure part that exposes its attribute and platform lists
	/// and its owner key.
	/// </summary>
	[Serializable]
	public class SdtGxDVStructurePart : GxUserType, IGxExternalObject
	{
		#region Private Declarations

		private static Hashtable mapper;   
		protected Jalnora.Elderen.WebIdeProxy.Parts.GxDVStructurePart GxDVStructurePart_externalReference = null;
		 
		#endregion

		#region Constructors

		public SdtGxDVStructurePart( )
		{
		}

		public SdtGxDVStructurePart( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		#endregion

		#region Serialize/Deserialize

		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			return (string)mapper[value];
		}

		#endregion

		#region Properties

		/// <summary>
		/// As with the other list properties, each read yields a new collection object over the
		/// converted Attributes list.
		/// </summary>
		public GXExternalCollection<SdtDVAttribute> gxTpr_Attributes
		{   
			get {
				if (GxDVStructurePart_externalReference == null)
				{
						GxDVStructurePart_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxDVStructurePart();
				}
				GXExternalCollection<SdtDVAttribute> externalCollection = new GXExternalCollection<SdtDVAttribute>(context, "SdtDVAttribute", "Jalnora.NormeTra");
				System.Collections.Generic.List<Jalnora.Elderen.WebIdeProxy.Parts.DVAttribute> externalParm0 = GxDVStructurePart_externalReference.Attributes;
				externalCollection.ExternalInstance = (System.Collections.IList)CollectionUtils.ConvertToInternal( typeof( System.Collections.Generic.List<Jalnora.Elderen.WebIdeProxy.Parts.DVAttribute>), externalParm0);
				return externalCollection;
			}
		}

		/// <summary>
		/// Same pattern for Platforms, with SdtDVPlatform as the item wrapper.
		/// </summary>
		public GXExternalCollection<SdtDVPlatform> gxTpr_Platforms
		{   
			get {
				if (GxDVStructurePart_externalReference == null)
				{
						GxDVStructurePart_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxDVStructurePart();
				}
				GXExternalCollection<SdtDVPlatform> externalCollection = new GXExternalCollection<SdtDVPlatform>(context, "SdtDVPlatform", "Jalnora.NormeTra");
				System.Collections.Generic.List<Jalnora.Elderen.WebIdeProxy.Parts.DVPlatform> externalParm1 = GxDVStructurePart_externalReference.Platforms;
				externalCollection.ExternalInstance = (System.Collections.IList)CollectionUtils.ConvertToInternal( typeof( System.Collections.Generic.List<Jalnora.Elderen.WebIdeProxy.Parts.DVPlatform>), externalParm1);
				return externalCollection;
			}
		}

		public SdtGxEntityKey gxTpr_Ownerkey
		{   
			get {
				if (GxDVStructurePart_externalReference == null)
				{
						GxDVStructurePart_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxDVStructurePart();
				}
				 SdtGxEntityKey internalReference = new SdtGxEntityKey(context);
				// OwnerKey comes from the base GxKBObjectPart, reached by casting the structure
				// part.
				Jalnora.Elderen.WebIdeProxy.GxEntityKey externalParm2 = ( (Jalnora.Elderen.WebIdeProxy.GxKBObjectPart)GxDVStructurePart_externalReference ).OwnerKey;
				internalReference.ExternalInstance = externalParm2;
				return internalReference ;
			}
		}

		#endregion

		#region External Instance

		public  Object ExternalInstance
		{
			get
			{
				if (GxDVStructurePart_externalReference == null)
				{
						GxDVStructurePart_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxDVStructurePart();
				}
				return GxDVStructurePart_externalReference;
			}
			set
			{
				GxDVStructurePart_externalReference = (Jalnora.Elderen.WebIdeProxy.Parts.GxDVStructurePart)value;
				
			}
		}

		#endregion

		#region Initialization

		public void initialize( )
		{
		}

		#endregion
	}


	/// <summary>
	/// Wrapper around an external URL rewrite object that loads instances by key or version and
	/// exposes its parts, properties and definition.
	/// </summary>
	[Serializable]
	public class SdtGxURLRewrite : GxUserType, IGxExternalObject
	{
		#region Private Declarations

		private static Hashtable mapper;   
		protected Jalnora.Elderen.WebIdeProxy.Objects.GxURLRewrite GxURLRewrite_externalReference = null;
		 
		#endregion

		#region Constructors

		public SdtGxURLRewrite( )
		{
		}

		public SdtGxURLRewrite( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		#endregion

		#region Serialize/Deserialize

		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			return (string)mapper[value];
		}

		#endregion

		#region Properties

		#region Methods

		/// <summary>
		/// Loading goes through this wrapper's own external object, but the loaded object comes
		/// back in a new wrapper, and this instance keeps its own reference. Both arguments must be
		/// non-null, because their ExternalInstance is read directly.
		/// </summary>
		public SdtGxURLRewrite get(SdtGxKBModel gxTp_model, SdtGxEntityKey gxTp_key)
		{
				if (GxURLRewrite_externalReference == null)
				{
						GxURLRewrite_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxURLRewrite();
				}
				SdtGxURLRewrite returntp_key = new SdtGxURLRewrite(context);
				Jalnora.Elderen.WebIdeProxy.Objects.GxURLRewrite externalParm3;
				// The arguments are unwrapped with casts, so a model or key wrapper holding a
				// different external type throws InvalidCastException here.
				Jalnora.Elderen.WebIdeProxy.GxKBModel externalParm4 = (Jalnora.Elderen.WebIdeProxy.GxKBModel)gxTp_model.ExternalInstance;
				Jalnora.Elderen.WebIdeProxy.GxEntityKey externalParm5 = (Jalnora.Elderen.WebIdeProxy.GxEntityKey)gxTp_key.ExternalInstance;
				externalParm3 = GxURLRewrite_externalReference.Get(externalParm4, externalParm5);
				returntp_key.ExternalInstance = externalParm3;
				return returntp_key;
		}

		/// <summary>
		/// Same flow as get, except that gxTp_versionId is passed unchanged to GetVersion to pick
		/// the version to load.
		/// </summary>
		public SdtGxURLRewrite getversion(SdtGxKBModel gxTp_model, SdtGxEntityKey gxTp_key, int gxTp_versionId)
		{
				if (GxURLRewrite_externalReference == null)
				{
						GxURLRewrite_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxURLRewrite();
				}
				SdtGxURLRewrite returngetVersion_version = new SdtGxURLRewrite(context);
				Jalnora.Elderen.WebIdeProxy.Objects.GxURLRewrite externalParm6;
				Jalnora.Elderen.WebIdeProxy.GxKBModel externalParm7 = (Jalnora.Elderen.WebIdeProxy.GxKBModel)gxTp_model.ExternalInstance;
				Jalnora.Elderen.WebIdeProxy.GxEntityKey externalParm8 = (Jalnora.Elderen.WebIdeProxy.GxEntityKey)gxTp_key.ExternalInstance;
				externalParm6 = GxURLRewrite_externalReference.GetVersion(externalParm7, externalParm8, gxTp_versionId);
				returngetVersion_version.ExternalInstance = externalParm6;
				return returngetVersion_version;
		}

		/// <summary>
		/// Puts the external object's asGxKBObject result in a new SdtGxKBObject wrapper, so
		/// callers can handle it as the general object type.
		/// </summary>
		public SdtGxKBObject asgxkbobject()
		{
				if (GxURLRewrite_externalReference == null)
				{
						GxURLRewrite_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxURLRewrite();
				}
				 SdtGxKBObject internalReference = new SdtGxKBObject(context);
				Jalnora.Elderen.WebIdeProxy.GxKBObject externalParm9 = GxURLRewrite_externalReference.asGxKBObject();
				internalReference.ExternalInstance = externalParm9;
				return internalReference ;
		}

		#endregion

		#region

		/// <summary>
		/// Each part property reads its part from the external object and wraps it in a new part
		/// wrapper on every read.
		/// </summary>
		public SdtGxUrlRewriteSourcePart gxTpr_Urlrewritesource
		{   
			get {
				if (GxURLRewrite_externalReference == null)
				{
						GxURLRewrite_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxURLRewrite();
				}
				 SdtGxUrlRewriteSourcePart internalReference = new SdtGxUrlRewriteSourcePart(context);
				Jalnora.Elderen.WebIdeProxy.Parts.GxUrlRewriteSourcePart externalParm10 = GxURLRewrite_externalReference.UrlRewriteSource;
				internalReference.ExternalInstance = externalParm10;
				return internalReference ;
			}
		}



		public SdtGxDocumentationPart gxTpr_Documentation
		{   
			get {
				if (GxURLRewrite_externalReference == null)
				{
						GxURLRewrite_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxURLRewrite();
				}
				 SdtGxDocumentationPart internalReference = new SdtGxDocumentationPart(context);
				Jalnora.Elderen.WebIdeProxy.Parts.GxDocumentationPart externalParm11 = GxURLRewrite_externalReference.Documentation;
				internalReference.ExternalInstance = externalParm11;
				return internalReference ;
			}
		}



		public SdtPrireNorObject gxTpr_Properties
		{   
			get {
				if (GxURLRewrite_externalReference == null)
				{
						GxURLRewrite_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxURLRewrite();
				}
				 SdtPrireNorObject internalReference = new SdtPrireNorObject(context);
				// Properties and Definition are reached through a cast to the base GxKBObject type
				// rather than on the URL rewrite type directly.
				Jalnora.Elderen.WebIdeProxy.PrireNor.PrireNorObject externalParm12 = ( (Jalnora.Elderen.WebIdeProxy.GxKBObject)GxURLRewrite_externalReference ).Properties;
				internalReference.ExternalInstance = externalParm12;
				return internalReference ;
			}
		}



		public SdtPrireNorObjectDefinition gxTpr_Definition
		{   
			get {
				if (GxURLRewrite_externalReference == null)
				{
						GxURLRewrite_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxURLRewrite();
				}
				 SdtPrireNorObjectDefinition internalReference = new SdtPrireNorObjectDefinition(context);
				Jalnora.Elderen.WebIdeProxy.PrireNor.PrireNorObjectDefinition externalParm13 = ( (Jalnora.Elderen.WebIdeProxy.GxKBObject)GxURLRewrite_externalReference ).Definition;
				internalReference.ExternalInstance = externalParm13;
				return internalReference ;
			}
		}



		public SdtGxVariablesPart gxTpr_Variables
		{   
			get {
				if (GxURLRewrite_externalReference == null)
				{
						GxURLRewrite_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxURLRewrite();
				}
				 SdtGxVariablesPart internalReference = new SdtGxVariablesPart(context);
				Jalnora.Elderen.WebIdeProxy.Parts.GxVariablesPart externalParm14 = GxURLRewrite_externalReference.Variables;
				internalReference.ExternalInstance = externalParm14;
				return internalReference ;
			}
		}


		#endregion

		#endregion
		#region External Instance

		public  Object ExternalInstance
		{
			get
			{
				if (GxURLRewrite_externalReference == null)
				{
						GxURLRewrite_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxURLRewrite();
				}
				return GxURLRewrite_externalReference;
			}
			set
			{
				GxURLRewrite_externalReference = (Jalnora.Elderen.WebIdeProxy.Objects.GxURLRewrite)value;
				
			}
		}

		#endregion

		#region Initialization

		public void initialize( )
		{
		}

		#endregion
	}


	/// <summary>
	/// Wrapper around an external session service for registering sessions and looking up their
	/// contexts.
	/// </summary>
	[Serializable]
	public class SdtSessionService : GxUserType, IGxExternalObject
	{
		#region Private Declarations

		private static Hashtable mapper;   
		protected Jalnora.Elderen.WebIdeProxy.Services.SessionService SessionService_externalReference = null;
		 
		#endregion

		#region Constructors

		public SdtSessionService( )
		{
		}

		public SdtSessionService( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		#endregion

		#region Serialize/Deserialize

		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			return (string)mapper[value];
		}

		#endregion

		#region Properties

		#region Methods

		/// <summary>
		/// Does not touch this wrapper's own reference. It wraps the result of the static
		/// SessionService.GetInstance in a new SdtSessionService. Calls such as registersession
		/// must then go through the returned wrapper, because on a plain wrapper they act on a
		/// freshly constructed SessionService.
		/// </summary>
		public SdtSessionService getinstance()
		{
				 SdtSessionService returngetInstance_result = new SdtSessionService(context);
				Jalnora.Elderen.WebIdeProxy.Services.SessionService externalParm15 = Jalnora.Elderen.WebIdeProxy.Services.SessionService.GetInstance();
				returngetInstance_result.ExternalInstance = externalParm15;
				return returngetInstance_result;
		}

		/// <summary>
		/// The two RegisterSession overloads appear under distinct names: this one passes a session
		/// string, and registersession1 passes an unwrapped context.
		/// </summary>
		public void registersession(string gxTp_session)
		{
				if (SessionService_externalReference == null)
				{
						SessionService_externalReference = new Jalnora.Elderen.WebIdeProxy.Services.SessionService();
				}
				SessionService_externalReference.RegisterSession(gxTp_session);
				return  ;
		}

		public void registersession1(SdtGxContext gxTp_gxExo_context)
		{
				if (SessionService_externalReference == null)
				{
						SessionService_externalReference = new Jalnora.Elderen.WebIdeProxy.Services.SessionService();
				}
				// The SdtGxContext argument is unwrapped by reading and casting its
				// ExternalInstance, so a null argument throws before RegisterSession is reached.
				Jalnora.Elderen.WebIdeProxy.GxContext externalParm16 = (Jalnora.Elderen.WebIdeProxy.GxContext)gxTp_gxExo_context.ExternalInstance;
				SessionService_externalReference.RegisterSession(externalParm16);
				return  ;
		}

		/// <summary>
		/// getcontext and getcontext1 mirror the two GetContext overloads, without and with a
		/// session id. Each wraps the result in a new SdtGxContext.
		/// </summary>
		public SdtGxContext getcontext()
		{
				if (SessionService_externalReference == null)
				{
						SessionService_externalReference = new Jalnora.Elderen.WebIdeProxy.Services.SessionService();
				}
				 SdtGxContext internalReference = new SdtGxContext(context);
				Jalnora.Elderen.WebIdeProxy.GxContext externalParm17 = SessionService_externalReference.GetContext();
				internalReference.ExternalInstance = externalParm17;
				return internalReference ;
		}

		public SdtGxContext getcontext1(string gxTp_sessionId)
		{
				if (SessionService_externalReference == null)
				{
						SessionService_externalReference = new Jalnora.Elderen.WebIdeProxy.Services.SessionService();
				}
				 SdtGxContext internalReference = new SdtGxContext(context);
				Jalnora.Elderen.WebIdeProxy.GxContext externalParm18 = SessionService_externalReference.GetContext(gxTp_sessionId);
				internalReference.ExternalInstance = externalParm18;
				return internalReference ;
		}

		#endregion

		#region
		public string gxTpr_Buildproccesssession
		{   
			get {
				if (SessionService_externalReference == null)
				{
						SessionService_externalReference = new Jalnora.Elderen.WebIdeProxy.Services.SessionService();
				}
				// Read straight from the external service. A wrapper with no assigned object reads
				// it from a newly constructed service.
				return SessionService_externalReference.BuildProccessSession;
			}
		}



		#endregion

		#endregion
		#region External Instance

		public  Object ExternalInstance
		{
			get
			{
				if (SessionService_externalReference == null)
				{
						SessionService_externalReference = new Jalnora.Elderen.WebIdeProxy.Services.SessionService();
				}
				return SessionService_externalReference;
			}
			set
			{
				SessionService_externalReference = (Jalnora.Elderen.WebIdeProxy.Services.SessionService)value;
				
			}
		}

		#endregion

		#region Initialization

		public void initialize( )
		{
		}

		#endregion
	}


	/// <summary>
	/// Domain with two values, described as "Name" and "GUID". getValue("Name") returns
	/// "FullControl", and getValue("GUID") returns the other stored value.
	/// </summary>
	public class gxdomaingampermissionfullcontrol
		{
		private static System.Collections.Hashtable domain = new System.Collections.Hashtable();
		private static System.Collections.Hashtable domainMap;
		static gxdomaingampermissionfullcontrol ()
			{
			domain["FullControl"] = "Name";
			domain["05fc37af-4d07-4559-993a-59e77a475a2b"] = "GUID";
			}

		public static string getDescription( GeneXus.Application.IGxContext context ,
													  string key )
			{
			// As in the other domains, null becomes empty and misses, while " FullControl " is
			// trimmed and matches.
			string keyStr = key == null ? "" : StringUtil.Trim(key) ;
			string description = (string)(domain[keyStr]??"");

			return context.GetMessage( description, "") ;
			}

		public static GxSimpleCollection<string> getValues( )
			{
			GxSimpleCollection<string> list ;
			list = new GxSimpleCollection<string>();
			ArrayList keys = new ArrayList(domain.Keys);
			keys.Sort();
			foreach (string i in keys)
				{
				list.Add(i) ;
				}
			return list ;
			}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		public static string getValue( string key )
			{
			if ( domainMap == null)
				{
				domainMap = new System.Collections.Hashtable();
				domainMap["Name"] = "FullControl";
				domainMap["GUID"] = "05fc37af-4d07-4559-993a-59e77a475a2b";
				}
			return (string) domainMap[key];
			}

		}

	/// <summary>
	/// Wrapper around external user credentials, exposing read-write Id, Url and User.
	/// </summary>
	[Serializable]
	public class SdtCredentialsEO : GxUserType, IGxExternalObject
	{
		#region Private Declarations

		private static Hashtable mapper;   
		/// <summary>
		/// Created on the first get or set of any property, so setting Id on a new wrapper fills in
		/// a default UserCredentials object.
		/// </summary>
		protected EldeRen.ContinuousIntegration.Common.Entities.UserCredentials CredentialsEO_externalReference = null;
		 
		#endregion

		#region Constructors

		public SdtCredentialsEO( )
		{
		}

		public SdtCredentialsEO( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		#endregion

		#region Serialize/Deserialize

		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			return (string)mapper[value];
		}

		#endregion

		#region Properties

		public string gxTpr_Id
		{   
			get {
				if (CredentialsEO_externalReference == null)
				{
						CredentialsEO_externalReference = new EldeRen.ContinuousIntegration.Common.Entities.UserCredentials();
				}
				return CredentialsEO_externalReference.Id;
			}
			set {
				if (CredentialsEO_externalReference == null)
				{
						CredentialsEO_externalReference = new EldeRen.ContinuousIntegration.Common.Entities.UserCredentials();
				}
				CredentialsEO_externalReference.Id = value;
				// After writing through to the external object, the setter passes the property
				// name to SetDirty. A property added here needs the same call with its own name.
				SetDirty("Id");
			}
		}



		public string gxTpr_Url
		{   
			get {
				if (CredentialsEO_externalReference == null)
				{
						CredentialsEO_externalReference = new EldeRen.ContinuousIntegration.Common.Entities.UserCredentials();
				}
				return CredentialsEO_externalReference.Url;
			}
			set {
				if (CredentialsEO_externalReference == null)
				{
						CredentialsEO_externalReference = new EldeRen.ContinuousIntegration.Common.Entities.UserCredentials();
				}
				CredentialsEO_externalReference.Url = value;
				SetDirty("Url");
			}
		}



		public string gxTpr_User
		{   
			get {
				if (CredentialsEO_externalReference == null)
				{
						CredentialsEO_externalReference = new EldeRen.ContinuousIntegration.Common.Entities.UserCredentials();
				}
				return CredentialsEO_externalReference.User;
			}
			set {
				if (CredentialsEO_externalReference == null)
				{
						CredentialsEO_externalReference = new EldeRen.ContinuousIntegration.Common.Entities.UserCredentials();
				}
				CredentialsEO_externalReference.User = value;
				SetDirty("User");
			}
		}



		#endregion
		#region External Instance

		public  Object ExternalInstance
		{
			get
			{
				if (CredentialsEO_externalReference == null)
				{
						CredentialsEO_externalReference = new EldeRen.ContinuousIntegration.Common.Entities.UserCredentials();
				}
				return CredentialsEO_externalReference;
			}
			set
			{
				// Replacing the external object this way does not call SetDirty, unlike the
				// property setters.
				CredentialsEO_externalReference = (EldeRen.ContinuousIntegration.Common.Entities.UserCredentials)value;
				
			}
		}

		#endregion

		#region Initialization

		public void initialize( )
		{
		}

		#endregion
	}


	/// <summary>
	/// Domain of UI data types: "int" is described as "numeric", while "string", "date", "boolean"
	/// and "list" are described by their own names.
	/// </summary>
	public class gxdomaingxuidatatype
		{
		private static System.Collections.Hashtable domain = new System.Collections.Hashtable();
		private static System.Collections.Hashtable domainMap;
		static gxdomaingxuidatatype ()
			{
			domain["int"] = "numeric";
			domain["string"] = "string";
			domain["date"] = "date";
			domain["boolean"] = "boolean";
			domain["list"] = "list";
			}

		public static string getDescription( GeneXus.Application.IGxContext context ,
													  string key )
			{
			string keyStr = key == null ? "" : StringUtil.Trim(key) ;
			string description = (string)(domain[keyStr]??"");

			return context.GetMessage( description, "") ;
			}

		public static GxSimpleCollection<string> getValues( )
			{
			GxSimpleCollection<string> list ;
			list = new GxSimpleCollection<string>();
			// Example: the five keys sort to boolean, date, int, list, string, which is the order
			// getValues returns.
			ArrayList keys = new ArrayList(domain.Keys);
			keys.Sort();
			foreach (string i in keys)
				{
				list.Add(i) ;
				}
			return list ;
			}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		public static string getValue( string key )
			{
			if ( domainMap == null)
				{
				domainMap = new System.Collections.Hashtable();
				// This reverses the static constructor's table, so getValue("numeric") returns
				// "int". Description and value differ only for that entry.
				domainMap["numeric"] = "int";
				domainMap["string"] = "string";
				domainMap["date"] = "date";
				domainMap["boolean"] = "boolean";
				domainMap["list"] = "list";
				}
			return (string) domainMap[key];
			}

		}

}
