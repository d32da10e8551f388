/*
 * Wraps an external screen-template part so program code can read its source text, references and
 * owner key, and view it as a plain source part. Each member first creates the wrapped object if
 * none was assigned through ExternalInstance. It then wraps the value it returns in a fresh Sdt
 * object bound to the same context.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.XML;
using GeneXus.Resources;

namespace Jalnora.NormeTra
{
   [Serializable]
   public class SdtGxScreenTemplatePart: GxUserType, IGxExternalObject
   {
	   /// <summary>
	   /// Null until ExternalInstance is set or a member first needs it. Every member works on this
	   /// one instance.
	   /// </summary>
	   protected Jalnora.Elderen.WebIdeProxy.Parts.GxScreenTemplatePart GxScreenTemplatePart_externalReference = null;
       public SdtGxScreenTemplatePart( )
       {
       }

       public SdtGxScreenTemplatePart( IGxContext context )
       {
           this.context = context;
           initialize();
       }

	   static Hashtable mapper;
		/// <summary>
		/// mapper is static and only ever created empty, so JsonMap returns null for every property
		/// name.
		/// </summary>
		public override string JsonMap(string value) 
		{
			if (mapper == null) 
			{
				mapper = new Hashtable();
			}
			return (string)mapper[value];
		}

		/// <summary>
		/// Returns a new wrapper, carrying this object's context, around the result of AsSourcePart
		/// on the wrapped part.
		/// </summary>
		public SdtPridaNiaPart assourcepart( )
		{
	 		if (GxScreenTemplatePart_externalReference == null)
	 		{
	 			GxScreenTemplatePart_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxScreenTemplatePart();
	 		}
	   		SdtPridaNiaPart returntp = new SdtPridaNiaPart(context);
	   		Jalnora.Elderen.WebIdeProxy.Parts.PridaNiaPart externalParm0;
	   		externalParm0 = GxScreenTemplatePart_externalReference.AsSourcePart();
	   		returntp.ExternalInstance = externalParm0;
	    	return returntp;
	   }

	   public String gxTpr_Source
	   {
	      get {
					if (GxScreenTemplatePart_externalReference == null)
					{
						GxScreenTemplatePart_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxScreenTemplatePart();
					}
					return GxScreenTemplatePart_externalReference.Source ;
			}

	   }

	   public GeneXus.Utils.GXExternalCollection<SdtSourceReference> gxTpr_References
	   {
	      get {
					if (GxScreenTemplatePart_externalReference == null)
					{
						GxScreenTemplatePart_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxScreenTemplatePart();
					}
					// Builds a collection typed by the wrapper class name and namespace.
					// ConvertToInternal turns the external List of SourceReference into the IList
					// the collection holds, so each read makes a new collection object.
					GeneXus.Utils.GXExternalCollection<SdtSourceReference> intValue = new GeneXus.Utils.GXExternalCollection<SdtSourceReference>(context, "SdtSourceReference", "Jalnora.NormeTra");
					List<Jalnora.Elderen.WebIdeProxy.Helpers.SourceReference> externalParm0 = GxScreenTemplatePart_externalReference.References;
					intValue.ExternalInstance = (System.Collections.IList)GeneXus.Utils.CollectionUtils.ConvertToInternal( typeof(System.Collections.Generic.List<Jalnora.Elderen.WebIdeProxy.Helpers.SourceReference>), externalParm0);;
					return intValue ;
			}

	   }

	   public SdtGxEntityKey gxTpr_Ownerkey
	   {
	      get {
					if (GxScreenTemplatePart_externalReference == null)
					{
						GxScreenTemplatePart_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxScreenTemplatePart();
					}
					SdtGxEntityKey intValue = new SdtGxEntityKey(context);
					Jalnora.Elderen.WebIdeProxy.GxEntityKey externalParm0 = GxScreenTemplatePart_externalReference.OwnerKey;
					intValue.ExternalInstance = externalParm0;
					return intValue ;
			}

	   }

	   public Object ExternalInstance
	   {
		   get { 
					if (GxScreenTemplatePart_externalReference == null)
					{
						GxScreenTemplatePart_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxScreenTemplatePart();
					}
			       return GxScreenTemplatePart_externalReference ;
			   }

		   set { 
					// The cast throws InvalidCastException when value is not a screen-template
					// part. Null is accepted, and the next member that runs then creates a new
					// part.
					GxScreenTemplatePart_externalReference = (Jalnora.Elderen.WebIdeProxy.Parts.GxScreenTemplatePart)(value);
			   } 
	   }

		public  void initialize( )
		{
			return  ;
		}

	}
}
