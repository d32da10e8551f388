/*
 * Turns a theme style into text by calling two static ThemeEditorHelper members: one returns a CSS
 * string, the other a preview string. Both unwrap the proxy GxThemeStyle from the SdtGxThemeStyle
 * argument and return the helper's string unchanged.
 */
using System;
using System.Collections;
using System.Web.Services;
using System.Xml.Serialization;
using GeneXus.XML;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using System.Xml.Serialization;
using Jalnora.Elderen.WebIdeProxy;
using Jalnora.Elderen.WebIdeProxy.PrireNor;
using Jalnora.Elderen.WebIdeProxy.Objects;
using Jalnora.Elderen.WebIdeProxy.Parts;
using Jalnora.Elderen.WebIdeProxy.Helpers;
namespace Jalnora.NormeTra
{
	[Serializable]
	public class SdtThemeEditorHelper : GxUserType, IGxExternalObject
	{
		/// <summary>
		/// Shared static map; JsonMap creates it empty and this class adds nothing, so lookups
		/// return null.
		/// </summary>
		private static Hashtable mapper;
		protected Jalnora.Elderen.WebIdeProxy.Helpers.ThemeEditorHelper ThemeEditorHelper_externalReference=null ;
		public SdtThemeEditorHelper()
		{
		}

		public SdtThemeEditorHelper( IGxContext context )
		{
			this.context = context;	
			initialize();
		}

		public override String JsonMap( String value )
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			return (String)mapper[value];
		}


		public String getcssstring( SdtGxThemeStyle gxTp_style )
		{
			String returnValue = "";
			
			// A null gxTp_style throws NullReferenceException here; a wrapper holding anything but
			// a GxThemeStyle throws InvalidCastException.
			Jalnora.Elderen.WebIdeProxy.Parts.GxThemeStyle externalParm3 =(Jalnora.Elderen.WebIdeProxy.Parts.GxThemeStyle)(gxTp_style.ExternalInstance);
			returnValue = Jalnora.Elderen.WebIdeProxy.Helpers.ThemeEditorHelper.GetCssString( externalParm3);
			return returnValue ;
		}

		public String getpreview( SdtGxThemeStyle gxTp_style )
		{
			// The "" start value is always replaced by GetPreview's result, null included.
			String returnValue = "";
			
			Jalnora.Elderen.WebIdeProxy.Parts.GxThemeStyle externalParm4 =(Jalnora.Elderen.WebIdeProxy.Parts.GxThemeStyle)(gxTp_style.ExternalInstance);
			returnValue = Jalnora.Elderen.WebIdeProxy.Helpers.ThemeEditorHelper.GetPreview( externalParm4);
			return returnValue ;
		}

		public Object ExternalInstance
		{
			get {
				if ( ThemeEditorHelper_externalReference == null )
				{
					ThemeEditorHelper_externalReference = new Jalnora.Elderen.WebIdeProxy.Helpers.ThemeEditorHelper();
				}
				return ThemeEditorHelper_externalReference; ;
			}

			set {
				// Throws InvalidCastException for another type; the static calls above do not use
				// this field.
				ThemeEditorHelper_externalReference =(Jalnora.Elderen.WebIdeProxy.Helpers.ThemeEditorHelper)(value);
			}

		}

		public  void initialize( )
		{
			return  ;
		}

	}
}
