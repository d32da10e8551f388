/*
 * Exposes a date helper to GeneXus programs by wrapping one DateUtil instance and forwarding each
 * call to it. Every public method creates that instance on first use if none exists, so calls can
 * come in any order. All later calls on the same wrapper reach the same instance, including the
 * error queries made after the date calls. The ExternalInstance property lets callers read or
 * replace that instance directly.
 */
using System;
using System.Collections;
using System.Data.SqlClient;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXusJWT.GenexusJWTUtils;
namespace GeneXus.Programs.genexusjwt.deprecated {
   /// <summary>
   /// SdtDateUtil
   /// </summary>
   [Serializable]
   public class SdtDateUtil : GxUserType, IGxExternalObject
   {
      public SdtDateUtil( )
      {
      }

      /// <summary>
      /// Only this constructor stores the context and runs initialize; the parameterless one does
      /// neither.
      /// </summary>
      public SdtDateUtil( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      /// <summary>
      /// The static mapper is only ever created empty and nothing adds entries, so every non-null
      /// key yields null; a null key makes Hashtable throw ArgumentNullException.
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
      /// Returns DateUtil's string for the current time shifted back by the given seconds; the same
      /// create-on-demand step comes before the forwarding in each method below.
      /// </summary>
      public string currentminusseconds( long gxTp_seconds )
      {
         if ( externalInstance == null )
         {
            externalInstance = new DateUtil();
         }
         string returnstring = "";
         returnstring = (string)(((DateUtil)externalInstance).CurrentMinusSeconds(gxTp_seconds));
         return returnstring ;
      }

      public string currentplusseconds( long gxTp_seconds )
      {
         if ( externalInstance == null )
         {
            externalInstance = new DateUtil();
         }
         string returnstring = "";
         returnstring = (string)(((DateUtil)externalInstance).CurrentPlusSeconds(gxTp_seconds));
         return returnstring ;
      }

      public string getcurrentdate( )
      {
         if ( externalInstance == null )
         {
            externalInstance = new DateUtil();
         }
         string returnstring = "";
         returnstring = (string)(((DateUtil)externalInstance).GetCurrentDate());
         return returnstring ;
      }

      /// <summary>
      /// Queries the same instance the date methods use, and the create-on-demand step never
      /// replaces an instance that earlier calls already made or that was set through
      /// ExternalInstance.
      /// </summary>
      public bool haserror( )
      {
         if ( externalInstance == null )
         {
            externalInstance = new DateUtil();
         }
         bool returntrue = false;
         returntrue = (bool)(((DateUtil)externalInstance).HasError());
         return returntrue ;
      }

      public string geterrorcode( )
      {
         if ( externalInstance == null )
         {
            externalInstance = new DateUtil();
         }
         string returngetErrorCode = "";
         returngetErrorCode = (string)(((DateUtil)externalInstance).GetErrorCode());
         return returngetErrorCode ;
      }

      public string geterrordescription( )
      {
         if ( externalInstance == null )
         {
            externalInstance = new DateUtil();
         }
         string returngetErrorDescription = "";
         returngetErrorDescription = (string)(((DateUtil)externalInstance).GetErrorDescription());
         return returngetErrorDescription ;
      }

      public Object ExternalInstance
      {
         get {
            if ( externalInstance == null )
            {
               externalInstance = new DateUtil();
            }
            return externalInstance ;
         }

         // The cast throws InvalidCastException for any object that is not a DateUtil; setting
         // null makes the next call create a fresh instance.
         set {
            externalInstance = (DateUtil)(value);
         }

      }

      protected override GXTypeInfo TypeInfo
      {
         get {
            return _typeProps ;
         }

         set {
            _typeProps = value ;
         }

      }

      public void initialize( )
      {
      }

      protected DateUtil externalInstance=null ;
      private static Hashtable mapper;
      /// <summary>
      /// Static fields are shared by every SdtDateUtil, so TypeInfo set through one instance is
      /// seen by all of them.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      private static GXTypeInfo _typeProps ;
   }

}
