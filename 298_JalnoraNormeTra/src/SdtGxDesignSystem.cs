/*
 * Wraps a design-system knowledge-base object proxy so generated code can fetch, version, save and
 * inspect it. Every member first makes sure a proxy exists, building a default one when none was
 * set, and then calls it. Argument wrappers are unwrapped through their ExternalInstance before
 * the call, and object results come back inside new wrappers that share this context. A usual path
 * is @get or getversion to obtain a wrapper around the returned proxy, then reading Styles, Tokens
 * or Documentation from it, then save on that same wrapper.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Services;
using GeneXus.Utils;
namespace Jalnora.NormeTra
{
	[ Serializable]
	public  class SdtGxDesignSystem : GxUserType, GeneXus.Utils.IGxExternalObject
	{
		private static Hashtable mapper;
		/// <summary>
		/// Backing proxy used by every member; null until first use or until ExternalInstance is
		/// set.
		/// </summary>
		protected Jalnora.Elderen.WebIdeProxy.Objects.GxDesignSystem GxDesignSystem_externalReference=null;
		public  SdtGxDesignSystem()
		{
		}

		public  SdtGxDesignSystem( IGxContext context )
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
		public Object ExternalInstance
		{
			get {
				if (GxDesignSystem_externalReference == null )
				{
					GxDesignSystem_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxDesignSystem();
				}
				return GxDesignSystem_externalReference;
			}
			set {
				GxDesignSystem_externalReference = (Jalnora.Elderen.WebIdeProxy.Objects.GxDesignSystem)value;
			}

		}
		public  SdtGxDesignSystem @get(  SdtGxKBModel gxTp_model ,  SdtGxEntityKey gxTp_key )
		{
			if (GxDesignSystem_externalReference == null )
			{
				GxDesignSystem_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxDesignSystem();
			}
			SdtGxDesignSystem returnobject;
			returnobject = new SdtGxDesignSystem(context);
			Jalnora.Elderen.WebIdeProxy.Objects.GxDesignSystem externalParm12;
			// Get is called on this instance's proxy, so calling @get on a bare wrapper first
			// builds a default proxy only to call Get on it. The result goes into a new
			// SdtGxDesignSystem, and this wrapper's own reference is not replaced. A null model or
			// key wrapper throws NullReferenceException when its ExternalInstance is read.
			externalParm12 = GxDesignSystem_externalReference.Get((Jalnora.Elderen.WebIdeProxy.GxKBModel)gxTp_model.ExternalInstance,
			(Jalnora.Elderen.WebIdeProxy.GxEntityKey)gxTp_key.ExternalInstance);
			returnobject.ExternalInstance = externalParm12;
			return returnobject ;
		}

		public  SdtGxDesignSystem getversion(  SdtGxKBModel gxTp_model ,  SdtGxEntityKey gxTp_key ,  int gxTp_versionId )
		{
			if (GxDesignSystem_externalReference == null )
			{
				GxDesignSystem_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxDesignSystem();
			}
			SdtGxDesignSystem returnobject;
			returnobject = new SdtGxDesignSystem(context);
			Jalnora.Elderen.WebIdeProxy.Objects.GxDesignSystem externalParm13;
			// Same flow as @get, with gxTp_versionId passed through untouched as the third
			// argument; for example, 3 reaches GetVersion as 3.
			externalParm13 = GxDesignSystem_externalReference.GetVersion((Jalnora.Elderen.WebIdeProxy.GxKBModel)gxTp_model.ExternalInstance,
			(Jalnora.Elderen.WebIdeProxy.GxEntityKey)gxTp_key.ExternalInstance,
			gxTp_versionId);
			returnobject.ExternalInstance = externalParm13;
			return returnobject ;
		}

		/// <summary>
		/// Save is reached through the GxKBObject type of the proxy. On a wrapper whose proxy was
		/// never set, it runs on the default object built just above.
		/// </summary>
		public void save( )
		{
			if (GxDesignSystem_externalReference == null )
			{
				GxDesignSystem_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxDesignSystem();
			}
			((Jalnora.Elderen.WebIdeProxy.GxKBObject)GxDesignSystem_externalReference).Save();
			return  ;
		}

		public  SdtGxKBObject asgxkbobject( )
		{
			if (GxDesignSystem_externalReference == null )
			{
				GxDesignSystem_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxDesignSystem();
			}
			SdtGxKBObject returnobject;
			returnobject = new SdtGxKBObject(context);
			Jalnora.Elderen.WebIdeProxy.GxKBObject externalParm14;
			// The result is wrapped in a new SdtGxKBObject, so generic knowledge-base code can
			// take this design system without knowing its concrete type.
			externalParm14 = GxDesignSystem_externalReference.asGxKBObject();
			returnobject.ExternalInstance = externalParm14;
			return returnobject ;
		}

		/// <summary>
		/// Each read builds a new wrapper around the proxy's current Styles value, so two reads
		/// yield two distinct SdtGxStylesPart objects over whatever Styles returns. Tokens and
		/// Documentation below follow the same pattern, and none of the three has a setter.
		/// </summary>
		public  SdtGxStylesPart gxTpr_Styles
		{
			get { 
				if (GxDesignSystem_externalReference == null )
				{
					GxDesignSystem_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxDesignSystem();
				}
				SdtGxStylesPart returntb;
				returntb = new SdtGxStylesPart(context);
				Jalnora.Elderen.WebIdeProxy.Parts.GxStylesPart externalParm15;
				externalParm15 = GxDesignSystem_externalReference.Styles;
				returntb.ExternalInstance = externalParm15;
				return returntb;
			}
		}
		public  SdtGxTokensPart gxTpr_Tokens
		{
			get { 
				if (GxDesignSystem_externalReference == null )
				{
					GxDesignSystem_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxDesignSystem();
				}
				SdtGxTokensPart returntb;
				returntb = new SdtGxTokensPart(context);
				Jalnora.Elderen.WebIdeProxy.Parts.GxTokensPart externalParm16;
				externalParm16 = GxDesignSystem_externalReference.Tokens;
				returntb.ExternalInstance = externalParm16;
				return returntb;
			}
		}
		public  SdtGxDocumentationPart gxTpr_Documentation
		{
			get { 
				if (GxDesignSystem_externalReference == null )
				{
					GxDesignSystem_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxDesignSystem();
				}
				SdtGxDocumentationPart returntb;
				returntb = new SdtGxDocumentationPart(context);
				Jalnora.Elderen.WebIdeProxy.Parts.GxDocumentationPart externalParm17;
				externalParm17 = GxDesignSystem_externalReference.Documentation;
				returntb.ExternalInstance = externalParm17;
				return returntb;
			}
		}
		public void initialize()
		{

		}

	}
}
