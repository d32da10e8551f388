/*
 * Wraps a WebIdeProxy Types helper whose two methods convert between a knowledge-base object and a
 * procedure. Each call unwraps the argument's ExternalInstance, lets the helper convert it, and
 * returns the result in a new wrapper carrying this instance's context. The helper itself is
 * created on first use if it was not set through ExternalInstance.
 */
using System;
using System.Collections;
using System.Xml;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;

namespace Jalnora.NormeTra
{
	#region Source

[System.Xml.Serialization.XmlType(TypeName =  "Types" , Namespace =  "Jalnora.NormeTra" )]
[System.Xml.Serialization.XmlRoot(ElementName =  "Types" )]
[Serializable]
public class SdtTypes : GxUserType ,GeneXus.Utils.IGxExternalObject
{
   public SdtTypes( )
   {
   }

   public SdtTypes( IGxContext context )
   {
      this.context = context;	
      initialize();
   }

   public override string JsonMap( string value )
   {
      if ( mapper == null )
      {
         mapper = new System.Collections.Hashtable();
      }
      return (string)mapper[value];
   }

   /// <summary>
   /// Unwraps the object, calls KBObjectToProcedure on it, and wraps the returned procedure.
   /// </summary>
   public SdtGxProcedure kbobjecttoprocedure( SdtGxKBObject gxTp_obj )
   {
      if ( Types_externalReference == null )
      {
         Types_externalReference = new Jalnora.Elderen.WebIdeProxy.Helpers.Types();
      }
      SdtGxProcedure intValue;
      intValue = new SdtGxProcedure(context);
      Jalnora.Elderen.WebIdeProxy.Objects.GxProcedure externalParm3;
      Jalnora.Elderen.WebIdeProxy.GxKBObject externalParm4;
      // A null argument throws NullReferenceException. An SdtGxKBObject that was never set passes
      // a default GxKBObject, because its getter creates one.
      externalParm4 = (Jalnora.Elderen.WebIdeProxy.GxKBObject)(gxTp_obj.ExternalInstance);
      externalParm3 = Types_externalReference.KBObjectToProcedure(externalParm4);
      intValue.ExternalInstance = externalParm3;
      return intValue ;
   }

   /// <summary>
   /// The reverse of kbobjecttoprocedure: calls ProcedureToKBObject and wraps the result in a new
   /// SdtGxKBObject.
   /// </summary>
   public SdtGxKBObject proceduretokbobject( SdtGxProcedure gxTp_procedure )
   {
      if ( Types_externalReference == null )
      {
         Types_externalReference = new Jalnora.Elderen.WebIdeProxy.Helpers.Types();
      }
      SdtGxKBObject intValue;
      intValue = new SdtGxKBObject(context);
      Jalnora.Elderen.WebIdeProxy.GxKBObject externalParm5;
      Jalnora.Elderen.WebIdeProxy.Objects.GxProcedure externalParm6;
      externalParm6 = (Jalnora.Elderen.WebIdeProxy.Objects.GxProcedure)(gxTp_procedure.ExternalInstance);
      externalParm5 = Types_externalReference.ProcedureToKBObject(externalParm6);
      intValue.ExternalInstance = externalParm5;
      return intValue ;
   }

   /// <summary>
   /// The getter creates the helper if needed. The setter casts, accepting null.
   /// </summary>
   public Object ExternalInstance
   {
      get {
         if ( Types_externalReference == null )
         {
            Types_externalReference = new Jalnora.Elderen.WebIdeProxy.Helpers.Types();
         }
         return Types_externalReference ;
      }

      set {
         Types_externalReference = (Jalnora.Elderen.WebIdeProxy.Helpers.Types)value;
      }

   }

   public void initialize( )
   {
      return  ;
   }

   private static System.Collections.Hashtable mapper ;
   protected Jalnora.Elderen.WebIdeProxy.Helpers.Types Types_externalReference=null ;
}

#endregion
}
