/*
 * Wraps an external user-control service so program code can reload control definitions and list
 * them. reloaddefinitions and gxTpr_Definitions both act on the same service object, which this
 * wrapper creates on first use unless one was assigned.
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
   public class SdtUserControlService: GxUserType, IGxExternalObject
   {
	   static Hashtable mapper;
	   protected Jalnora.Elderen.WebIdeProxy.Services.UserControlService UserControlService_externalReference = null;
       public SdtUserControlService( )
       {
       }

       public SdtUserControlService( IGxContext context )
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
	   /// Creates the service if needed, then asks it to reload. A wrapper made fresh for each call
	   /// gets a separate service object.
	   /// </summary>
	   public  void reloaddefinitions( )
	   {
	 		if (UserControlService_externalReference == null)
	 		{
	 			UserControlService_externalReference = new Jalnora.Elderen.WebIdeProxy.Services.UserControlService();
	 		}
	    	UserControlService_externalReference.ReloadDefinitions();
	     	return  ;
	   }

	   public GeneXus.Utils.GXExternalCollection<SdtUserControlDefinition> gxTpr_Definitions
	   {
	      get {
					if (UserControlService_externalReference == null)
					{
						UserControlService_externalReference = new Jalnora.Elderen.WebIdeProxy.Services.UserControlService();
					}
					// Each read builds a new collection named for SdtUserControlDefinition in this
					// namespace. It fills that collection with the IList that ConvertToInternal
					// makes from the service's Definitions list.
					GeneXus.Utils.GXExternalCollection<SdtUserControlDefinition> intValue = new GeneXus.Utils.GXExternalCollection<SdtUserControlDefinition>(context, "SdtUserControlDefinition", "Jalnora.NormeTra");
					List<Jalnora.Elderen.WebIdeProxy.Services.UserControlDefinition> externalParm0 = UserControlService_externalReference.Definitions;
					intValue.ExternalInstance = (System.Collections.IList)GeneXus.Utils.CollectionUtils.ConvertToInternal( typeof(System.Collections.Generic.List<Jalnora.Elderen.WebIdeProxy.Services.UserControlDefinition>), externalParm0);;
					return intValue ;
			}
	   }

	   public Object ExternalInstance
	   {
		   get { 
					if (UserControlService_externalReference == null)
					{
						UserControlService_externalReference = new Jalnora.Elderen.WebIdeProxy.Services.UserControlService();
					}
			       return UserControlService_externalReference ;
			   }

		   set { 
					// A value of another type makes the cast throw. Null makes the next member
					// create a new service.
					UserControlService_externalReference = (Jalnora.Elderen.WebIdeProxy.Services.UserControlService)(value);
			   } 
	   }

		public  void initialize( )
		{
			return  ;
		}

	}
}
