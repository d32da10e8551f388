/*
 * Wraps a theme style part from the web IDE proxy. GeneXus code can read its CSS source, find
 * styles by full path, list child styles, and reach the part's owner object and owner key. Every
 * call first ensures the wrapped part exists, then forwards to it. Each returned proxy object or
 * list is wrapped in Sdt types bound to this instance's context. Nothing is cached: every style,
 * collection, owner or key read builds new wrapper objects.
 */
using Jalnora.Elderen.WebIdeProxy ;
using Jalnora.Elderen.WebIdeProxy.Helpers ;
using Jalnora.Elderen.WebIdeProxy.Objects ;
using Jalnora.Elderen.WebIdeProxy.Parts ;
using GeneXus.Messaging.Framework ;
using GeneXus.Messaging.Event ;
using System ;
using System.Collections ;
using System.Xml.Serialization;
using System.Collections.Generic;
using Newtonsoft.Json;
using GeneXus.Utils;
using System.Data.SqlClient ;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
namespace Jalnora.NormeTra
{
	[System.Serializable()]
	public class SdtGxThemeStylePart : GeneXus.Utils.GxUserType, GeneXus.Utils.IGxExternalObject
	{
		private static System.Collections.Hashtable mapper;
		protected Jalnora.Elderen.WebIdeProxy.Parts.GxThemeStylePart GxThemeStylePart_externalReference = null ;

      public SdtGxThemeStylePart(  )
      {
      }

      public SdtGxThemeStylePart( IGxContext context )
      {
         this.context = context;
         initialize();
      }

		public override string JsonMap( string value )
		{
			if ( mapper == null )
			{
				mapper = new Hashtable();
			}
			return (string)mapper[value]; ;
		}

		/// <summary>
		/// Returns the result of GetCssSource unchanged, including null if the part returns null.
		/// </summary>
		public string getcsssource( )
		{
			if ( GxThemeStylePart_externalReference == null )
			{
				GxThemeStylePart_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxThemeStylePart();
			}
			string returngetcsssource = "";
			returngetcsssource = GxThemeStylePart_externalReference.GetCssSource();
			return returngetcsssource ;
		}

		/// <summary>
		/// gxTp_fullPath goes to GetStyle as given, with no trimming or null check here. The
		/// returned style becomes the instance of a new SdtGxThemeStyle.
		/// </summary>
		public SdtGxThemeStyle getstyle( string gxTp_fullPath )
		{
			if ( GxThemeStylePart_externalReference == null )
			{
				GxThemeStylePart_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxThemeStylePart();
			}
			SdtGxThemeStyle returngetstyle = new SdtGxThemeStyle(context);
			Jalnora.Elderen.WebIdeProxy.Parts.GxThemeStyle externalParm0;
			externalParm0 = GxThemeStylePart_externalReference.GetStyle(gxTp_fullPath);
			returngetstyle.ExternalInstance = externalParm0;
			return returngetstyle ;
		}

		/// <summary>
		/// Converts the GetChildrenOf list for gxTp_fullPath into a collection of SdtGxThemeStyle
		/// wrappers. As in getstyle, the path is passed through unchanged.
		/// </summary>
		public GeneXus.Utils.GXExternalCollection<SdtGxThemeStyle> getchildrenof( string gxTp_fullPath )
		{
			if ( GxThemeStylePart_externalReference == null )
			{
				GxThemeStylePart_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxThemeStylePart();
			}
			GeneXus.Utils.GXExternalCollection<SdtGxThemeStyle> returngetchildrenof = new GeneXus.Utils.GXExternalCollection<SdtGxThemeStyle>( context, "SdtGxThemeStyle", "Jalnora.NormeTra");
			List<Jalnora.Elderen.WebIdeProxy.Parts.GxThemeStyle> externalParm0;
			externalParm0 = GxThemeStylePart_externalReference.GetChildrenOf(gxTp_fullPath);
			returngetchildrenof.ExternalInstance = (IList)(GeneXus.Utils.CollectionUtils.ConvertToInternal( typeof( List<Jalnora.Elderen.WebIdeProxy.Parts.GxThemeStyle>), externalParm0));
			return returngetchildrenof ;
		}

		/// <summary>
		/// Builds a fresh collection over the part's Styles list on every read, using the same
		/// conversion as getchildrenof.
		/// </summary>
		public GeneXus.Utils.GXExternalCollection<SdtGxThemeStyle> gxTpr_Styles
		{
			get { 
				if ( GxThemeStylePart_externalReference == null )
				{
					GxThemeStylePart_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxThemeStylePart();
				}
				GeneXus.Utils.GXExternalCollection<SdtGxThemeStyle> intValue = new GeneXus.Utils.GXExternalCollection<SdtGxThemeStyle>( context, "SdtGxThemeStyle", "Jalnora.NormeTra");
				List<Jalnora.Elderen.WebIdeProxy.Parts.GxThemeStyle> externalParm = GxThemeStylePart_externalReference.Styles;
				intValue.ExternalInstance = (IList)(GeneXus.Utils.CollectionUtils.ConvertToInternal( typeof( List<Jalnora.Elderen.WebIdeProxy.Parts.GxThemeStyle>), externalParm));
				return intValue ;
			}

		}

		/// <summary>
		/// Wraps the part's Owner in a new SdtGxKBObject each time it is read.
		/// </summary>
		public SdtGxKBObject gxTpr_Owner
		{
			get { 
				if ( GxThemeStylePart_externalReference == null )
				{
					GxThemeStylePart_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxThemeStylePart();
				}
				SdtGxKBObject intValue = new SdtGxKBObject(context);
				Jalnora.Elderen.WebIdeProxy.GxKBObject externalParm;
				externalParm = GxThemeStylePart_externalReference.Owner;
				intValue.ExternalInstance = externalParm;
				return intValue ;
			}

		}

		public SdtGxEntityKey gxTpr_Ownerkey
		{
			get { 
				if ( GxThemeStylePart_externalReference == null )
				{
					GxThemeStylePart_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxThemeStylePart();
				}
				SdtGxEntityKey intValue = new SdtGxEntityKey(context);
				Jalnora.Elderen.WebIdeProxy.GxEntityKey externalParm;
				// The cast makes the read use OwnerKey as declared on GxKBObjectPart rather than
				// on GxThemeStylePart.
				externalParm = ((Jalnora.Elderen.WebIdeProxy.GxKBObjectPart)GxThemeStylePart_externalReference).OwnerKey;
				intValue.ExternalInstance = externalParm;
				return intValue ;
			}

		}

		public Object ExternalInstance
		{
			get { 
				if ( GxThemeStylePart_externalReference == null )
				{
					GxThemeStylePart_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxThemeStylePart();
				}
				return GxThemeStylePart_externalReference ;
			}

			// A value that is not a GxThemeStylePart throws InvalidCastException. Null is stored
			// and replaced by a default part on the next access.
			set { 
				GxThemeStylePart_externalReference = (Jalnora.Elderen.WebIdeProxy.Parts.GxThemeStylePart)(value);
			}

		}

		public void initialize( )
		{
			return  ;
		}

	}

}
