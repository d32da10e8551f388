/*
 * Gives GeneXus code access to a KB catalog. Callers can look KBs up by name, check whether one
 * exists, add, remove or delete KBs, and load the catalog. They can also list KBs, either all of
 * them, by a set of names, or by recent change. Results from the proxy are wrapped as SdtKBEO
 * objects, or as collections of them bound to this context. GeneXus string collections are
 * converted to List<string> before they are passed on.
 */
using System;
using System.Collections;
 
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;

namespace Jalnora.NormeTra {
	[Serializable]
	public class SdtKBCatalogExt : GxUserType, IGxExternalObject
	{
		public SdtKBCatalogExt( )
		{
		}

		public SdtKBCatalogExt( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		#region Json
		private static Hashtable mapper;
		/// <summary>
		/// Returns null for any key, since the static mapper stays empty.
		/// </summary>
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}

			return (string)mapper[value]; ;
		}
		#endregion
public SdtKBEO getbyname( String gxTp_name )
		{
			// A new SdtKBEO is built on every call and given whatever GetByName returns for the
			// name.
			SdtKBEO returntb = new SdtKBEO(context);
			Jalnora.Elderen.WebIdeProxy.KB externalParm0;
			externalParm0 = Jalnora.Elderen.WebIdeProxy.KBCatalog.GetByName(gxTp_name);
			returntb.ExternalInstance = externalParm0;
			return returntb;
		}

		public bool exist( String gxTp_name )
		{
			bool returnValue = false;
			// The false default is always overwritten by the catalog's answer.
			returnValue = Jalnora.Elderen.WebIdeProxy.KBCatalog.Exist(gxTp_name);
			return returnValue;
		}

		/// <summary>
		/// Only removal and adding use the instance reference; deletion, lookups and the start-up load
		/// call static members.
		/// </summary>
		public void removekb( String gxTp_kbName )
		{
			if ( KBCatalogExt_externalReference == null )
			{
				// Creates a default KBCatalog instance on first use unless one was injected; addkb
				// uses the same instance.
				KBCatalogExt_externalReference = new Jalnora.Elderen.WebIdeProxy.KBCatalog();
			}
			KBCatalogExt_externalReference.RemoveKb(gxTp_kbName);
			return  ;
		}

		public void addkb( String gxTp_name ,
		                   String gxTp_location )
		{
			if ( KBCatalogExt_externalReference == null )
			{
				KBCatalogExt_externalReference = new Jalnora.Elderen.WebIdeProxy.KBCatalog();
			}
			KBCatalogExt_externalReference.AddKb(gxTp_name, gxTp_location);
			return  ;
		}

		public void initializewithgxquerycatalog( )
		{
			Jalnora.Elderen.WebIdeProxy.KBCatalog.InitializeWithGXqueryCatalog();
			return  ;
		}

		public void deletekb( String gxTp_kbname ,
		                             String gxTp_user )
		{
			// Both strings go unchanged to the static DeleteKB, and no instance is created.
			Jalnora.Elderen.WebIdeProxy.KBCatalog.DeleteKB(gxTp_kbname, gxTp_user);
			return  ;
		}

		public GXExternalCollection<SdtKBEO> getkbsbyname( GxSimpleCollection<String> gxTp_kbnames )
		{
			GXExternalCollection<SdtKBEO> returntb = new GXExternalCollection<SdtKBEO>(context, "SdtKBEO", "Jalnora.NormeTra");
			System.Collections.Generic.List<Jalnora.Elderen.WebIdeProxy.KB> externalParm1;
			// The GeneXus string collection is converted to a List<string> for the proxy; a null
			// gxTp_kbnames throws NullReferenceException.
			System.Collections.Generic.List<System.String> externalParm2 = (System.Collections.Generic.List<System.String>) CollectionUtils.ConvertToExternal(typeof( System.Collections.Generic.List<System.String>), gxTp_kbnames.ExternalInstance);
			externalParm1 = Jalnora.Elderen.WebIdeProxy.KBCatalog.GetKBsByName(externalParm2);
			returntb.ExternalInstance = (IList) CollectionUtils.ConvertToInternal(typeof( System.Collections.Generic.List<Jalnora.Elderen.WebIdeProxy.KB>), externalParm1);
			return returntb;
		}

		public GXExternalCollection<SdtKBEO> getrecentlychangedkbs( GxSimpleCollection<String> gxTp_kbnames )
		{
			GXExternalCollection<SdtKBEO> returntb = new GXExternalCollection<SdtKBEO>(context, "SdtKBEO", "Jalnora.NormeTra");
			System.Collections.Generic.List<Jalnora.Elderen.WebIdeProxy.KB> externalParm3;
			System.Collections.Generic.List<System.String> externalParm4 = (System.Collections.Generic.List<System.String>) CollectionUtils.ConvertToExternal(typeof( System.Collections.Generic.List<System.String>), gxTp_kbnames.ExternalInstance);
			// Same conversion as getkbsbyname; the catalog's GetRecentlyChangedKBs decides which
			// KBs come back.
			externalParm3 = Jalnora.Elderen.WebIdeProxy.KBCatalog.GetRecentlyChangedKBs(externalParm4);
			returntb.ExternalInstance = (IList) CollectionUtils.ConvertToInternal(typeof( System.Collections.Generic.List<Jalnora.Elderen.WebIdeProxy.KB>), externalParm3);
			return returntb;
		}

		public GXExternalCollection<SdtKBEO> gxTpr_Kbcollection
		{
			get {
				GXExternalCollection<SdtKBEO> intValue = new GXExternalCollection<SdtKBEO>(context, "SdtKBEO", "Jalnora.NormeTra");
				// Read from the static KBCollection on each access, so no instance is created and
				// the result reflects the catalog at the moment of the read.
				System.Collections.Generic.List<Jalnora.Elderen.WebIdeProxy.KB> externalParm5 = Jalnora.Elderen.WebIdeProxy.KBCatalog.KBCollection;
				intValue.ExternalInstance = (IList) CollectionUtils.ConvertToInternal(typeof( System.Collections.Generic.List<Jalnora.Elderen.WebIdeProxy.KB>), externalParm5);;
				return intValue;
			}
		}

		public object ExternalInstance
		{
			get {
				if ( KBCatalogExt_externalReference == null )
				{
					KBCatalogExt_externalReference = new Jalnora.Elderen.WebIdeProxy.KBCatalog();
				}
				return KBCatalogExt_externalReference;
			}
			set {
				// Injected values must be KBCatalog instances; anything else throws
				// InvalidCastException.
				KBCatalogExt_externalReference = (Jalnora.Elderen.WebIdeProxy.KBCatalog)(value);
			}
		}

		public void initialize( )
		{
			return  ;
		}



		#region ExternalReferences

		protected Jalnora.Elderen.WebIdeProxy.KBCatalog KBCatalogExt_externalReference=null ;
		#endregion


	}

}
