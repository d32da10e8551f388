/*
 * Wraps an external source reference, giving read access to its type code, name, entity key and
 * key string. If no reference was assigned, each getter creates one through the parameterless
 * constructor. Reads on a fresh wrapper therefore return what a newly built reference holds rather
 * than throwing. SdtGxScreenTemplatePart.gxTpr_References builds its collection around this
 * wrapper type.
 */
using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using System.Xml.Serialization;

namespace Jalnora.NormeTra
{
   [Serializable]
   public class SdtSourceReference: GxUserType, IGxExternalObject
   {
	   static Hashtable mapper;
	   /// <summary>
	   /// Every getter uses this field. Only the ExternalInstance setter or the first lazy creation
	   /// assigns it.
	   /// </summary>
	   protected Jalnora.Elderen.WebIdeProxy.Helpers.SourceReference SourceReference_externalReference = null;
       public SdtSourceReference( )
       {
       }

       public SdtSourceReference( IGxContext context )
       {
           this.context = context;
           initialize();
       }

	   /// <summary>
	   /// The static map stays empty, so no name is translated and the result is always null.
	   /// </summary>
	   public override string JsonMap(string value) 
	   {
		   if (mapper == null) 
		   {
			   mapper = new Hashtable();
		   }
		   return (string)mapper[value];
	   }

	   public int gxTpr_Type
	   {
	      get {
					if (SourceReference_externalReference == null)
					{
						SourceReference_externalReference = new Jalnora.Elderen.WebIdeProxy.Helpers.SourceReference();
					}
					return SourceReference_externalReference.Type ;
			}

	   }

	   public String gxTpr_Name
	   {
	      get {
					if (SourceReference_externalReference == null)
					{
						SourceReference_externalReference = new Jalnora.Elderen.WebIdeProxy.Helpers.SourceReference();
					}
					return SourceReference_externalReference.Name ;
			}

	   }

	   public SdtGxEntityKey gxTpr_Key
	   {
	      get {
					if (SourceReference_externalReference == null)
					{
						SourceReference_externalReference = new Jalnora.Elderen.WebIdeProxy.Helpers.SourceReference();
					}
					// Returns a new SdtGxEntityKey on each read, bound to this wrapper's context
					// and holding the reference's Key object.
					SdtGxEntityKey intValue = new SdtGxEntityKey(context);
					Jalnora.Elderen.WebIdeProxy.GxEntityKey externalParm0 = SourceReference_externalReference.Key;
					intValue.ExternalInstance = externalParm0;
					return intValue ;
			}

	   }

	   public String gxTpr_Keystring
	   {
	      get {
					if (SourceReference_externalReference == null)
					{
						SourceReference_externalReference = new Jalnora.Elderen.WebIdeProxy.Helpers.SourceReference();
					}
					return SourceReference_externalReference.KeyString ;
			}

	   }

	   public Object ExternalInstance
	   {
		   get { 
					if (SourceReference_externalReference == null)
					{
						SourceReference_externalReference = new Jalnora.Elderen.WebIdeProxy.Helpers.SourceReference();
					}
			       return SourceReference_externalReference ;
			   }

		   set { 
					// The cast throws for any object that is not an external SourceReference.
					SourceReference_externalReference = (Jalnora.Elderen.WebIdeProxy.Helpers.SourceReference)(value);
			   } 
	   }

		public  void initialize( )
		{
			return  ;
		}

	}
}
