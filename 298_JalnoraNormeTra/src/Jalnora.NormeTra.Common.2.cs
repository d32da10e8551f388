/*
 * Wraps objects from the Jalnora.Elderen.WebIdeProxy library as GeneXus user types, and defines
 * several GeneXus domains as static lookup tables. Each Sdt class holds one proxy object in a
 * protected field. When none has been set, it creates an empty proxy on first access. It puts
 * every proxy result into a fresh Sdt that shares the caller's IGxContext, so callers move between
 * wrappers through ExternalInstance. Arguments flow the other way: get and getversion cast each
 * Sdt argument's ExternalInstance to the proxy type before calling the proxy. Each gxdomain class
 * fills a value-to-description table in its static constructor and builds a name-to-value table on
 * the first getValue call.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Collections;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using System.Data.SqlTypes;
using System.Runtime.CompilerServices;
using System.ServiceModel;
using System.Web;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data.NTier;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.WebControls;
using GeneXus.Http.Client;
using GeneXus.Http;
using GeneXus.Mime;
using GeneXus.Web;
namespace Jalnora.NormeTra
{
	#region class 'SdtGxAPI'
		/// <summary>
		/// Adapter around a GxAPI proxy. Every member reaches the proxy through
		/// GxAPI_externalReference, so binding a different proxy via ExternalInstance changes what
		/// all of them return.
		/// </summary>
		[Serializable]
		public class SdtGxAPI : GxUserType, IGxExternalObject
		{
			/// <summary>
			/// Shared by all instances and stays null until the first JsonMap call.
			/// </summary>
			private static System.Collections.Hashtable mapper;
			/// <summary>
			/// The wrapped proxy. It stays null until ExternalInstance is set or a member needs it;
			/// at that point a new default GxAPI is created. A wrapper built with the parameterless
			/// constructor therefore still works, but it reads from an empty proxy.
			/// </summary>
			protected Jalnora.Elderen.WebIdeProxy.Objects.GxAPI GxAPI_externalReference = null;
			/// <summary>
			/// Neither assigns context nor calls initialize, so wrappers returned by this instance
			/// receive whatever context the base class leaves.
			/// </summary>
			public SdtGxAPI()
				: base()
			{
			}
			/// <summary>
			/// Stores the context that every wrapper returned by this instance receives, then runs
			/// initialize.
			/// </summary>
			public SdtGxAPI(GeneXus.Application.IGxContext context)
			{
				this.context = context;
				initialize();
			}
			
			/// <summary>
			/// Looks a JSON property name up in the shared mapper. The table is created empty on
			/// first call and this class adds no entries to it, so the lookup yields null for any
			/// name.
			/// </summary>
			public override String JsonMap( String value )
			{
				if ( mapper == null )
				{
					mapper = new System.Collections.Hashtable();
				}
				return (String)mapper[value];
			}
			 /// <summary>
			 /// Loads an object by model and key. Both arguments are unwrapped by casting their
			 /// ExternalInstance to the proxy types, the proxy's Get is called, and its result is
			 /// bound to a new SdtGxAPI that shares this context. A null argument throws
			 /// NullReferenceException, and a wrapper holding another type throws
			 /// InvalidCastException, both before Get runs.
			 /// </summary>
			 public SdtGxAPI get( SdtGxKBModel gxTp_model ,  SdtGxEntityKey gxTp_key )
			{
				// Creates a proxy to call Get on if none is bound yet. The result goes into a new
				// wrapper, so this instance's own binding is not replaced.
				if ( GxAPI_externalReference == null )
				{
					GxAPI_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxAPI();
				}
				SdtGxAPI gxretsdt = new SdtGxAPI(context);
				Jalnora.Elderen.WebIdeProxy.Objects.GxAPI returnobj;
				Jalnora.Elderen.WebIdeProxy.GxKBModel gxTp_modelarg1;
				Jalnora.Elderen.WebIdeProxy.GxEntityKey gxTp_keyarg2;
				gxTp_modelarg1 = (Jalnora.Elderen.WebIdeProxy.GxKBModel)(gxTp_model.ExternalInstance);
				gxTp_keyarg2 = (Jalnora.Elderen.WebIdeProxy.GxEntityKey)(gxTp_key.ExternalInstance);
				returnobj = GxAPI_externalReference.Get(gxTp_modelarg1, gxTp_keyarg2);
				// The returned wrapper is bound to Get's result even if that is null; in that case
				// its getters create a fresh proxy on first access.
				gxretsdt.ExternalInstance = returnobj;
				return gxretsdt ;
			}
	
			 /// <summary>
			 /// Same flow as get, with gxTp_versionId passed unchanged to the proxy's GetVersion.
			 /// </summary>
			 public SdtGxAPI getversion( SdtGxKBModel gxTp_model ,  SdtGxEntityKey gxTp_key ,  int gxTp_versionId )
			{
				if ( GxAPI_externalReference == null )
				{
					GxAPI_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxAPI();
				}
				SdtGxAPI gxretsdt = new SdtGxAPI(context);
				Jalnora.Elderen.WebIdeProxy.Objects.GxAPI returnobj;
				Jalnora.Elderen.WebIdeProxy.GxKBModel gxTp_modelarg1;
				Jalnora.Elderen.WebIdeProxy.GxEntityKey gxTp_keyarg2;
				gxTp_modelarg1 = (Jalnora.Elderen.WebIdeProxy.GxKBModel)(gxTp_model.ExternalInstance);
				gxTp_keyarg2 = (Jalnora.Elderen.WebIdeProxy.GxEntityKey)(gxTp_key.ExternalInstance);
				returnobj = GxAPI_externalReference.GetVersion(gxTp_modelarg1, gxTp_keyarg2, gxTp_versionId);
				gxretsdt.ExternalInstance = returnobj;
				return gxretsdt ;
			}
	
			 /// <summary>
			 /// Returns the proxy's GxKBObject view in a new SdtGxKBObject, so callers can use
			 /// members of the general object wrapper.
			 /// </summary>
			 public SdtGxKBObject asgxkbobject( )
			{
				if ( GxAPI_externalReference == null )
				{
					GxAPI_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxAPI();
				}
				SdtGxKBObject gxretsdt = new SdtGxKBObject(context);
				Jalnora.Elderen.WebIdeProxy.GxKBObject returnobj;
				returnobj = GxAPI_externalReference.asGxKBObject();
				gxretsdt.ExternalInstance = returnobj;
				return gxretsdt ;
			}
	
			/// <summary>
			/// Each read builds a new SdtGxServiceGroupSourcePart around the proxy's ServiceGroup,
			/// so two reads give two distinct wrapper objects even when they hold the same part.
			/// </summary>
			public SdtGxServiceGroupSourcePart gxTpr_Servicegroup
			{
			  get {
					if ( GxAPI_externalReference == null )
					{
						GxAPI_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxAPI();
					}
					SdtGxServiceGroupSourcePart gxretsdt = new SdtGxServiceGroupSourcePart(context);
					Jalnora.Elderen.WebIdeProxy.Parts.GxServiceGroupSourcePart returnobj;
					returnobj = GxAPI_externalReference.ServiceGroup;
					gxretsdt.ExternalInstance = returnobj;
					return gxretsdt ;
			  }
			}
	
			/// <summary>
			/// Same per-read wrapping for the Documentation part.
			/// </summary>
			public SdtGxDocumentationPart gxTpr_Documentation
			{
			  get {
					if ( GxAPI_externalReference == null )
					{
						GxAPI_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxAPI();
					}
					SdtGxDocumentationPart gxretsdt = new SdtGxDocumentationPart(context);
					Jalnora.Elderen.WebIdeProxy.Parts.GxDocumentationPart returnobj;
					returnobj = GxAPI_externalReference.Documentation;
					gxretsdt.ExternalInstance = returnobj;
					return gxretsdt ;
			  }
			}
	
			/// <summary>
			/// Reads Properties through the proxy cast to GxKBObject and wraps the result in a new
			/// SdtPrireNorObject.
			/// </summary>
			public SdtPrireNorObject gxTpr_Properties
			{
			  get {
					if ( GxAPI_externalReference == null )
					{
						GxAPI_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxAPI();
					}
					SdtPrireNorObject gxretsdt = new SdtPrireNorObject(context);
					Jalnora.Elderen.WebIdeProxy.PrireNor.PrireNorObject returnobj;
					returnobj = ((Jalnora.Elderen.WebIdeProxy.GxKBObject)GxAPI_externalReference).Properties;
					gxretsdt.ExternalInstance = returnobj;
					return gxretsdt ;
			  }
			}
	
			/// <summary>
			/// Like gxTpr_Properties, but for Definition. The getters of the returned
			/// SdtPrireNorObjectDefinition read that proxy definition.
			/// </summary>
			public SdtPrireNorObjectDefinition gxTpr_Definition
			{
			  get {
					if ( GxAPI_externalReference == null )
					{
						GxAPI_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxAPI();
					}
					SdtPrireNorObjectDefinition gxretsdt = new SdtPrireNorObjectDefinition(context);
					Jalnora.Elderen.WebIdeProxy.PrireNor.PrireNorObjectDefinition returnobj;
					returnobj = ((Jalnora.Elderen.WebIdeProxy.GxKBObject)GxAPI_externalReference).Definition;
					gxretsdt.ExternalInstance = returnobj;
					return gxretsdt ;
			  }
			}
	
			/// <summary>
			/// Same per-read wrapping for the Variables part.
			/// </summary>
			public SdtGxVariablesPart gxTpr_Variables
			{
			  get {
					if ( GxAPI_externalReference == null )
					{
						GxAPI_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxAPI();
					}
					SdtGxVariablesPart gxretsdt = new SdtGxVariablesPart(context);
					Jalnora.Elderen.WebIdeProxy.Parts.GxVariablesPart returnobj;
					returnobj = GxAPI_externalReference.Variables;
					gxretsdt.ExternalInstance = returnobj;
					return gxretsdt ;
			  }
			}
	
			/// <summary>
			/// Same per-read wrapping for the Events part.
			/// </summary>
			public SdtGxEventsPart gxTpr_Events
			{
			  get {
					if ( GxAPI_externalReference == null )
					{
						GxAPI_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxAPI();
					}
					SdtGxEventsPart gxretsdt = new SdtGxEventsPart(context);
					Jalnora.Elderen.WebIdeProxy.Parts.GxEventsPart returnobj;
					returnobj = GxAPI_externalReference.Events;
					gxretsdt.ExternalInstance = returnobj;
					return gxretsdt ;
			  }
			}
	
			 #region Generated Code 
			 /// <summary>
			 /// Bridge between wrapper and proxy that every get method in these classes uses on its
			 /// arguments and results. The getter creates a default proxy when none is bound, so it
			 /// never returns null. The setter casts, so assigning an object of another type throws
			 /// InvalidCastException. Assigning null lets the next read create a new proxy.
			 /// </summary>
			 public System.Object ExternalInstance
			 {
				get { 
					if ( GxAPI_externalReference == null )
					{
						GxAPI_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxAPI();
					}
					return GxAPI_externalReference; 
				}
				set { 
					GxAPI_externalReference = (Jalnora.Elderen.WebIdeProxy.Objects.GxAPI)(value);
				}
			}
			
			/// <summary>
			/// Called by the context constructor; its body is empty, so construction does no
			/// further setup.
			/// </summary>
			public void initialize( )
			{
				return  ;
			}
			
			#endregion
		}
	#endregion

	#region class 'SdtPrireNorObjectDefinition'
		/// <summary>
		/// Adapter around a PrireNorObjectDefinition proxy that exposes its definitions list, name
		/// and class. It binds its proxy lazily, the same way SdtGxAPI does.
		/// </summary>
		[Serializable]
		public class SdtPrireNorObjectDefinition : GxUserType, IGxExternalObject
		{
			private static System.Collections.Hashtable mapper;
			protected Jalnora.Elderen.WebIdeProxy.PrireNor.PrireNorObjectDefinition PrireNorObjectDefinition_externalReference = null;
			public SdtPrireNorObjectDefinition()
				: base()
			{
			}
			public SdtPrireNorObjectDefinition(GeneXus.Application.IGxContext context)
			{
				this.context = context;
				initialize();
			}
			
			public override String JsonMap( String value )
			{
				if ( mapper == null )
				{
					mapper = new System.Collections.Hashtable();
				}
				return (String)mapper[value];
			}
			 /// <summary>
			 /// Calls the static GetDefinition on the proxy type with gxTp_objectType and wraps the
			 /// result. This instance's own proxy is neither read nor created, so the method works
			 /// on an unbound wrapper.
			 /// </summary>
			 public SdtPrireNorObjectDefinition getdefinition( string gxTp_objectType )
			{

				SdtPrireNorObjectDefinition gxretsdt = new SdtPrireNorObjectDefinition(context);
				Jalnora.Elderen.WebIdeProxy.PrireNor.PrireNorObjectDefinition returnobj;
				returnobj = Jalnora.Elderen.WebIdeProxy.PrireNor.PrireNorObjectDefinition.GetDefinition(gxTp_objectType);
				gxretsdt.ExternalInstance = returnobj;
				return gxretsdt ;
			}
	
			/// <summary>
			/// Each read wraps the proxy's Definitions list in a new GXExternalCollection, which is
			/// given the item type name and namespace as strings. CollectionUtils.ConvertToInternal
			/// converts the proxy list before it becomes the collection's backing IList.
			/// </summary>
			public GXExternalCollection<SdtGxPropertyDefinition> gxTpr_Definitions
			{
			  get {
					if ( PrireNorObjectDefinition_externalReference == null )
					{
						PrireNorObjectDefinition_externalReference = new Jalnora.Elderen.WebIdeProxy.PrireNor.PrireNorObjectDefinition();
					}
					GXExternalCollection<SdtGxPropertyDefinition> gxretsdt = new GXExternalCollection<SdtGxPropertyDefinition>( context, "SdtGxPropertyDefinition", "Jalnora.NormeTra");
					System.Collections.Generic.List<Jalnora.Elderen.WebIdeProxy.PrireNor.GxPropertyDefinition> returnobj;
					returnobj = PrireNorObjectDefinition_externalReference.Definitions;
					
						gxretsdt.ExternalInstance = (System.Collections.IList)CollectionUtils.ConvertToInternal( typeof(System.Collections.Generic.List<Jalnora.Elderen.WebIdeProxy.PrireNor.GxPropertyDefinition>), returnobj );
					
					return gxretsdt ;
			  }
			}
	
			/// <summary>
			/// Returns the proxy's ObjectName directly, with no wrapping. On an unbound wrapper it
			/// reads from a freshly created default definition, which stays bound afterwards.
			/// </summary>
			public string gxTpr_Objectname
			{
			  get {
					if ( PrireNorObjectDefinition_externalReference == null )
					{
						PrireNorObjectDefinition_externalReference = new Jalnora.Elderen.WebIdeProxy.PrireNor.PrireNorObjectDefinition();
					}
					return PrireNorObjectDefinition_externalReference.ObjectName ;
			  }
			}
	
			/// <summary>
			/// Same direct read for ObjectClass.
			/// </summary>
			public string gxTpr_Objectclass
			{
			  get {
					if ( PrireNorObjectDefinition_externalReference == null )
					{
						PrireNorObjectDefinition_externalReference = new Jalnora.Elderen.WebIdeProxy.PrireNor.PrireNorObjectDefinition();
					}
					return PrireNorObjectDefinition_externalReference.ObjectClass ;
			  }
			}
	
			 #region Generated Code 
			 /// <summary>
			 /// The getter never returns null because it creates a default definition when none is
			 /// bound. The setter throws InvalidCastException for any other type.
			 /// </summary>
			 public System.Object ExternalInstance
			 {
				get { 
					if ( PrireNorObjectDefinition_externalReference == null )
					{
						PrireNorObjectDefinition_externalReference = new Jalnora.Elderen.WebIdeProxy.PrireNor.PrireNorObjectDefinition();
					}
					return PrireNorObjectDefinition_externalReference; 
				}
				set { 
					PrireNorObjectDefinition_externalReference = (Jalnora.Elderen.WebIdeProxy.PrireNor.PrireNorObjectDefinition)(value);
				}
			}
			
			public void initialize( )
			{
				return  ;
			}
			
			#endregion
		}
	#endregion

	#region class 'gxdomainauthtypedummy'
	/// <summary>
	/// Single-value domain. Description, value list and name lookup each go through one of the two
	/// static tables below.
	/// </summary>
	public class gxdomainauthtypedummy	{
		/// <summary>
		/// Maps stored value to description text. The static constructor fills it before any static
		/// member runs.
		/// </summary>
		private static Hashtable domain = new Hashtable();
		
		/// <summary>
		/// Maps name to stored value, built on the first getValue call rather than at type load.
		/// </summary>
		private static Hashtable domainMap;
		static gxdomainauthtypedummy()
		{
			domain[ "Empty"] = "Empty";
			
		}
		
		/// <summary>
		/// Trims the key, with null becoming an empty string, then looks it up. It passes the
		/// description, or an empty string on a miss, to context.GetMessage for translation; the
		/// context is not checked for null here. Example: " Empty " trims to "Empty" and yields
		/// GetMessage("Empty", "").
		/// </summary>
		public static string getDescription(GeneXus.Application.IGxContext context, String key)
		{
			String value = key==null?"":StringUtil.Trim(key);
			String gxResult  = (String) ((domain[value]!=null) ? (String)domain[value]:"");
			return context.GetMessage(gxResult, "");
		}
		
		/// <summary>
		/// Copies the stored values (the keys of domain, not the descriptions) into an ArrayList
		/// and sorts them with the default comparer. The order therefore does not depend on
		/// Hashtable enumeration order.
		/// </summary>
		public static GxSimpleCollection<String> getValues()
		{
			GxSimpleCollection<String> value = new GxSimpleCollection<String>();
			ArrayList keys = new ArrayList(domain.Keys);
			keys.Sort();
			foreach (string key in keys)
			{
				value.Add(key);
			}
			return value;
		}
		
		/// <summary>
		/// Synchronized on a static method locks on the type, so only one thread at a time can
		/// build domainMap. The key is used as given, without trimming, and a name not in the map
		/// returns null.
		/// </summary>
		[MethodImpl(MethodImplOptions.Synchronized)]
		public static String getValue(String key)
		{
			if (domainMap==null)
			{
				domainMap = new Hashtable();
				domainMap["Empty"] = "Empty";
				
				
			}
			return (String) (domainMap[key]);
		}
	}
	#endregion

	#region class 'gxdomaingampermissionpublish'
	/// <summary>
	/// Domain of two stored strings, a name and a GUID string, whose descriptions are "Name" and
	/// "GUID".
	/// </summary>
	public class gxdomaingampermissionpublish	{
		private static Hashtable domain = new Hashtable();
		
		private static Hashtable domainMap;
		static gxdomaingampermissionpublish()
		{
			// Keys are stored values and entries are descriptions; getValue's table runs the other
			// way.
			domain[ "Publish"] = "Name";
			domain[ "91CAB5DC-8583-498f-871D-2BED3C13B7ED"] = "GUID";
			
		}
		
		/// <summary>
		/// Same trim, look up and translate steps as gxdomainauthtypedummy.getDescription. For
		/// example, "Publish" yields the message for "Name".
		/// </summary>
		public static string getDescription(GeneXus.Application.IGxContext context, String key)
		{
			String value = key==null?"":StringUtil.Trim(key);
			String gxResult  = (String) ((domain[value]!=null) ? (String)domain[value]:"");
			return context.GetMessage(gxResult, "");
		}
		
		/// <summary>
		/// Returns the stored values sorted by the default string comparer.
		/// </summary>
		public static GxSimpleCollection<String> getValues()
		{
			GxSimpleCollection<String> value = new GxSimpleCollection<String>();
			ArrayList keys = new ArrayList(domain.Keys);
			keys.Sort();
			foreach (string key in keys)
			{
				value.Add(key);
			}
			return value;
		}
		
		/// <summary>
		/// Maps a name back to its stored value: getValue("Name") returns "Publish". Unknown names
		/// return null.
		/// </summary>
		[MethodImpl(MethodImplOptions.Synchronized)]
		public static String getValue(String key)
		{
			if (domainMap==null)
			{
				domainMap = new Hashtable();
				domainMap["Name"] = "Publish";
				domainMap["GUID"] = "91CAB5DC-8583-498f-871D-2BED3C13B7ED";
				
			}
			return (String) (domainMap[key]);
		}
	}
	#endregion

	#region class 'gxdomaingxstructureitemtype'
	/// <summary>
	/// Domain whose stored values are shorts rather than strings.
	/// </summary>
	public class gxdomaingxstructureitemtype	{
		private static Hashtable domain = new Hashtable();
		
		private static Hashtable domainMap;
		static gxdomaingxstructureitemtype()
		{
			// Keys are boxed as short. Hashtable matches a boxed short only against another boxed
			// short, so a lookup with a boxed int of the same number would miss.
			domain[(short)0] = "Level";
			domain[(short)1] = "Attribute";
			domain[(short)1] = "SDTMember";
		}
		
		/// <summary>
		/// Takes a short key, so nothing is trimmed. A missing key gives an empty string, and a
		/// null context returns the raw description untranslated.
		/// </summary>
		public static string getDescription(GeneXus.Application.IGxContext context, short key)
		{
			String gxResult  = (String) ((domain[key]!=null) ? (String)domain[key]:"");
			return (context!=null? context.GetMessage( gxResult, "") : gxResult);
		}
		
		/// <summary>
		/// Sorts the short keys numerically before copying them out.
		/// </summary>
		public static GxSimpleCollection<short> getValues()
		{
			GxSimpleCollection<short> value = new GxSimpleCollection<short>();
			ArrayList keys = new ArrayList(domain.Keys);
			keys.Sort();
			// The foreach unboxes each key as short, which holds because every key is added as
			// short.
			foreach (short key in keys)
			{
				value.Add(key);
			}
			return value;
		}
		
		/// <summary>
		/// Unboxes the looked-up value as short. A name not in the map unboxes null and throws
		/// NullReferenceException instead of returning a default. Example: getValue("Level")
		/// returns 0.
		/// </summary>
		[MethodImpl(MethodImplOptions.Synchronized)]
		public static short getValue(String key)
		{
			if (domainMap==null)
			{
				domainMap = new Hashtable();
				domainMap["Level"] = (short)0;
				domainMap["Attribute"] = (short)1;
				domainMap["SDTMember"] = (short)1;
			}
			return (short) (domainMap[key]);
		}
	}
	#endregion

	#region class 'SdtGxInstalledPattern'
		/// <summary>
		/// Read-only adapter over a GxInstalledPattern proxy: four string properties, each read
		/// straight from the proxy with no conversion.
		/// </summary>
		[Serializable]
		public class SdtGxInstalledPattern : GxUserType, IGxExternalObject
		{
			private static System.Collections.Hashtable mapper;
			/// <summary>
			/// Null until set through ExternalInstance or first needed by a getter, which then
			/// creates and keeps a default proxy.
			/// </summary>
			protected Jalnora.Elderen.WebIdeProxy.Services.GxInstalledPattern GxInstalledPattern_externalReference = null;
			public SdtGxInstalledPattern()
				: base()
			{
			}
			public SdtGxInstalledPattern(GeneXus.Application.IGxContext context)
			{
				this.context = context;
				initialize();
			}
			
			public override String JsonMap( String value )
			{
				if ( mapper == null )
				{
					mapper = new System.Collections.Hashtable();
				}
				return (String)mapper[value];
			}
			/// <summary>
			/// Reads Name from the bound proxy. If none is bound yet, it reads from a new default
			/// proxy, which stays bound to this wrapper.
			/// </summary>
			public string gxTpr_Name
			{
			  get {
					if ( GxInstalledPattern_externalReference == null )
					{
						GxInstalledPattern_externalReference = new Jalnora.Elderen.WebIdeProxy.Services.GxInstalledPattern();
					}
					return GxInstalledPattern_externalReference.Name ;
			  }
			}
	
			public string gxTpr_Description
			{
			  get {
					if ( GxInstalledPattern_externalReference == null )
					{
						GxInstalledPattern_externalReference = new Jalnora.Elderen.WebIdeProxy.Services.GxInstalledPattern();
					}
					return GxInstalledPattern_externalReference.Description ;
			  }
			}
	
			public string gxTpr_Manufacturer
			{
			  get {
					if ( GxInstalledPattern_externalReference == null )
					{
						GxInstalledPattern_externalReference = new Jalnora.Elderen.WebIdeProxy.Services.GxInstalledPattern();
					}
					return GxInstalledPattern_externalReference.Manufacturer ;
			  }
			}
	
			public string gxTpr_Version
			{
			  get {
					if ( GxInstalledPattern_externalReference == null )
					{
						GxInstalledPattern_externalReference = new Jalnora.Elderen.WebIdeProxy.Services.GxInstalledPattern();
					}
					return GxInstalledPattern_externalReference.Version ;
			  }
			}
	
			 #region Generated Code 
			 /// <summary>
			 /// The getter creates a default proxy when none is bound. The setter casts to
			 /// GxInstalledPattern, so any other type throws InvalidCastException.
			 /// </summary>
			 public System.Object ExternalInstance
			 {
				get { 
					if ( GxInstalledPattern_externalReference == null )
					{
						GxInstalledPattern_externalReference = new Jalnora.Elderen.WebIdeProxy.Services.GxInstalledPattern();
					}
					return GxInstalledPattern_externalReference; 
				}
				set { 
					GxInstalledPattern_externalReference = (Jalnora.Elderen.WebIdeProxy.Services.GxInstalledPattern)(value);
				}
			}
			
			public void initialize( )
			{
				return  ;
			}
			
			#endregion
		}
	#endregion

	#region class 'gxdomainlocalsettingsfile'
	/// <summary>
	/// Domain of settings file names. Stored values are file names, descriptions are display text,
	/// and getValue names are compact identifiers.
	/// </summary>
	public class gxdomainlocalsettingsfile	{
		private static Hashtable domain = new Hashtable();
		
		private static Hashtable domainMap;
		static gxdomainlocalsettingsfile()
		{
			// Stored value on the left, display text on the right; getValue maps the identifier
			// form of each text back to these values.
			domain[ "DeployToCloud.settings"] = "Deploy To Cloud";
			domain[ "BuildOnly.settings"] = "Build Only";
			domain[ "KBSettings"] = "ROOT_DIRECTORY";
		}
		
		/// <summary>
		/// Same trim, look up and translate steps as the other string domains. For example,
		/// "BuildOnly.settings" yields the message for "Build Only".
		/// </summary>
		public static string getDescription(GeneXus.Application.IGxContext context, String key)
		{
			String value = key==null?"":StringUtil.Trim(key);
			String gxResult  = (String) ((domain[value]!=null) ? (String)domain[value]:"");
			return context.GetMessage(gxResult, "");
		}
		
		/// <summary>
		/// With the default comparer the result is BuildOnly.settings, DeployToCloud.settings,
		/// KBSettings.
		/// </summary>
		public static GxSimpleCollection<String> getValues()
		{
			GxSimpleCollection<String> value = new GxSimpleCollection<String>();
			ArrayList keys = new ArrayList(domain.Keys);
			keys.Sort();
			foreach (string key in keys)
			{
				value.Add(key);
			}
			return value;
		}
		
		/// <summary>
		/// Names are written without spaces, so getValue("DeployToCloud") returns
		/// "DeployToCloud.settings". The description text "Deploy To Cloud" is not a name here and
		/// returns null.
		/// </summary>
		[MethodImpl(MethodImplOptions.Synchronized)]
		public static String getValue(String key)
		{
			if (domainMap==null)
			{
				domainMap = new Hashtable();
				domainMap["DeployToCloud"] = "DeployToCloud.settings";
				domainMap["BuildOnly"] = "BuildOnly.settings";
				domainMap["ROOT_DIRECTORY"] = "KBSettings";
				
			}
			return (String) (domainMap[key]);
		}
	}
	#endregion

	#region class 'SdtGxRelevantDataSetPart'
		/// <summary>
		/// Adapter over a GxRelevantDataSetPart proxy that exposes its data list and its owner,
		/// both as an object and as a key.
		/// </summary>
		[Serializable]
		public class SdtGxRelevantDataSetPart : GxUserType, IGxExternalObject
		{
			private static System.Collections.Hashtable mapper;
			/// <summary>
			/// Null until set through ExternalInstance or first needed by a getter, which then
			/// creates and keeps a default part.
			/// </summary>
			protected Jalnora.Elderen.WebIdeProxy.Parts.GxRelevantDataSetPart GxRelevantDataSetPart_externalReference = null;
			public SdtGxRelevantDataSetPart()
				: base()
			{
			}
			public SdtGxRelevantDataSetPart(GeneXus.Application.IGxContext context)
			{
				this.context = context;
				initialize();
			}
			
			public override String JsonMap( String value )
			{
				if ( mapper == null )
				{
					mapper = new System.Collections.Hashtable();
				}
				return (String)mapper[value];
			}
			/// <summary>
			/// Each read wraps the proxy's RelevantDataSet in a new GXExternalCollection.
			/// CollectionUtils.ConvertToInternal converts the proxy list before it backs the
			/// collection.
			/// </summary>
			public GXExternalCollection<SdtGxRelevantData> gxTpr_Relevantdataset
			{
			  get {
					if ( GxRelevantDataSetPart_externalReference == null )
					{
						GxRelevantDataSetPart_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxRelevantDataSetPart();
					}
					GXExternalCollection<SdtGxRelevantData> gxretsdt = new GXExternalCollection<SdtGxRelevantData>( context, "SdtGxRelevantData", "Jalnora.NormeTra");
					System.Collections.Generic.List<Jalnora.Elderen.WebIdeProxy.Parts.GxRelevantData> returnobj;
					returnobj = GxRelevantDataSetPart_externalReference.RelevantDataSet;
					
						gxretsdt.ExternalInstance = (System.Collections.IList)CollectionUtils.ConvertToInternal( typeof(System.Collections.Generic.List<Jalnora.Elderen.WebIdeProxy.Parts.GxRelevantData>), returnobj );
					
					return gxretsdt ;
			  }
			}
	
			/// <summary>
			/// Wraps the proxy's Owner in a new SdtGxKBObject on each read.
			/// </summary>
			public SdtGxKBObject gxTpr_Owner
			{
			  get {
					if ( GxRelevantDataSetPart_externalReference == null )
					{
						GxRelevantDataSetPart_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxRelevantDataSetPart();
					}
					SdtGxKBObject gxretsdt = new SdtGxKBObject(context);
					Jalnora.Elderen.WebIdeProxy.GxKBObject returnobj;
					returnobj = GxRelevantDataSetPart_externalReference.Owner;
					gxretsdt.ExternalInstance = returnobj;
					return gxretsdt ;
			  }
			}
	
			/// <summary>
			/// Reads OwnerKey through the GxKBObjectPart view of the proxy and wraps it in a new
			/// SdtGxEntityKey. That is the type get and getversion accept as their key argument, so
			/// the result can be passed straight back to them.
			/// </summary>
			public SdtGxEntityKey gxTpr_Ownerkey
			{
			  get {
					if ( GxRelevantDataSetPart_externalReference == null )
					{
						GxRelevantDataSetPart_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxRelevantDataSetPart();
					}
					SdtGxEntityKey gxretsdt = new SdtGxEntityKey(context);
					Jalnora.Elderen.WebIdeProxy.GxEntityKey returnobj;
					returnobj = ((Jalnora.Elderen.WebIdeProxy.GxKBObjectPart)GxRelevantDataSetPart_externalReference).OwnerKey;
					gxretsdt.ExternalInstance = returnobj;
					return gxretsdt ;
			  }
			}
	
			 #region Generated Code 
			 /// <summary>
			 /// The getter creates a default part when none is bound. The setter throws
			 /// InvalidCastException for any other type.
			 /// </summary>
			 public System.Object ExternalInstance
			 {
				get { 
					if ( GxRelevantDataSetPart_externalReference == null )
					{
						GxRelevantDataSetPart_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxRelevantDataSetPart();
					}
					return GxRelevantDataSetPart_externalReference; 
				}
				set { 
					GxRelevantDataSetPart_externalReference = (Jalnora.Elderen.WebIdeProxy.Parts.GxRelevantDataSetPart)(value);
				}
			}
			
			public void initialize( )
			{
				return  ;
			}
			
			#endregion
		}
	#endregion

	#region class 'SdtGxUserControl'
		/// <summary>
		/// Adapter over a GxUserControl proxy. It has the same get, getversion and asgxkbobject
		/// flow as SdtGxAPI, plus screen template and control properties parts.
		/// </summary>
		[Serializable]
		public class SdtGxUserControl : GxUserType, IGxExternalObject
		{
			private static System.Collections.Hashtable mapper;
			protected Jalnora.Elderen.WebIdeProxy.Objects.GxUserControl GxUserControl_externalReference = null;
			public SdtGxUserControl()
				: base()
			{
			}
			public SdtGxUserControl(GeneXus.Application.IGxContext context)
			{
				this.context = context;
				initialize();
			}
			
			public override String JsonMap( String value )
			{
				if ( mapper == null )
				{
					mapper = new System.Collections.Hashtable();
				}
				return (String)mapper[value];
			}
			 /// <summary>
			 /// Unwraps model and key by casting their ExternalInstance, calls the proxy's Get, and
			 /// binds the result to a new SdtGxUserControl that shares this context. This instance
			 /// keeps its own proxy, and a null argument throws before Get runs.
			 /// </summary>
			 public SdtGxUserControl get( SdtGxKBModel gxTp_model ,  SdtGxEntityKey gxTp_key )
			{
				if ( GxUserControl_externalReference == null )
				{
					GxUserControl_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxUserControl();
				}
				SdtGxUserControl gxretsdt = new SdtGxUserControl(context);
				Jalnora.Elderen.WebIdeProxy.Objects.GxUserControl returnobj;
				Jalnora.Elderen.WebIdeProxy.GxKBModel gxTp_modelarg1;
				Jalnora.Elderen.WebIdeProxy.GxEntityKey gxTp_keyarg2;
				gxTp_modelarg1 = (Jalnora.Elderen.WebIdeProxy.GxKBModel)(gxTp_model.ExternalInstance);
				gxTp_keyarg2 = (Jalnora.Elderen.WebIdeProxy.GxEntityKey)(gxTp_key.ExternalInstance);
				returnobj = GxUserControl_externalReference.Get(gxTp_modelarg1, gxTp_keyarg2);
				gxretsdt.ExternalInstance = returnobj;
				return gxretsdt ;
			}
	
			 /// <summary>
			 /// Same flow as get, passing gxTp_versionId unchanged to GetVersion.
			 /// </summary>
			 public SdtGxUserControl getversion( SdtGxKBModel gxTp_model ,  SdtGxEntityKey gxTp_key ,  int gxTp_versionId )
			{
				if ( GxUserControl_externalReference == null )
				{
					GxUserControl_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxUserControl();
				}
				SdtGxUserControl gxretsdt = new SdtGxUserControl(context);
				Jalnora.Elderen.WebIdeProxy.Objects.GxUserControl returnobj;
				Jalnora.Elderen.WebIdeProxy.GxKBModel gxTp_modelarg1;
				Jalnora.Elderen.WebIdeProxy.GxEntityKey gxTp_keyarg2;
				gxTp_modelarg1 = (Jalnora.Elderen.WebIdeProxy.GxKBModel)(gxTp_model.ExternalInstance);
				gxTp_keyarg2 = (Jalnora.Elderen.WebIdeProxy.GxEntityKey)(gxTp_key.ExternalInstance);
				returnobj = GxUserControl_externalReference.GetVersion(gxTp_modelarg1, gxTp_keyarg2, gxTp_versionId);
				gxretsdt.ExternalInstance = returnobj;
				return gxretsdt ;
			}
	
			 /// <summary>
			 /// Wraps the proxy's GxKBObject view in a new SdtGxKBObject.
			 /// </summary>
			 public SdtGxKBObject asgxkbobject( )
			{
				if ( GxUserControl_externalReference == null )
				{
					GxUserControl_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxUserControl();
				}
				SdtGxKBObject gxretsdt = new SdtGxKBObject(context);
				Jalnora.Elderen.WebIdeProxy.GxKBObject returnobj;
				returnobj = GxUserControl_externalReference.asGxKBObject();
				gxretsdt.ExternalInstance = returnobj;
				return gxretsdt ;
			}
	
			/// <summary>
			/// Builds a new SdtGxScreenTemplatePart around the proxy's ScreenTemplate on each read.
			/// </summary>
			public SdtGxScreenTemplatePart gxTpr_Screentemplate
			{
			  get {
					if ( GxUserControl_externalReference == null )
					{
						GxUserControl_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxUserControl();
					}
					SdtGxScreenTemplatePart gxretsdt = new SdtGxScreenTemplatePart(context);
					Jalnora.Elderen.WebIdeProxy.Parts.GxScreenTemplatePart returnobj;
					returnobj = GxUserControl_externalReference.ScreenTemplate;
					gxretsdt.ExternalInstance = returnobj;
					return gxretsdt ;
			  }
			}
	
			/// <summary>
			/// Builds a new SdtGxUserControlPropertiesPart around UCProperties on each read.
			/// </summary>
			public SdtGxUserControlPropertiesPart gxTpr_Ucproperties
			{
			  get {
					if ( GxUserControl_externalReference == null )
					{
						GxUserControl_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxUserControl();
					}
					SdtGxUserControlPropertiesPart gxretsdt = new SdtGxUserControlPropertiesPart(context);
					Jalnora.Elderen.WebIdeProxy.Parts.GxUserControlPropertiesPart returnobj;
					returnobj = GxUserControl_externalReference.UCProperties;
					gxretsdt.ExternalInstance = returnobj;
					return gxretsdt ;
			  }
			}
	
			public SdtGxDocumentationPart gxTpr_Documentation
			{
			  get {
					if ( GxUserControl_externalReference == null )
					{
						GxUserControl_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxUserControl();
					}
					SdtGxDocumentationPart gxretsdt = new SdtGxDocumentationPart(context);
					Jalnora.Elderen.WebIdeProxy.Parts.GxDocumentationPart returnobj;
					returnobj = GxUserControl_externalReference.Documentation;
					gxretsdt.ExternalInstance = returnobj;
					return gxretsdt ;
			  }
			}
	
			/// <summary>
			/// Reads Properties through the proxy cast to GxKBObject, as SdtGxAPI does.
			/// </summary>
			public SdtPrireNorObject gxTpr_Properties
			{
			  get {
					if ( GxUserControl_externalReference == null )
					{
						GxUserControl_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxUserControl();
					}
					SdtPrireNorObject gxretsdt = new SdtPrireNorObject(context);
					Jalnora.Elderen.WebIdeProxy.PrireNor.PrireNorObject returnobj;
					returnobj = ((Jalnora.Elderen.WebIdeProxy.GxKBObject)GxUserControl_externalReference).Properties;
					gxretsdt.ExternalInstance = returnobj;
					return gxretsdt ;
			  }
			}
	
			/// <summary>
			/// Reads Definition through the same GxKBObject cast and wraps it in a new
			/// SdtPrireNorObjectDefinition.
			/// </summary>
			public SdtPrireNorObjectDefinition gxTpr_Definition
			{
			  get {
					if ( GxUserControl_externalReference == null )
					{
						GxUserControl_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxUserControl();
					}
					SdtPrireNorObjectDefinition gxretsdt = new SdtPrireNorObjectDefinition(context);
					Jalnora.Elderen.WebIdeProxy.PrireNor.PrireNorObjectDefinition returnobj;
					returnobj = ((Jalnora.Elderen.WebIdeProxy.GxKBObject)GxUserControl_externalReference).Definition;
					gxretsdt.ExternalInstance = returnobj;
					return gxretsdt ;
			  }
			}
	
			 #region Generated Code 
			 /// <summary>
			 /// The getter creates a default control when none is bound. The setter casts to
			 /// GxUserControl, so other types throw InvalidCastException.
			 /// </summary>
			 public System.Object ExternalInstance
			 {
				get { 
					if ( GxUserControl_externalReference == null )
					{
						GxUserControl_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxUserControl();
					}
					return GxUserControl_externalReference; 
				}
				set { 
					GxUserControl_externalReference = (Jalnora.Elderen.WebIdeProxy.Objects.GxUserControl)(value);
				}
			}
			
			public void initialize( )
			{
				return  ;
			}
			
			#endregion
		}
	#endregion

	#region class 'gxdomainknowledgebasekblocks'
	/// <summary>
	/// String domain whose stored values are short strings and whose descriptions are labels.
	/// </summary>
	public class gxdomainknowledgebasekblocks	{
		private static Hashtable domain = new Hashtable();
		
		private static Hashtable domainMap;
		static gxdomainknowledgebasekblocks()
		{
			domain[ "locks.aspx"] = "Url";
			domain[ "Locks"] = "Form Caption";
			domain[ "Locks"] = "Text";
			domain[ "KBLocks"] = "Web Panel";
			domain[ "KnowledgeBaseKBLocks"] = "Id";
			
		}
		
		/// <summary>
		/// Same trim, look up and translate steps as the other string domains. For example,
		/// "locks.aspx" yields the message for "Url".
		/// </summary>
		public static string getDescription(GeneXus.Application.IGxContext context, String key)
		{
			String value = key==null?"":StringUtil.Trim(key);
			String gxResult  = (String) ((domain[value]!=null) ? (String)domain[value]:"");
			return context.GetMessage(gxResult, "");
		}
		
		/// <summary>
		/// Returns the stored values sorted by the default string comparer.
		/// </summary>
		public static GxSimpleCollection<String> getValues()
		{
			GxSimpleCollection<String> value = new GxSimpleCollection<String>();
			ArrayList keys = new ArrayList(domain.Keys);
			keys.Sort();
			foreach (string key in keys)
			{
				value.Add(key);
			}
			return value;
		}
		
		/// <summary>
		/// FormCaption and Text both map to "Locks", so this name-to-value table is not one-to-one
		/// and cannot be inverted by value. getValue("WebPanel") returns "KBLocks", and unknown
		/// names return null.
		/// </summary>
		[MethodImpl(MethodImplOptions.Synchronized)]
		public static String getValue(String key)
		{
			if (domainMap==null)
			{
				domainMap = new Hashtable();
				domainMap["Url"] = "locks.aspx";
				domainMap["FormCaption"] = "Locks";
				domainMap["Text"] = "Locks";
				domainMap["WebPanel"] = "KBLocks";
				domainMap["Id"] = "KnowledgeBaseKBLocks";
				
			}
			return (String) (domainMap[key]);
		}
	}
	#endregion

}
