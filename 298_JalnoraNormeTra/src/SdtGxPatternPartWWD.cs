/*
 * Wraps a proxy GxPatternPartWWD for use as a GeneXus external object. The proxy object is created
 * the first time Root or ExternalInstance is read. Root hands back its element inside a newly
 * built SdtGxPatternPartElementWWD, which gets this wrapper's context.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using System.Web.Services.Protocols;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Attributes;
namespace Jalnora.NormeTra
{
	[Serializable]
	public class SdtGxPatternPartWWD : GxUserType, IGxExternalObject
	{
		/// <summary>
		/// Private and only ever created empty, so JsonMap has no entries and returns null for
		/// every non-null key.
		/// </summary>
		private static System.Collections.Hashtable mapper;
		public SdtGxPatternPartWWD ( )
		{
		}

		public SdtGxPatternPartWWD( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		public  override String JsonMap( string value )
		{
			if ( mapper == null )
			{
				mapper = new System.Collections.Hashtable();
			}
			return (String)(mapper[value]);
		}
		/// <summary>
		/// Stays null until Root or ExternalInstance is first read, or until ExternalInstance is
		/// assigned.
		/// </summary>
		protected Jalnora.Elderen.WebIdeProxy.Objects.GxPatternPartWWD GxPatternPartWWD_externalReference = null ;

		public SdtGxPatternPartElementWWD gxTpr_Root
		{
			get {
				if ( (Jalnora.Elderen.WebIdeProxy.Objects.GxPatternPartWWD)(this.GxPatternPartWWD_externalReference) == null )
				{
					GxPatternPartWWD_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxPatternPartWWD();
				}
				// Root can only be read. Each read builds a new element wrapper, so changes must
				// go through the returned wrapper's own members.
				SdtGxPatternPartElementWWD intValue = new SdtGxPatternPartElementWWD(context) ;
				Jalnora.Elderen.WebIdeProxy.Objects.GxPatternPartElementWWD externalParm5 = GxPatternPartWWD_externalReference.Root;
				((SdtGxPatternPartElementWWD)intValue).ExternalInstance = externalParm5;
				return  intValue ;
			}

		}

		public Object ExternalInstance
		{
			get {
				if ( (Jalnora.Elderen.WebIdeProxy.Objects.GxPatternPartWWD)(this.GxPatternPartWWD_externalReference) == null )
				{
					GxPatternPartWWD_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxPatternPartWWD();
				}
				return GxPatternPartWWD_externalReference ;
			}

			set {
				// A value that is not a GxPatternPartWWD fails this cast with
				// InvalidCastException.
				GxPatternPartWWD_externalReference = (Jalnora.Elderen.WebIdeProxy.Objects.GxPatternPartWWD)(value);
			}

		}

		public  void initialize( )
		{
			return  ;
		}

	}

}
