/*
 * Gives program code access to a theme object of the external model. It can load a theme or one of
 * its versions by model and key, save it, view it as a general KB object, and read its type,
 * documentation, styles, properties and definition. Each member creates the wrapped theme on first
 * use when none was set, calls it, and wraps any object it returns in a new Sdt type that carries
 * this context. get and getversion act as factories: their result is a separate SdtGxTheme, and
 * the wrapper they are called on only serves to make the call.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.XML;
using GeneXus.Resources;

namespace Jalnora.NormeTra
{
   [Serializable]
   public class SdtGxTheme: GxUserType, IGxExternalObject
   {
	   static Hashtable mapper;
	   /// <summary>
	   /// Holds the theme that save and the property getters act on. Calling get or getversion does
	   /// not replace it.
	   /// </summary>
	   protected Jalnora.Elderen.WebIdeProxy.Objects.GxTheme GxTheme_externalReference = null;
       public SdtGxTheme( )
       {
       }

       public SdtGxTheme( IGxContext context )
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

	   /// <summary>
	   /// Unwraps the model and key to their external types before calling Get. Each argument must
	   /// carry an instance of that exact type or the cast throws, and a null argument throws when
	   /// .ExternalInstance is read.
	   /// </summary>
	   public SdtGxTheme get(SdtGxKBModel gxTp_model ,
	                         SdtGxEntityKey gxTp_key )
	   {
	 		if (GxTheme_externalReference == null)
	 		{
	 			GxTheme_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxTheme();
	 		}
	   		SdtGxTheme returntp = new SdtGxTheme(context);
	   		Jalnora.Elderen.WebIdeProxy.Objects.GxTheme externalParm0;
	   		Jalnora.Elderen.WebIdeProxy.GxKBModel externalParm1;
	   		externalParm1 = (Jalnora.Elderen.WebIdeProxy.GxKBModel)gxTp_model.ExternalInstance;
	   		Jalnora.Elderen.WebIdeProxy.GxEntityKey externalParm2;
	   		externalParm2 = (Jalnora.Elderen.WebIdeProxy.GxEntityKey)gxTp_key.ExternalInstance;
	   		externalParm0 = GxTheme_externalReference.Get(externalParm1, externalParm2);
	   		returntp.ExternalInstance = externalParm0;
	    	return returntp;
	   }

	   /// <summary>
	   /// Follows the same path as get and passes gxTp_versionId unchanged to GetVersion.
	   /// </summary>
	   public SdtGxTheme getversion(SdtGxKBModel gxTp_model ,
	                                SdtGxEntityKey gxTp_key ,
	                                int gxTp_versionId )
	   {
	 		if (GxTheme_externalReference == null)
	 		{
	 			GxTheme_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxTheme();
	 		}
	   		SdtGxTheme returntp = new SdtGxTheme(context);
	   		Jalnora.Elderen.WebIdeProxy.Objects.GxTheme externalParm0;
	   		Jalnora.Elderen.WebIdeProxy.GxKBModel externalParm1;
	   		externalParm1 = (Jalnora.Elderen.WebIdeProxy.GxKBModel)gxTp_model.ExternalInstance;
	   		Jalnora.Elderen.WebIdeProxy.GxEntityKey externalParm2;
	   		externalParm2 = (Jalnora.Elderen.WebIdeProxy.GxEntityKey)gxTp_key.ExternalInstance;
	   		externalParm0 = GxTheme_externalReference.GetVersion(externalParm1, externalParm2, gxTp_versionId);
	   		returntp.ExternalInstance = externalParm0;
	    	return returntp;
	   }

	   /// <summary>
	   /// Saves whatever theme this wrapper holds. On a fresh wrapper that is a theme built by its
	   /// parameterless constructor, not one loaded through get, unless ExternalInstance was
	   /// assigned first.
	   /// </summary>
	   public  void save( )
	   {
	 		if (GxTheme_externalReference == null)
	 		{
	 			GxTheme_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxTheme();
	 		}
	    	GxTheme_externalReference.Save();
	     	return  ;
	   }

	   public SdtGxKBObject asgxkbobject( )
	   {
	 		if (GxTheme_externalReference == null)
	 		{
	 			GxTheme_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxTheme();
	 		}
	   		SdtGxKBObject returntp = new SdtGxKBObject(context);
	   		Jalnora.Elderen.WebIdeProxy.GxKBObject externalParm0;
	   		externalParm0 = GxTheme_externalReference.asGxKBObject();
	   		returntp.ExternalInstance = externalParm0;
	    	return returntp;
	   }

	   public String getthemetype( )
	   {
	 		if (GxTheme_externalReference == null)
	 		{
	 			GxTheme_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxTheme();
	 		}
	   		String returngetthemetype = "";
	   		returngetthemetype = GxTheme_externalReference.GetThemeType();
	    	return returngetthemetype;
	   }

	   public SdtGxDocumentationPart gxTpr_Documentation
	   {
	      get {
					if (GxTheme_externalReference == null)
					{
						GxTheme_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxTheme();
					}
					// Each property read builds a new wrapper around the current part object, so
					// two reads return distinct Sdt objects.
					SdtGxDocumentationPart intValue = new SdtGxDocumentationPart(context);
					Jalnora.Elderen.WebIdeProxy.Parts.GxDocumentationPart externalParm0 = GxTheme_externalReference.Documentation;
					intValue.ExternalInstance = externalParm0;
					return intValue ;
			}
	   }

	   public SdtGxThemeStylePart gxTpr_Styles
	   {
	      get {
					if (GxTheme_externalReference == null)
					{
						GxTheme_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxTheme();
					}
					SdtGxThemeStylePart intValue = new SdtGxThemeStylePart(context);
					Jalnora.Elderen.WebIdeProxy.Parts.GxThemeStylePart externalParm0 = GxTheme_externalReference.Styles;
					intValue.ExternalInstance = externalParm0;
					return intValue ;
			}
	   }

	   public SdtPrireNorObject gxTpr_Properties
	   {
	      get {
					if (GxTheme_externalReference == null)
					{
						GxTheme_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxTheme();
					}
					SdtPrireNorObject intValue = new SdtPrireNorObject(context);
					Jalnora.Elderen.WebIdeProxy.PrireNor.PrireNorObject externalParm0 = GxTheme_externalReference.Properties;
					intValue.ExternalInstance = externalParm0;
					return intValue ;
			}
	   }

	   public SdtPrireNorObjectDefinition gxTpr_Definition
	   {
	      get {
					if (GxTheme_externalReference == null)
					{
						GxTheme_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxTheme();
					}
					SdtPrireNorObjectDefinition intValue = new SdtPrireNorObjectDefinition(context);
					Jalnora.Elderen.WebIdeProxy.PrireNor.PrireNorObjectDefinition externalParm0 = GxTheme_externalReference.Definition;
					intValue.ExternalInstance = externalParm0;
					return intValue ;
			}
	   }

	   public Object ExternalInstance
	   {
		   get { 
					if (GxTheme_externalReference == null)
					{
						GxTheme_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxTheme();
					}
			       return GxTheme_externalReference ;
			   }

		   set { 
					// The cast throws for any object that is not the external theme type.
					GxTheme_externalReference = (Jalnora.Elderen.WebIdeProxy.Objects.GxTheme)(value);
			   } 
	   }

		/// <summary>
		/// Has nothing to prepare. The context constructor calls it, and the wrapped theme is made
		/// later, on demand.
		/// </summary>
		public  void initialize( )
		{
			return  ;
		}

	}
}
