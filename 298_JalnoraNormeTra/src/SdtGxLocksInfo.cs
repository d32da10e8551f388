/*
 * Wraps a lock record from the WebIdeProxy architecture library as a GeneXus user type, describing
 * who holds the lock, on which object and since when. Every accessor builds a default underlying
 * record when none is held, so the useful order is to assign ExternalInstance first and then read.
 * Key is the only gxTpr_ property that can be written: it unwraps the given SdtGxEntityKey into
 * the record and flags the change to the base type.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Utils;
using Jalnora.NormeTra;
using Jalnora.Elderen.WebIdeProxy.Architecture;
using Jalnora.Elderen.WebIdeProxy.Parts;

namespace Jalnora.NormeTra
{
   [Serializable]
   public class SdtGxLocksInfo : GxUserType, IGxExternalObject
   {
      public SdtGxLocksInfo( )
      {
      }

      public SdtGxLocksInfo( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      /// <summary>
      /// The mapper table starts empty and this class never fills it, so any non-null value gives
      /// null.
      /// </summary>
      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value]; ;
      }

      /// <summary>
      /// Each read builds a new SdtGxEntityKey around the record's current Key, bound to this
      /// wrapper's context.
      /// </summary>
      public SdtGxEntityKey gxTpr_Key
      {
         get {
            if ( GxLocksInfo_externalReference == null )
            {
               GxLocksInfo_externalReference = new Jalnora.Elderen.WebIdeProxy.Architecture.GxLocksInfo();
            }
            SdtGxEntityKey intValue = new SdtGxEntityKey(context);
            intValue.ExternalInstance = GxLocksInfo_externalReference.Key;
            return intValue ;
         }

         // Reads the value's ExternalInstance and casts it to GxEntityKey before storing it. A
         // null value throws NullReferenceException at that read, and a value that is not an
         // SdtGxEntityKey throws InvalidCastException.
         set {
            if ( GxLocksInfo_externalReference == null )
            {
               GxLocksInfo_externalReference = new Jalnora.Elderen.WebIdeProxy.Architecture.GxLocksInfo();
            }
            SdtGxEntityKey intValue;
            intValue = (SdtGxEntityKey)(value);
            GxLocksInfo_externalReference.Key = (Jalnora.Elderen.WebIdeProxy.GxEntityKey)intValue.ExternalInstance;
            // SetDirty marks Key as changed. It runs only after the assignment has succeeded, so a
            // failed cast leaves nothing flagged.
            SetDirty("Key");
         }

      }

      public string gxTpr_Username
      {
         get {
            if ( GxLocksInfo_externalReference == null )
            {
               GxLocksInfo_externalReference = new Jalnora.Elderen.WebIdeProxy.Architecture.GxLocksInfo();
            }
            return GxLocksInfo_externalReference.UserName ;
         }

      }

      public string gxTpr_Useruncpath
      {
         get {
            if ( GxLocksInfo_externalReference == null )
            {
               GxLocksInfo_externalReference = new Jalnora.Elderen.WebIdeProxy.Architecture.GxLocksInfo();
            }
            return GxLocksInfo_externalReference.UserUNCPath ;
         }

      }

      public string gxTpr_Kbobjectname
      {
         get {
            if ( GxLocksInfo_externalReference == null )
            {
               GxLocksInfo_externalReference = new Jalnora.Elderen.WebIdeProxy.Architecture.GxLocksInfo();
            }
            return GxLocksInfo_externalReference.KBObjectName ;
         }

      }

      public string gxTpr_Kbobjecttypename
      {
         get {
            if ( GxLocksInfo_externalReference == null )
            {
               GxLocksInfo_externalReference = new Jalnora.Elderen.WebIdeProxy.Architecture.GxLocksInfo();
            }
            return GxLocksInfo_externalReference.KBObjectTypeName ;
         }

      }

      /// <summary>
      /// Returns the DateTime exactly as the record holds it, with no time-zone conversion here.
      /// </summary>
      public DateTime gxTpr_Locktime
      {
         get {
            if ( GxLocksInfo_externalReference == null )
            {
               GxLocksInfo_externalReference = new Jalnora.Elderen.WebIdeProxy.Architecture.GxLocksInfo();
            }
            return GxLocksInfo_externalReference.LockTime ;
         }

      }


      public Object ExternalInstance
      {
         get {
            if ( GxLocksInfo_externalReference == null )
            {
               GxLocksInfo_externalReference = new Jalnora.Elderen.WebIdeProxy.Architecture.GxLocksInfo();
            }
            return GxLocksInfo_externalReference;
         }

         // The cast throws InvalidCastException for any other type. Null resets the wrapper, so
         // the next read creates an empty record.
         set {
            GxLocksInfo_externalReference = (Jalnora.Elderen.WebIdeProxy.Architecture.GxLocksInfo)(value);
         }

      }

      public  void initialize( )
      {
      }

      private static Hashtable mapper;
      protected Jalnora.Elderen.WebIdeProxy.Architecture.GxLocksInfo GxLocksInfo_externalReference=null;
   }

}
