/*
 * Adapts objects from the Jalnora.Elderen.WebIdeProxy library to GeneXus external-object wrappers,
 * and adds a lookup table for user-control style names. SdtGxKBModel holds one proxy GxKBModel and
 * forwards each call to it. Proxy results come back either as a single wrapper or as a
 * GXExternalCollection whose ExternalInstance holds the converted proxy list. Arguments that are
 * wrappers are unwrapped by casting their ExternalInstance to the proxy type.
 * SdtGxGroupStructurePart wraps a proxy part the same way but only reads it.
 * gxdomainstyleusercontrols maps names to domain keys and domain keys to message texts.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using GeneXus.Application;
using GeneXus.Utils;

namespace Jalnora.NormeTra
{
    /// <summary>
    /// SdtGxKBModel 
    /// </summary>
	[Serializable]
	public  class SdtGxKBModel : GxUserType, IGxExternalObject
	{
		/// <summary>
		/// Unlike the overload below, this neither assigns context nor calls initialize, yet every
		/// method later passes context to the wrappers and collections it builds.
		/// </summary>
		public SdtGxKBModel( )
		{
         
		}
      
        /// <summary>
        /// context is stored before initialize runs, so initialize could rely on it; initialize is
        /// currently empty.
        /// </summary>
        public SdtGxKBModel (IGxContext context)
        {
            this.context = context;
            initialize();
        }
		
		
		/// <summary>
		/// Looks the key up in a static table shared by all instances; no entries are added to it
		/// here, so a key with no entry yields null, which the cast passes through.
		/// </summary>
		public override string JsonMap(string value)
		{
			// The table is built on the first call instead of at type load, so instances that
			// never map JSON names never allocate it.
			if (mapper == null)
			{
				mapper = new Hashtable();
			}	
			return (string) (mapper[value]);
		}
		/// <summary>
		/// Shows the collection pattern the later list methods repeat: ensure the proxy exists,
		/// create an empty typed collection, fetch the proxy list, convert it with CollectionUtils
		/// and attach it as the collection's ExternalInstance.
		/// </summary>
		public GXExternalCollection<SdtGxKBObject> getorphandocuments( )
		{	     
			// Every member repeats this check, so the proxy is created on first use, and again
			// after ExternalInstance has been set to null.
			if ( GxKBModel_externalReference == null )
			{			                    
				GxKBModel_externalReference = new Jalnora.Elderen.WebIdeProxy.GxKBModel();
			}
			// The type-name and namespace strings name the element wrapper class; in every method
			// they match the generic argument (SdtGxKBObject here, SdtGxCategory, SdtGx_DataStore
			// or SdtGxEnvironment elsewhere).
			GXExternalCollection<SdtGxKBObject> returnGetorphandocuments = new GXExternalCollection<SdtGxKBObject>(context, "SdtGxKBObject", "Jalnora.NormeTra") ;
			List<Jalnora.Elderen.WebIdeProxy.GxKBObject> externalParm2 = GxKBModel_externalReference.GetOrphanDocuments();
			// ConvertToInternal is told the proxy list's type so it can convert the list; the
			// result is cast to IList because ExternalInstance takes the untyped list.
			returnGetorphandocuments.ExternalInstance = (IList)CollectionUtils.ConvertToInternal(typeof(System.Collections.Generic.List<Jalnora.Elderen.WebIdeProxy.GxKBObject>), externalParm2);
			return returnGetorphandocuments ;
		}

		/// <summary>
		/// start and count go to the proxy unchanged; no range or sign check happens here, so
		/// values such as (0, 10) or negative ones are judged by the proxy alone.
		/// </summary>
		public GXExternalCollection<SdtGxKBObject> getlastmodified( int gxTp_start ,
                           int gxTp_count )
		{
         		     
			if ( GxKBModel_externalReference == null )
			{			                    
				GxKBModel_externalReference = new Jalnora.Elderen.WebIdeProxy.GxKBModel();
			}
			GXExternalCollection<SdtGxKBObject> returngetlastmodified = new GXExternalCollection<SdtGxKBObject>(context, "SdtGxKBObject", "Jalnora.NormeTra") ;
			List<Jalnora.Elderen.WebIdeProxy.GxKBObject> externalParm3 = GxKBModel_externalReference.GetLastModified(gxTp_start, gxTp_count);
			returngetlastmodified.ExternalInstance = (IList)CollectionUtils.ConvertToInternal(typeof(System.Collections.Generic.List<Jalnora.Elderen.WebIdeProxy.GxKBObject>), externalParm3);
			return returngetlastmodified ;
		}

		/// <summary>
		/// Same pattern, but the elements are proxy Objects.GxCategory items wrapped as
		/// SdtGxCategory rather than SdtGxKBObject.
		/// </summary>
		public GXExternalCollection<SdtGxCategory> getrootcategories( )
		{	     
			if ( GxKBModel_externalReference == null )
			{			                    
				GxKBModel_externalReference = new Jalnora.Elderen.WebIdeProxy.GxKBModel();
			}
			GXExternalCollection<SdtGxCategory> returnGetrootcategories = new GXExternalCollection<SdtGxCategory>(context, "SdtGxCategory", "Jalnora.NormeTra") ;
			List<Jalnora.Elderen.WebIdeProxy.Objects.GxCategory> externalParm4 = GxKBModel_externalReference.GetRootCategories();
			returnGetrootcategories.ExternalInstance = (IList)CollectionUtils.ConvertToInternal(typeof(System.Collections.Generic.List<Jalnora.Elderen.WebIdeProxy.Objects.GxCategory>), externalParm4);
			return returnGetrootcategories ;
		}

		public GXExternalCollection<SdtGxKBObject> getallobjects( )
		{	     
			if ( GxKBModel_externalReference == null )
			{			                    
				GxKBModel_externalReference = new Jalnora.Elderen.WebIdeProxy.GxKBModel();
			}
			GXExternalCollection<SdtGxKBObject> returnGetallobjects = new GXExternalCollection<SdtGxKBObject>(context, "SdtGxKBObject", "Jalnora.NormeTra") ;
			List<Jalnora.Elderen.WebIdeProxy.GxKBObject> externalParm5 = GxKBModel_externalReference.GetAllObjects();
			returnGetallobjects.ExternalInstance = (IList)CollectionUtils.ConvertToInternal(typeof(System.Collections.Generic.List<Jalnora.Elderen.WebIdeProxy.GxKBObject>), externalParm5);
			return returnGetallobjects ;
		}

		/// <summary>
		/// The type string is forwarded untouched; no trimming or case change happens on this side.
		/// </summary>
		public GXExternalCollection<SdtGxKBObject> getbytype( string gxTp_type )
		{
         		     
			if ( GxKBModel_externalReference == null )
			{			                    
				GxKBModel_externalReference = new Jalnora.Elderen.WebIdeProxy.GxKBModel();
			}
			GXExternalCollection<SdtGxKBObject> returngetbytype = new GXExternalCollection<SdtGxKBObject>(context, "SdtGxKBObject", "Jalnora.NormeTra") ;
			List<Jalnora.Elderen.WebIdeProxy.GxKBObject> externalParm6 = GxKBModel_externalReference.GetByType(gxTp_type);
			returngetbytype.ExternalInstance = (IList)CollectionUtils.ConvertToInternal(typeof(System.Collections.Generic.List<Jalnora.Elderen.WebIdeProxy.GxKBObject>), externalParm6);
			return returngetbytype ;
		}

		/// <summary>
		/// Single-object pattern: the wrapper is created before the lookup and always returned,
		/// with whatever the proxy hands back, null included, as its ExternalInstance.
		/// </summary>
		public SdtGxKBObject getbytypename( string gxTp_type ,
                           string gxTp_name )
		{
         		     
			if ( GxKBModel_externalReference == null )
			{			                    
				GxKBModel_externalReference = new Jalnora.Elderen.WebIdeProxy.GxKBModel();
			}
			SdtGxKBObject returngetbytypename = new SdtGxKBObject(context) ;
			Jalnora.Elderen.WebIdeProxy.GxKBObject externalParm7 = GxKBModel_externalReference.GetByTypeName(gxTp_type, gxTp_name);
			returngetbytypename.ExternalInstance = externalParm7;
			return returngetbytypename ;
		}

		public GXExternalCollection<SdtGxKBObject> getbypartialname( string gxTp_type ,
		                                                             string gxTp_partialname )
		{
         		     
			if ( GxKBModel_externalReference == null )
			{			                    
				GxKBModel_externalReference = new Jalnora.Elderen.WebIdeProxy.GxKBModel();
			}
			GXExternalCollection<SdtGxKBObject> returngetbypartialname = new GXExternalCollection<SdtGxKBObject>(context, "SdtGxKBObject", "Jalnora.NormeTra") ;
			List<Jalnora.Elderen.WebIdeProxy.GxKBObject> externalParm8 = GxKBModel_externalReference.GetByPartialName(gxTp_type, gxTp_partialname);
			returngetbypartialname.ExternalInstance = (IList)CollectionUtils.ConvertToInternal(typeof(System.Collections.Generic.List<Jalnora.Elderen.WebIdeProxy.GxKBObject>), externalParm8);
			return returngetbypartialname ;
		}

		/// <summary>
		/// Uses the single-object pattern: type and name go to the proxy's Create, and its result
		/// becomes the returned wrapper's instance.
		/// </summary>
		public SdtGxKBObject create( string gxTp_type ,
                           string gxTp_name )
		{
         		     
			if ( GxKBModel_externalReference == null )
			{			                    
				GxKBModel_externalReference = new Jalnora.Elderen.WebIdeProxy.GxKBModel();
			}
			SdtGxKBObject returncreate = new SdtGxKBObject(context) ;
			Jalnora.Elderen.WebIdeProxy.GxKBObject externalParm9 = GxKBModel_externalReference.Create(gxTp_type, gxTp_name);
			returncreate.ExternalInstance = externalParm9;
			return returncreate ;
		}

		/// <summary>
		/// Key arguments are unwrapped by casting their ExternalInstance to the proxy GxEntityKey;
		/// a null key throws NullReferenceException and a key wrapping another type throws
		/// InvalidCastException.
		/// </summary>
		public SdtGxKBObject get( SdtGxEntityKey gxTp_key )
		{	     
			if ( GxKBModel_externalReference == null )
			{			                    
				GxKBModel_externalReference = new Jalnora.Elderen.WebIdeProxy.GxKBModel();
			}
			SdtGxKBObject returnget = new SdtGxKBObject(context) ;
			Jalnora.Elderen.WebIdeProxy.GxKBObject externalParm10;
			Jalnora.Elderen.WebIdeProxy.GxEntityKey externalParm11 = (Jalnora.Elderen.WebIdeProxy.GxEntityKey)(gxTp_key.ExternalInstance);
			externalParm10 = GxKBModel_externalReference.Get(externalParm11);
			returnget.ExternalInstance = externalParm10;
			return returnget ;
		}

		/// <summary>
		/// Combines the key unwrap of get with a version id passed straight to the proxy.
		/// </summary>
		public SdtGxKBObject getversion( SdtGxEntityKey gxTp_key ,
                           int gxTp_versionId )
		{
         		     
			if ( GxKBModel_externalReference == null )
			{			                    
				GxKBModel_externalReference = new Jalnora.Elderen.WebIdeProxy.GxKBModel();
			}
			SdtGxKBObject returngetversion = new SdtGxKBObject(context) ;
			Jalnora.Elderen.WebIdeProxy.GxKBObject externalParm12;
			Jalnora.Elderen.WebIdeProxy.GxEntityKey externalParm13 = (Jalnora.Elderen.WebIdeProxy.GxEntityKey)(gxTp_key.ExternalInstance);
			externalParm12 = GxKBModel_externalReference.GetVersion(externalParm13, gxTp_versionId);
			returngetversion.ExternalInstance = externalParm12;
			return returngetversion ;
		}

		/// <summary>
		/// The argument object is unwrapped to a proxy GxKBObject, with the same null and cast
		/// failures as the key methods, before its versions are listed.
		/// </summary>
		public GXExternalCollection<SdtGxKBObject> getversions( SdtGxKBObject gxTp_obj )
		{	     
			if ( GxKBModel_externalReference == null )
			{			                    
				GxKBModel_externalReference = new Jalnora.Elderen.WebIdeProxy.GxKBModel();
			}
			GXExternalCollection<SdtGxKBObject> returnGetversions = new GXExternalCollection<SdtGxKBObject>(context, "SdtGxKBObject", "Jalnora.NormeTra") ;
			List<Jalnora.Elderen.WebIdeProxy.GxKBObject> externalParm14;
			Jalnora.Elderen.WebIdeProxy.GxKBObject externalParm15 = (Jalnora.Elderen.WebIdeProxy.GxKBObject)(gxTp_obj.ExternalInstance);
			externalParm14 = GxKBModel_externalReference.GetVersions(externalParm15);
			returnGetversions.ExternalInstance = (IList)CollectionUtils.ConvertToInternal(typeof(System.Collections.Generic.List<Jalnora.Elderen.WebIdeProxy.GxKBObject>), externalParm14);
			return returnGetversions ;
		}

		/// <summary>
		/// returnHaschildren starts false but is always overwritten by the proxy's answer, so it
		/// never shows when the call fails; a failing call throws instead.
		/// </summary>
		public bool haschildren( SdtGxEntityKey gxTp_key )
		{	     
			if ( GxKBModel_externalReference == null )
			{			                    
				GxKBModel_externalReference = new Jalnora.Elderen.WebIdeProxy.GxKBModel();
			}
			bool returnHaschildren = false ;
			Jalnora.Elderen.WebIdeProxy.GxEntityKey externalParm16 = (Jalnora.Elderen.WebIdeProxy.GxEntityKey)(gxTp_key.ExternalInstance);
			returnHaschildren = (bool)(GxKBModel_externalReference.HasChildren(externalParm16));
			return returnHaschildren ;
		}

		/// <summary>
		/// False when the model has no such property or the value does not fit it.
		/// </summary>
		public bool setpropertyvalue( string gxTp_propName ,
		                              string gxTp_propValue )
		{
			if ( GxKBModel_externalReference == null )
			{
				GxKBModel_externalReference = new Jalnora.Elderen.WebIdeProxy.GxKBModel();
			}
			return GxKBModel_externalReference.SetPropertyValue(gxTp_propName, gxTp_propValue);
		}

		/// <summary>
		/// Same shape as getversions, but the input is an entity key and the elements are the key's
		/// children.
		/// </summary>
		public GXExternalCollection<SdtGxKBObject> getchildren( SdtGxEntityKey gxTp_key )
		{	     
			if ( GxKBModel_externalReference == null )
			{			                    
				GxKBModel_externalReference = new Jalnora.Elderen.WebIdeProxy.GxKBModel();
			}
			GXExternalCollection<SdtGxKBObject> returnGetchildren = new GXExternalCollection<SdtGxKBObject>(context, "SdtGxKBObject", "Jalnora.NormeTra") ;
			List<Jalnora.Elderen.WebIdeProxy.GxKBObject> externalParm17;
			Jalnora.Elderen.WebIdeProxy.GxEntityKey externalParm18 = (Jalnora.Elderen.WebIdeProxy.GxEntityKey)(gxTp_key.ExternalInstance);
			externalParm17 = GxKBModel_externalReference.GetChildren(externalParm18);
			returnGetchildren.ExternalInstance = (IList)CollectionUtils.ConvertToInternal(typeof(System.Collections.Generic.List<Jalnora.Elderen.WebIdeProxy.GxKBObject>), externalParm17);
			return returnGetchildren ;
		}

		/// <summary>
		/// Single-object pattern with no argument; the proxy decides which object counts as the
		/// root.
		/// </summary>
		public SdtGxKBObject getroot( )
		{	     
			if ( GxKBModel_externalReference == null )
			{			                    
				GxKBModel_externalReference = new Jalnora.Elderen.WebIdeProxy.GxKBModel();
			}
			SdtGxKBObject returngetroot = new SdtGxKBObject(context) ;
			Jalnora.Elderen.WebIdeProxy.GxKBObject externalParm19 = GxKBModel_externalReference.GetRoot();
			returngetroot.ExternalInstance = externalParm19;
			return returngetroot ;
		}

		/// <summary>
		/// Elements are proxy Gx_DataStore items wrapped as SdtGx_DataStore.
		/// </summary>
		public GXExternalCollection<SdtGx_DataStore> getdatastores( )
		{	     
			if ( GxKBModel_externalReference == null )
			{			                    
				GxKBModel_externalReference = new Jalnora.Elderen.WebIdeProxy.GxKBModel();
			}
			GXExternalCollection<SdtGx_DataStore> returnGetdatastores = new GXExternalCollection<SdtGx_DataStore>(context, "SdtGx_DataStore", "Jalnora.NormeTra") ;
			List<Jalnora.Elderen.WebIdeProxy.Gx_DataStore> externalParm20 = GxKBModel_externalReference.GetDataStores();
			returnGetdatastores.ExternalInstance = (IList)CollectionUtils.ConvertToInternal(typeof(System.Collections.Generic.List<Jalnora.Elderen.WebIdeProxy.Gx_DataStore>), externalParm20);
			return returnGetdatastores ;
		}

		/// <summary>
		/// The proxy result is assigned straight to ExternalInstance without a typed local; the
		/// category id is forwarded unchecked.
		/// </summary>
		public SdtGx_DataStore getdatastore( int gxTp_categoryId )
		{
			if ( GxKBModel_externalReference == null )
			{
				GxKBModel_externalReference = new Jalnora.Elderen.WebIdeProxy.GxKBModel();
			}
			SdtGx_DataStore returngetdatastore = new SdtGx_DataStore(context) ;
			returngetdatastore.ExternalInstance = GxKBModel_externalReference.GetDataStore(gxTp_categoryId);
			return returngetdatastore ;
		}

		/// <summary>
		/// The guid stays a string here and is not parsed, so its format is checked, if at all, by
		/// the proxy.
		/// </summary>
		public SdtGxKBObject getbyguid( string gxTp_guid )
		{
			if ( GxKBModel_externalReference == null )
			{
				GxKBModel_externalReference = new Jalnora.Elderen.WebIdeProxy.GxKBModel();
			}
			SdtGxKBObject returngetbyguid = new SdtGxKBObject(context) ;
			returngetbyguid.ExternalInstance = GxKBModel_externalReference.GetByGuid(gxTp_guid);
			return returngetbyguid ;
		}

		/// <summary>
		/// Proxy Gx_Environment items are wrapped as SdtGxEnvironment; the same element pairing is
		/// used by the three key-based environment lists below.
		/// </summary>
		public GXExternalCollection<SdtGxEnvironment> getenvironmentobjects( )
		{	     
			if ( GxKBModel_externalReference == null )
			{			                    
				GxKBModel_externalReference = new Jalnora.Elderen.WebIdeProxy.GxKBModel();
			}
			GXExternalCollection<SdtGxEnvironment> returnGetenvironmentobjects = new GXExternalCollection<SdtGxEnvironment>(context, "SdtGxEnvironment", "Jalnora.NormeTra") ;
			List<Jalnora.Elderen.WebIdeProxy.Gx_Environment> externalParm21 = GxKBModel_externalReference.GetEnvironmentObjects();
			returnGetenvironmentobjects.ExternalInstance = (IList)CollectionUtils.ConvertToInternal(typeof(System.Collections.Generic.List<Jalnora.Elderen.WebIdeProxy.Gx_Environment>), externalParm21);
			return returnGetenvironmentobjects ;
		}

		/// <summary>
		/// The id string is forwarded as given and the result wrapped in an SdtGxEnvironment.
		/// </summary>
		public SdtGxEnvironment getenvironment( string gxTp_id )
		{	     
			if ( GxKBModel_externalReference == null )
			{			                    
				GxKBModel_externalReference = new Jalnora.Elderen.WebIdeProxy.GxKBModel();
			}
			SdtGxEnvironment returngetenvironment = new SdtGxEnvironment(context) ;
			Jalnora.Elderen.WebIdeProxy.Gx_Environment externalParm22 = GxKBModel_externalReference.GetEnvironment(gxTp_id);
			returngetenvironment.ExternalInstance = externalParm22;
			return returngetenvironment ;
		}

		/// <summary>
		/// Returns an SdtGxEnvironment wrapper, the same wrapper type getenvironment uses, around
		/// the proxy's KB properties object.
		/// </summary>
		public SdtGxEnvironment getkbproperties( )
		{	     
			if ( GxKBModel_externalReference == null )
			{			                    
				GxKBModel_externalReference = new Jalnora.Elderen.WebIdeProxy.GxKBModel();
			}
			SdtGxEnvironment returngetkbproperties = new SdtGxEnvironment(context) ;
			Jalnora.Elderen.WebIdeProxy.Gx_Environment externalParm23 = GxKBModel_externalReference.GetKBProperties();
			returngetkbproperties.ExternalInstance = externalParm23;
			return returngetkbproperties ;
		}

		/// <summary>
		/// Same as getkbproperties but filled from the proxy's version properties.
		/// </summary>
		public SdtGxEnvironment getversionproperties( )
		{	     
			if ( GxKBModel_externalReference == null )
			{			                    
				GxKBModel_externalReference = new Jalnora.Elderen.WebIdeProxy.GxKBModel();
			}
			SdtGxEnvironment returngetversionproperties = new SdtGxEnvironment(context) ;
			Jalnora.Elderen.WebIdeProxy.Gx_Environment externalParm24 = GxKBModel_externalReference.GetVersionProperties();
			returngetversionproperties.ExternalInstance = externalParm24;
			return returngetversionproperties ;
		}

		/// <summary>
		/// Gives SdtGxKBObject elements, not SdtGxCategory; getallcategories below differs only in
		/// which proxy method fills the list.
		/// </summary>
		public GXExternalCollection<SdtGxKBObject> getcategories( string gxTp_type )
		{
         		     
			if ( GxKBModel_externalReference == null )
			{			                    
				GxKBModel_externalReference = new Jalnora.Elderen.WebIdeProxy.GxKBModel();
			}
			GXExternalCollection<SdtGxKBObject> returnGetcategories = new GXExternalCollection<SdtGxKBObject>(context, "SdtGxKBObject", "Jalnora.NormeTra") ;
			List<Jalnora.Elderen.WebIdeProxy.GxKBObject> externalParm25 = GxKBModel_externalReference.GetCategories(gxTp_type);
			returnGetcategories.ExternalInstance = (IList)CollectionUtils.ConvertToInternal(typeof(System.Collections.Generic.List<Jalnora.Elderen.WebIdeProxy.GxKBObject>), externalParm25);
			return returnGetcategories ;
		}

		public GXExternalCollection<SdtGxKBObject> getallcategories( string gxTp_type )
		{
         		     
			if ( GxKBModel_externalReference == null )
			{			                    
				GxKBModel_externalReference = new Jalnora.Elderen.WebIdeProxy.GxKBModel();
			}
			GXExternalCollection<SdtGxKBObject> returnGetallcategories = new GXExternalCollection<SdtGxKBObject>(context, "SdtGxKBObject", "Jalnora.NormeTra") ;
			List<Jalnora.Elderen.WebIdeProxy.GxKBObject> externalParm26 = GxKBModel_externalReference.GetAllCategories(gxTp_type);
			returnGetallcategories.ExternalInstance = (IList)CollectionUtils.ConvertToInternal(typeof(System.Collections.Generic.List<Jalnora.Elderen.WebIdeProxy.GxKBObject>), externalParm26);
			return returnGetallcategories ;
		}

		/// <summary>
		/// Takes no argument, so the list depends only on the proxy's own state.
		/// </summary>
		public GXExternalCollection<SdtGxKBObject> getreferences( )
		{	     
			if ( GxKBModel_externalReference == null )
			{			                    
				GxKBModel_externalReference = new Jalnora.Elderen.WebIdeProxy.GxKBModel();
			}
			GXExternalCollection<SdtGxKBObject> returnGetreferences = new GXExternalCollection<SdtGxKBObject>(context, "SdtGxKBObject", "Jalnora.NormeTra") ;
			List<Jalnora.Elderen.WebIdeProxy.GxKBObject> externalParm27 = GxKBModel_externalReference.GetReferences();
			returnGetreferences.ExternalInstance = (IList)CollectionUtils.ConvertToInternal(typeof(System.Collections.Generic.List<Jalnora.Elderen.WebIdeProxy.GxKBObject>), externalParm27);
			return returnGetreferences ;
		}

		/// <summary>
		/// This and getversionenvironmentobject follow the single-object pattern with no argument.
		/// </summary>
		public SdtGxEnvironment getrootenvironmentobject( )
		{	     
			if ( GxKBModel_externalReference == null )
			{			                    
				GxKBModel_externalReference = new Jalnora.Elderen.WebIdeProxy.GxKBModel();
			}
			SdtGxEnvironment returngetrootenvironmentobject = new SdtGxEnvironment(context) ;
			Jalnora.Elderen.WebIdeProxy.Gx_Environment externalParm28 = GxKBModel_externalReference.GetRootEnvironmentObject();
			returngetrootenvironmentobject.ExternalInstance = externalParm28;
			return returngetrootenvironmentobject ;
		}

		public SdtGxEnvironment getversionenvironmentobject( )
		{	     
			if ( GxKBModel_externalReference == null )
			{			                    
				GxKBModel_externalReference = new Jalnora.Elderen.WebIdeProxy.GxKBModel();
			}
			SdtGxEnvironment returngetversionenvironmentobject = new SdtGxEnvironment(context) ;
			Jalnora.Elderen.WebIdeProxy.Gx_Environment externalParm29 = GxKBModel_externalReference.GetVersionEnvironmentObject();
			returngetversionenvironmentobject.ExternalInstance = externalParm29;
			return returngetversionenvironmentobject ;
		}

		/// <summary>
		/// This and the next two methods differ only in the proxy call: each unwraps the key,
		/// fetches a Gx_Environment list and wraps it as an SdtGxEnvironment collection.
		/// </summary>
		public GXExternalCollection<SdtGxEnvironment> getgeneratorsenvironmentobjects( SdtGxEntityKey gxTp_key )
		{	     
			if ( GxKBModel_externalReference == null )
			{			                    
				GxKBModel_externalReference = new Jalnora.Elderen.WebIdeProxy.GxKBModel();
			}
			GXExternalCollection<SdtGxEnvironment> returnGetgeneratorsenvironmentobjects = new GXExternalCollection<SdtGxEnvironment>(context, "SdtGxEnvironment", "Jalnora.NormeTra") ;
			List<Jalnora.Elderen.WebIdeProxy.Gx_Environment> externalParm30;
			Jalnora.Elderen.WebIdeProxy.GxEntityKey externalParm31 = (Jalnora.Elderen.WebIdeProxy.GxEntityKey)(gxTp_key.ExternalInstance);
			externalParm30 = GxKBModel_externalReference.GetGeneratorsEnvironmentObjects(externalParm31);
			returnGetgeneratorsenvironmentobjects.ExternalInstance = (IList)CollectionUtils.ConvertToInternal(typeof(System.Collections.Generic.List<Jalnora.Elderen.WebIdeProxy.Gx_Environment>), externalParm30);
			return returnGetgeneratorsenvironmentobjects ;
		}

		public GXExternalCollection<SdtGxEnvironment> getdatastoresenvironmentobjects( SdtGxEntityKey gxTp_key )
		{	     
			if ( GxKBModel_externalReference == null )
			{			                    
				GxKBModel_externalReference = new Jalnora.Elderen.WebIdeProxy.GxKBModel();
			}
			GXExternalCollection<SdtGxEnvironment> returnGetdatastoresenvironmentobjects = new GXExternalCollection<SdtGxEnvironment>(context, "SdtGxEnvironment", "Jalnora.NormeTra") ;
			List<Jalnora.Elderen.WebIdeProxy.Gx_Environment> externalParm32;
			Jalnora.Elderen.WebIdeProxy.GxEntityKey externalParm33 = (Jalnora.Elderen.WebIdeProxy.GxEntityKey)(gxTp_key.ExternalInstance);
			externalParm32 = GxKBModel_externalReference.GetDataStoresEnvironmentObjects(externalParm33);
			returnGetdatastoresenvironmentobjects.ExternalInstance = (IList)CollectionUtils.ConvertToInternal(typeof(System.Collections.Generic.List<Jalnora.Elderen.WebIdeProxy.Gx_Environment>), externalParm32);
			return returnGetdatastoresenvironmentobjects ;
		}

		public GXExternalCollection<SdtGxEnvironment> getdeploymentunitsenvironmentobjects( SdtGxEntityKey gxTp_key )
		{	     
			if ( GxKBModel_externalReference == null )
			{			                    
				GxKBModel_externalReference = new Jalnora.Elderen.WebIdeProxy.GxKBModel();
			}
			GXExternalCollection<SdtGxEnvironment> returnGetdeploymentunitsenvironmentobjects = new GXExternalCollection<SdtGxEnvironment>(context, "SdtGxEnvironment", "Jalnora.NormeTra") ;
			List<Jalnora.Elderen.WebIdeProxy.Gx_Environment> externalParm34;
			Jalnora.Elderen.WebIdeProxy.GxEntityKey externalParm35 = (Jalnora.Elderen.WebIdeProxy.GxEntityKey)(gxTp_key.ExternalInstance);
			externalParm34 = GxKBModel_externalReference.GetDeploymentUnitsEnvironmentObjects(externalParm35);
			returnGetdeploymentunitsenvironmentobjects.ExternalInstance = (IList)CollectionUtils.ConvertToInternal(typeof(System.Collections.Generic.List<Jalnora.Elderen.WebIdeProxy.Gx_Environment>), externalParm34);
			return returnGetdeploymentunitsenvironmentobjects ;
		}

		/// <summary>
		/// The proxy's string is returned as is, with no null-to-empty conversion on this side.
		/// </summary>
		public string getpropertyvalue( string gxTp_name )
		{	     
			if ( GxKBModel_externalReference == null )
			{			                    
				GxKBModel_externalReference = new Jalnora.Elderen.WebIdeProxy.GxKBModel();
			}
			return GxKBModel_externalReference.GetPropertyValue(gxTp_name) ;
		}

		/// <summary>
		/// Read-only, and reading it creates the proxy when none exists, so even the Id and Name
		/// getters can construct a model.
		/// </summary>
		public  int gxTpr_Id
		{
			get {
				if ( GxKBModel_externalReference == null )
				{			                    
					GxKBModel_externalReference = new Jalnora.Elderen.WebIdeProxy.GxKBModel();
				}
				return GxKBModel_externalReference.ID ;
			}

		}

		public  string gxTpr_Name
		{
			get {
				if ( GxKBModel_externalReference == null )
				{			                    
					GxKBModel_externalReference = new Jalnora.Elderen.WebIdeProxy.GxKBModel();
				}
				return GxKBModel_externalReference.Name ;
			}

		}

      	/// <summary>
      	/// The getter never returns null, because it creates a proxy when the field is empty; the
      	/// setter replaces the proxy all later calls use.
      	/// </summary>
      	public  Object ExternalInstance
      	{
      	   	get
      	   	{
				if ( GxKBModel_externalReference == null )
				{			                    
					GxKBModel_externalReference = new Jalnora.Elderen.WebIdeProxy.GxKBModel();
				}
				return GxKBModel_externalReference;
      	   	}

			set
			{
         			// A value of another type throws InvalidCastException; null is accepted, and
         			// the next access then creates a new proxy.
         			GxKBModel_externalReference = (Jalnora.Elderen.WebIdeProxy.GxKBModel)value;
			}
		}

		/// <summary>
		/// Called only by the context constructor; it does nothing, so an instance made with either
		/// constructor starts with the same state.
		/// </summary>
		public  void initialize( )
		{
		}

		private static Hashtable mapper;
		/// <summary>
		/// The one proxy every member forwards to; null until first use or an ExternalInstance
		/// assignment.
		/// </summary>
		protected Jalnora.Elderen.WebIdeProxy.GxKBModel GxKBModel_externalReference=null ;
	}
}
namespace Jalnora.NormeTra
{
	#region Generated Domain implementation
	/// <summary>
	/// getValue turns a name into a domain key, getDescription turns a domain key into a message
	/// text, and getValues lists the keys; for example getValue("ButtonTable") gives
	/// "buttonsTable", whose description text is "Button Table".
	/// </summary>
	public class gxdomainstyleusercontrols
	{

		/// <summary>
		/// Keys are the domain values and values are the texts given to the context's GetMessage;
		/// one key, "User Controls", contains a space, unlike the rest.
		/// </summary>
		private static Hashtable domain = new Hashtable()
		{
			{"UserControlsTitle", "User Controls Title"},
			{"UserControlsFromMarketplace", "User Controls From Marketplace"},
			{"SectionUserControlsFromMarketplaceHidden", "Section User Controls From Marketplace Hidden"},
			{"User Controls", "User Controls General Category"},
			{"UserControlsNameGridText", "User Controls Name Grid Text"},
			{"SectionUserControlsFromMarketplaceVisible", "Section User Controls From Marketplace Visible"},
			{"buttonsTable", "Button Table"},
			{"UserControlsCategoryTitle", "User Controls Category Title"},
			{"UserControlsGrid", "User Controls Grid"},
			{"UserControlsVersion", "User Controls Version"},
			{"UserControlsTableGrid", "User Controls Table Grid"},
			{"UserControlIcon", "User Control Icon"}
		};

		/// <summary>
		/// A key with no entry still yields a call to GetMessage, with an empty text, rather than
		/// null or an exception.
		/// </summary>
		public static string getDescription(IGxContext context, string key)
		{
			// Null becomes the empty string and other keys are trimmed, so " buttonsTable " finds
			// the "buttonsTable" entry and a null key never reaches the Hashtable indexer.
			string skey =  key == null ? "" : StringUtil.Trim( key);
			// The Hashtable indexer yields null for a missing key, which becomes "", so an unknown
			// key maps to an empty text.
			string value = (string)(domain[skey]==null?"":domain[skey]);
			// The text goes through the context's message lookup, so the result can differ from
			// the stored text, depending on what GetMessage returns for it.
			return context.GetMessage( value, "");
		}

		/// <summary>
		/// Returns the domain keys, not their texts, so "buttonsTable" and "User Controls" appear
		/// as keys; each call builds a new collection.
		/// </summary>
		public static GxSimpleCollection<string> getValues()
		{
			GxSimpleCollection<string> value = new GxSimpleCollection<string>();
			System.Collections.ArrayList keys =  new System.Collections.ArrayList(domain.Keys);
			// Hashtable enumeration order is not fixed, so the keys are copied to an ArrayList and
			// sorted to give callers a stable order.
			keys.Sort();
			foreach(string key in keys)
			{
				value.Add(key);
			}
			return value;
		}

		/// <summary>
		/// Built on the first getValue call; it maps names to domain keys, and every value it holds
		/// is a key of domain.
		/// </summary>
		private static System.Collections.Hashtable domainMap;

		/// <summary>
		/// Synchronized on a static method locks on the type, so concurrent first calls cannot both
		/// build the map at once.
		/// </summary>
		[MethodImpl(MethodImplOptions.Synchronized)]
		public static String getValue(String key)
		{
			// The map is filled only once; later calls skip straight to the lookup.
			if (domainMap == null )
			{
				domainMap = new System.Collections.Hashtable();
				domainMap["UserControlsTitle"] = "UserControlsTitle";
				domainMap["UserControlsFromMarketplace"] = "UserControlsFromMarketplace";
				domainMap["SectionUserControlsFromMarketplaceHidden"] = "SectionUserControlsFromMarketplaceHidden";
				// One of two entries whose name and domain key differ: the name
				// "UserControlsGeneralCategory" maps to the key "User Controls".
				domainMap["UserControlsGeneralCategory"] = "User Controls";
				domainMap["UserControlsNameGridText"] = "UserControlsNameGridText";
				domainMap["SectionUserControlsFromMarketplaceVisible"] = "SectionUserControlsFromMarketplaceVisible";
				// The other differing entry: "ButtonTable" maps to "buttonsTable"; the remaining
				// names map to themselves.
				domainMap["ButtonTable"] = "buttonsTable";
				domainMap["UserControlsCategoryTitle"] = "UserControlsCategoryTitle";
				domainMap["UserControlsGrid"] = "UserControlsGrid";
				domainMap["UserControlsVersion"] = "UserControlsVersion";
				domainMap["UserControlsTableGrid"] = "UserControlsTableGrid";
				domainMap["UserControlIcon"] = "UserControlIcon";
			}	
			// An unknown name returns null, while a null name throws ArgumentNullException from
			// the Hashtable indexer; unlike getDescription, the key is not trimmed.
			return (string) domainMap[key];
		}

	}
#endregion
}
namespace Jalnora.NormeTra
{
	/// <summary>
	/// SdtGxGroupStructurePart
	/// </summary>
	[Serializable]
	public  class SdtGxGroupStructurePart : GxUserType, IGxExternalObject
	{
		/// <summary>
		/// Leaves context unassigned and skips initialize, yet the two properties below pass
		/// context to the wrappers they build.
		/// </summary>
		public SdtGxGroupStructurePart( )
		{
         
		}
		
        public SdtGxGroupStructurePart (IGxContext context)
        {
            this.context = context;
            initialize();
        }

		
		/// <summary>
		/// Works like SdtGxKBModel.JsonMap, but with its own static table, shared by all part
		/// instances.
		/// </summary>
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}	
			return (string) (mapper[value]);
		}
		
		private static Hashtable mapper;

		/// <summary>
		/// Unlike SdtGxKBModel, nothing here creates the proxy, so ExternalInstance must be set
		/// before this property or gxTpr_Ownerkey is read, or a NullReferenceException follows.
		/// </summary>
		public  GXExternalCollection<SdtGxGroupMember> gxTpr_Members
		{
			get {
				// Each read builds a new collection from the proxy's current Members list, so two
				// reads return separate wrapper objects.
				GXExternalCollection<SdtGxGroupMember> returnmembers = new GXExternalCollection<SdtGxGroupMember>(context, "SdtGxGroupMember", "Jalnora.NormeTra") ;
				List<Jalnora.Elderen.WebIdeProxy.Parts.GxGroupMember> externalParm36 = GxGroupStructurePart_externalReference.Members;
				returnmembers.ExternalInstance = (IList)CollectionUtils.ConvertToInternal(typeof(System.Collections.Generic.List<Jalnora.Elderen.WebIdeProxy.Parts.GxGroupMember>), externalParm36);
				return returnmembers ;
			}

		}

		public  SdtGxEntityKey gxTpr_Ownerkey
		{
			get {
				SdtGxEntityKey returnownerKey = new SdtGxEntityKey(context) ;
				// OwnerKey is read through the GxKBObjectPart type, and the key is wrapped in a
				// new SdtGxEntityKey on every read.
				Jalnora.Elderen.WebIdeProxy.GxEntityKey externalParm37 = ((Jalnora.Elderen.WebIdeProxy.GxKBObjectPart)GxGroupStructurePart_externalReference).OwnerKey;
				returnownerKey.ExternalInstance = externalParm37;
				return returnownerKey ;
			}

		}

      	/// <summary>
      	/// The getter returns the field as it is and can return null, unlike SdtGxKBModel's
      	/// version, which creates a proxy.
      	/// </summary>
      	public  Object ExternalInstance
      	{
      	   	get
      	   	{
				return GxGroupStructurePart_externalReference;
      	   	}

			set
			{
         			// A value of another type throws InvalidCastException; null leaves the part
         			// unset again.
         			GxGroupStructurePart_externalReference = (Jalnora.Elderen.WebIdeProxy.Parts.GxGroupStructurePart)value;
			}
		}

		public  void initialize( )
		{
		}

		/// <summary>
		/// Set only through ExternalInstance; both properties read it without a null check.
		/// </summary>
		protected Jalnora.Elderen.WebIdeProxy.Parts.GxGroupStructurePart GxGroupStructurePart_externalReference=null ;
	}
}
