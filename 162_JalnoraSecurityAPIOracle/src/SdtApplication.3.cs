/*
 * Exposes the fields of SdtApplication as properties whose SoapElement and XmlElement attributes
 * set the element names used when the object is written to or read from SOAP and XML. Getters
 * return the backing gxTv_SdtApplication_ fields directly. Most setters also clear a matching _N
 * flag to 0, and a paired _SetNull method sets that flag to 1 and resets the value to an empty
 * string, zero, false or DateTime.MinValue. The RepId and AppId setters do more: a changed value
 * sets the object's mode to "INS", nulls a fixed list of _Z companion fields and marks each item
 * of the Lng, Prop and Num collections as "INS" and modified, all before the new value is stored.
 * AppCliRevoked is serialized through a string property that maps DateTime.MinValue to and from
 * null.
 */
using System;

using System.Xml.Serialization;
using GeneXus.Utils;
using GeneXus.Reorg;
using GeneXus.XML;
using GeneXus.Encryption;

namespace Jalnora.Security.API
{
   public partial class SdtApplication : GxSilentTrnSdt, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// The element name in these attributes, not the property name, is what appears in XML and
      /// SOAP, so renaming the property leaves the wire format unchanged while editing ElementName
      /// changes it.
      /// </summary>
      [SoapElement( ElementName = "RepId" )]
      [XmlElement( ElementName = "RepId" )]
      public int gxTpr_Repid
      {
         get {
            return gxTv_SdtApplication_Repid;
         }

         // The new value is compared with the stored field before anything is assigned, so the
         // reset only runs on a real change: going from 3 to 5 resets the mode, the _Z fields and
         // the child items, while writing 5 over 5 just stores 5 again.
         set {
            // Used only by the Lng loop below; the Prop and Num loops declare their own item
            // variables of their own types.
            SdtApplication_Language objOldItem = null;
            if (gxTv_SdtApplication_Repid != value)
            {
                  // Overwrites whatever mode the object held with "INS"; the stored RepId is still
                  // the old value at this point and is replaced only at the end of the setter.
                  gxTv_SdtApplication_Mode = "INS";
                  // The calls below null the _Z companion of RepId itself and of each field
                  // through Appupduser; the AppId setter calls the same list in the same order, so
                  // the two setters stay in step only if both are edited together.
                  this.gxTv_SdtApplication_Repid_Z_SetNull( );
                  this.gxTv_SdtApplication_Appid_Z_SetNull( );
                  this.gxTv_SdtApplication_Appguid_Z_SetNull( );
                  this.gxTv_SdtApplication_Appver_Z_SetNull( );
                  this.gxTv_SdtApplication_Appname_Z_SetNull( );
                  this.gxTv_SdtApplication_Appdsc_Z_SetNull( );
                  this.gxTv_SdtApplication_Appcurenvid_Z_SetNull( );
                  this.gxTv_SdtApplication_Appcurenvorder_Z_SetNull( );
                  this.gxTv_SdtApplication_Appcomname_Z_SetNull( );
                  this.gxTv_SdtApplication_Appcopyright_Z_SetNull( );
                  this.gxTv_SdtApplication_Appparappid_Z_SetNull( );
                  this.gxTv_SdtApplication_Appbaseappid_Z_SetNull( );
                  this.gxTv_SdtApplication_Appretmnuoptwithoutprm_Z_SetNull( );
                  this.gxTv_SdtApplication_Appaccessreqprm_Z_SetNull( );
                  this.gxTv_SdtApplication_Apporder_Z_SetNull( );
                  this.gxTv_SdtApplication_Appisbaseapplication_Z_SetNull( );
                  this.gxTv_SdtApplication_Appcliid_Z_SetNull( );
                  this.gxTv_SdtApplication_Appclisecret_Z_SetNull( );
                  this.gxTv_SdtApplication_Appcliaccessuniquebyuser_Z_SetNull( );
                  this.gxTv_SdtApplication_Appclirevoked_Z_SetNull( );
                  this.gxTv_SdtApplication_Appcliallowremoteauth_Z_SetNull( );
                  this.gxTv_SdtApplication_Appcliallowgetuserroles_Z_SetNull( );
                  this.gxTv_SdtApplication_Appcliallowgetuseradditionaldata_Z_SetNull( );
                  this.gxTv_SdtApplication_Appclilocalloginurl_Z_SetNull( );
                  this.gxTv_SdtApplication_Appclisitedomain_Z_SetNull( );
                  this.gxTv_SdtApplication_Appclisiteurl_Z_SetNull( );
                  this.gxTv_SdtApplication_Appcliimageurl_Z_SetNull( );
                  this.gxTv_SdtApplication_Appclienckey_Z_SetNull( );
                  this.gxTv_SdtApplication_Appcliuserguid_Z_SetNull( );
                  this.gxTv_SdtApplication_Appcliautoreganomymoususer_Z_SetNull( );
                  this.gxTv_SdtApplication_Appclidefprmguid_Z_SetNull( );
                  this.gxTv_SdtApplication_Apptype_Z_SetNull( );
                  this.gxTv_SdtApplication_Apptypeid_Z_SetNull( );
                  this.gxTv_SdtApplication_Appcredate_Z_SetNull( );
                  this.gxTv_SdtApplication_Appcreuser_Z_SetNull( );
                  this.gxTv_SdtApplication_Appupddate_Z_SetNull( );
                  this.gxTv_SdtApplication_Appupduser_Z_SetNull( );
                  // Each child collection is walked only if it already exists; a null collection
                  // is skipped and is not created here.
                  if ( gxTv_SdtApplication_Lng != null )
                  {
                     GxSilentTrnGridCollection oldObj = gxTv_SdtApplication_Lng ;
                     // Item is addressed from 1 up to Count inclusive, so an empty collection runs
                     // no iterations and a collection of 3 visits items 1, 2 and 3.
                     for ( short idx = 1 ; idx <= oldObj.Count ; idx++ )
                     {
                        // The cast assumes every entry of the Lng collection is an
                        // SdtApplication_Language; any other type would throw InvalidCastException
                        // here.
                        objOldItem = ((SdtApplication_Language)oldObj.Item(idx)) ;
                        // Each existing language item takes the parent's new mode "INS" and has
                        // its Modified flag set to 1.
                        objOldItem.gxTpr_Mode = "INS";
                        objOldItem.gxTpr_Modified = 1;
                     }
                  }
                  // Same treatment for the Prop collection, whose items are cast to
                  // SdtApplication_Property.
                  if ( gxTv_SdtApplication_Prop != null )
                  {
                     GxSilentTrnGridCollection oldObj = gxTv_SdtApplication_Prop ;
                     SdtApplication_Property objOldItem1 = null;
                     for ( short idx = 1 ; idx <= oldObj.Count ; idx++ )
                     {
                        objOldItem1 = ((SdtApplication_Property)oldObj.Item(idx)) ;
                        // Each property item is set to mode "INS" and flagged modified, exactly as
                        // the language items above.
                        objOldItem1.gxTpr_Mode = "INS";
                        objOldItem1.gxTpr_Modified = 1;
                     }
                  }
                  // Same treatment for the Num collection, whose items are cast to
                  // SdtApplication_Numerator.
                  if ( gxTv_SdtApplication_Num != null )
                  {
                     GxSilentTrnGridCollection oldObj = gxTv_SdtApplication_Num ;
                     SdtApplication_Numerator objOldItem2 = null;
                     for ( short idx = 1 ; idx <= oldObj.Count ; idx++ )
                     {
                        objOldItem2 = ((SdtApplication_Numerator)oldObj.Item(idx)) ;
                        // Each numerator item is set to mode "INS" and flagged modified, so all
                        // three collections end in the same state.
                        objOldItem2.gxTpr_Mode = "INS";
                        objOldItem2.gxTpr_Modified = 1;
                     }
                  }
            }
            // Stored unconditionally after the reset block, so an unchanged value is simply
            // rewritten with no other effect.
            gxTv_SdtApplication_Repid = value;
         }

      }

      [SoapElement( ElementName = "AppId" )]
      [XmlElement( ElementName = "AppId" )]
      public long gxTpr_Appid
      {
         get {
            return gxTv_SdtApplication_Appid;
         }

         // Performs the same reset as the RepId setter, triggered by a change in AppId; changing
         // both RepId and AppId runs it twice, and the second pass leaves the same state as the
         // first.
         set {
            SdtApplication_Language objOldItem = null;
            // Compares against the current AppId, so writing the value the object already holds
            // skips the reset.
            if (gxTv_SdtApplication_Appid != value)
            {
                  // Replaces any earlier mode with "INS" before the _Z fields and child items are
                  // reset.
                  gxTv_SdtApplication_Mode = "INS";
                  this.gxTv_SdtApplication_Repid_Z_SetNull( );
                  this.gxTv_SdtApplication_Appid_Z_SetNull( );
                  this.gxTv_SdtApplication_Appguid_Z_SetNull( );
                  this.gxTv_SdtApplication_Appver_Z_SetNull( );
                  this.gxTv_SdtApplication_Appname_Z_SetNull( );
                  this.gxTv_SdtApplication_Appdsc_Z_SetNull( );
                  this.gxTv_SdtApplication_Appcurenvid_Z_SetNull( );
                  this.gxTv_SdtApplication_Appcurenvorder_Z_SetNull( );
                  this.gxTv_SdtApplication_Appcomname_Z_SetNull( );
                  this.gxTv_SdtApplication_Appcopyright_Z_SetNull( );
                  this.gxTv_SdtApplication_Appparappid_Z_SetNull( );
                  this.gxTv_SdtApplication_Appbaseappid_Z_SetNull( );
                  this.gxTv_SdtApplication_Appretmnuoptwithoutprm_Z_SetNull( );
                  this.gxTv_SdtApplication_Appaccessreqprm_Z_SetNull( );
                  this.gxTv_SdtApplication_Apporder_Z_SetNull( );
                  this.gxTv_SdtApplication_Appisbaseapplication_Z_SetNull( );
                  this.gxTv_SdtApplication_Appcliid_Z_SetNull( );
                  this.gxTv_SdtApplication_Appclisecret_Z_SetNull( );
                  this.gxTv_SdtApplication_Appcliaccessuniquebyuser_Z_SetNull( );
                  this.gxTv_SdtApplication_Appclirevoked_Z_SetNull( );
                  this.gxTv_SdtApplication_Appcliallowremoteauth_Z_SetNull( );
                  this.gxTv_SdtApplication_Appcliallowgetuserroles_Z_SetNull( );
                  this.gxTv_SdtApplication_Appcliallowgetuseradditionaldata_Z_SetNull( );
                  this.gxTv_SdtApplication_Appclilocalloginurl_Z_SetNull( );
                  this.gxTv_SdtApplication_Appclisitedomain_Z_SetNull( );
                  this.gxTv_SdtApplication_Appclisiteurl_Z_SetNull( );
                  this.gxTv_SdtApplication_Appcliimageurl_Z_SetNull( );
                  this.gxTv_SdtApplication_Appclienckey_Z_SetNull( );
                  this.gxTv_SdtApplication_Appcliuserguid_Z_SetNull( );
                  this.gxTv_SdtApplication_Appcliautoreganomymoususer_Z_SetNull( );
                  this.gxTv_SdtApplication_Appclidefprmguid_Z_SetNull( );
                  this.gxTv_SdtApplication_Apptype_Z_SetNull( );
                  this.gxTv_SdtApplication_Apptypeid_Z_SetNull( );
                  this.gxTv_SdtApplication_Appcredate_Z_SetNull( );
                  this.gxTv_SdtApplication_Appcreuser_Z_SetNull( );
                  this.gxTv_SdtApplication_Appupddate_Z_SetNull( );
                  this.gxTv_SdtApplication_Appupduser_Z_SetNull( );
                  // As in the RepId setter, a null Lng collection is skipped and its 1-based items
                  // are otherwise each set to "INS" and modified.
                  if ( gxTv_SdtApplication_Lng != null )
                  {
                     GxSilentTrnGridCollection oldObj = gxTv_SdtApplication_Lng ;
                     for ( short idx = 1 ; idx <= oldObj.Count ; idx++ )
                     {
                        objOldItem = ((SdtApplication_Language)oldObj.Item(idx)) ;
                        objOldItem.gxTpr_Mode = "INS";
                        objOldItem.gxTpr_Modified = 1;
                     }
                  }
                  // Prop items receive the same mode and Modified flag as the Lng items.
                  if ( gxTv_SdtApplication_Prop != null )
                  {
                     GxSilentTrnGridCollection oldObj = gxTv_SdtApplication_Prop ;
                     SdtApplication_Property objOldItem1 = null;
                     for ( short idx = 1 ; idx <= oldObj.Count ; idx++ )
                     {
                        objOldItem1 = ((SdtApplication_Property)oldObj.Item(idx)) ;
                        objOldItem1.gxTpr_Mode = "INS";
                        objOldItem1.gxTpr_Modified = 1;
                     }
                  }
                  // Num items receive the same mode and Modified flag as the Lng and Prop items.
                  if ( gxTv_SdtApplication_Num != null )
                  {
                     GxSilentTrnGridCollection oldObj = gxTv_SdtApplication_Num ;
                     SdtApplication_Numerator objOldItem2 = null;
                     for ( short idx = 1 ; idx <= oldObj.Count ; idx++ )
                     {
                        objOldItem2 = ((SdtApplication_Numerator)oldObj.Item(idx)) ;
                        objOldItem2.gxTpr_Mode = "INS";
                        objOldItem2.gxTpr_Modified = 1;
                     }
                  }
            }
            // The new AppId is written last, after the reset, whether or not it differed.
            gxTv_SdtApplication_Appid = value;
         }

      }

      /// <summary>
      /// AppGUID's setter only stores the value, null included, and touches no _N flag.
      /// </summary>
      [SoapElement( ElementName = "AppGUID" )]
      [XmlElement( ElementName = "AppGUID" )]
      public string gxTpr_Appguid
      {
         get {
            return gxTv_SdtApplication_Appguid;
         }

         set {
            gxTv_SdtApplication_Appguid = value;
         }

      }

      [SoapElement( ElementName = "AppVer" )]
      [XmlElement( ElementName = "AppVer" )]
      public string gxTpr_Appver
      {
         get {
            return gxTv_SdtApplication_Appver;
         }

         // Plain store with no _N flag and no reset, like AppGUID.
         set {
            gxTv_SdtApplication_Appver = value;
         }

      }

      [SoapElement( ElementName = "AppName" )]
      [XmlElement( ElementName = "AppName" )]
      public string gxTpr_Appname
      {
         get {
            return gxTv_SdtApplication_Appname;
         }

         // Writing any value, including an empty string or null, clears the _N flag to 0.
         set {
            gxTv_SdtApplication_Appname_N = 0;
            gxTv_SdtApplication_Appname = value;
         }

      }

      /// <summary>
      /// Sets the _N flag to 1 and empties the value, so the getter then returns "" rather than
      /// null.
      /// </summary>
      public void gxTv_SdtApplication_Appname_SetNull( )
      {
         gxTv_SdtApplication_Appname_N = 1;
         gxTv_SdtApplication_Appname = "";
         return  ;
      }

      /// <summary>
      /// Returns false in every case; it does not read the _N flag that the SetNull method sets.
      /// </summary>
      public bool gxTv_SdtApplication_Appname_IsNull( )
      {
         return false ;
      }

      [SoapElement( ElementName = "AppDsc" )]
      [XmlElement( ElementName = "AppDsc" )]
      public string gxTpr_Appdsc
      {
         get {
            return gxTv_SdtApplication_Appdsc;
         }

         // Same _N handling as AppName: the flag drops to 0 on any assignment.
         set {
            gxTv_SdtApplication_Appdsc_N = 0;
            gxTv_SdtApplication_Appdsc = value;
         }

      }

      /// <summary>
      /// Marks AppDsc null with _N = 1 and leaves an empty string as its value.
      /// </summary>
      public void gxTv_SdtApplication_Appdsc_SetNull( )
      {
         gxTv_SdtApplication_Appdsc_N = 1;
         gxTv_SdtApplication_Appdsc = "";
         return  ;
      }

      public bool gxTv_SdtApplication_Appdsc_IsNull( )
      {
         return false ;
      }

      [SoapElement( ElementName = "AppCurEnvId" )]
      [XmlElement( ElementName = "AppCurEnvId" )]
      public long gxTpr_Appcurenvid
      {
         get {
            return gxTv_SdtApplication_Appcurenvid;
         }

         // Clears the _N flag on every write, including a write of 0.
         set {
            gxTv_SdtApplication_Appcurenvid_N = 0;
            gxTv_SdtApplication_Appcurenvid = value;
         }

      }

      /// <summary>
      /// For this long field the null state is value 0 with _N = 1; a stored 0 has _N = 0 and reads
      /// back as the same 0, so only the flag tells the two apart.
      /// </summary>
      public void gxTv_SdtApplication_Appcurenvid_SetNull( )
      {
         gxTv_SdtApplication_Appcurenvid_N = 1;
         gxTv_SdtApplication_Appcurenvid = 0;
         return  ;
      }

      public bool gxTv_SdtApplication_Appcurenvid_IsNull( )
      {
         return false ;
      }

      [SoapElement( ElementName = "AppCurEnvOrder" )]
      [XmlElement( ElementName = "AppCurEnvOrder" )]
      public int gxTpr_Appcurenvorder
      {
         get {
            return gxTv_SdtApplication_Appcurenvorder;
         }

         // Same pattern for an int: any write, 0 included, sets _N to 0.
         set {
            gxTv_SdtApplication_Appcurenvorder_N = 0;
            gxTv_SdtApplication_Appcurenvorder = value;
         }

      }

      /// <summary>
      /// Null state is 0 with _N = 1, indistinguishable through the getter from a stored 0.
      /// </summary>
      public void gxTv_SdtApplication_Appcurenvorder_SetNull( )
      {
         gxTv_SdtApplication_Appcurenvorder_N = 1;
         gxTv_SdtApplication_Appcurenvorder = 0;
         return  ;
      }

      public bool gxTv_SdtApplication_Appcurenvorder_IsNull( )
      {
         return false ;
      }

      [SoapElement( ElementName = "AppComName" )]
      [XmlElement( ElementName = "AppComName" )]
      public string gxTpr_Appcomname
      {
         get {
            return gxTv_SdtApplication_Appcomname;
         }

         // A string write clears the _N flag regardless of content.
         set {
            gxTv_SdtApplication_Appcomname_N = 0;
            gxTv_SdtApplication_Appcomname = value;
         }

      }

      /// <summary>
      /// Resets the value to an empty string and sets _N to 1.
      /// </summary>
      public void gxTv_SdtApplication_Appcomname_SetNull( )
      {
         gxTv_SdtApplication_Appcomname_N = 1;
         gxTv_SdtApplication_Appcomname = "";
         return  ;
      }

      public bool gxTv_SdtApplication_Appcomname_IsNull( )
      {
         return false ;
      }

      [SoapElement( ElementName = "AppCopyright" )]
      [XmlElement( ElementName = "AppCopyright" )]
      public string gxTpr_Appcopyright
      {
         get {
            return gxTv_SdtApplication_Appcopyright;
         }

         // A string write clears the _N flag regardless of content.
         set {
            gxTv_SdtApplication_Appcopyright_N = 0;
            gxTv_SdtApplication_Appcopyright = value;
         }

      }

      /// <summary>
      /// Resets the value to an empty string and sets _N to 1.
      /// </summary>
      public void gxTv_SdtApplication_Appcopyright_SetNull( )
      {
         gxTv_SdtApplication_Appcopyright_N = 1;
         gxTv_SdtApplication_Appcopyright = "";
         return  ;
      }

      public bool gxTv_SdtApplication_Appcopyright_IsNull( )
      {
         return false ;
      }

      [SoapElement( ElementName = "AppParAppId" )]
      [XmlElement( ElementName = "AppParAppId" )]
      public long gxTpr_Appparappid
      {
         get {
            return gxTv_SdtApplication_Appparappid;
         }

         // Any long value, 0 included, clears the _N flag.
         set {
            gxTv_SdtApplication_Appparappid_N = 0;
            gxTv_SdtApplication_Appparappid = value;
         }

      }

      /// <summary>
      /// Null state is 0 with _N = 1, the same value the getter returns for a stored 0.
      /// </summary>
      public void gxTv_SdtApplication_Appparappid_SetNull( )
      {
         gxTv_SdtApplication_Appparappid_N = 1;
         gxTv_SdtApplication_Appparappid = 0;
         return  ;
      }

      public bool gxTv_SdtApplication_Appparappid_IsNull( )
      {
         return false ;
      }

      [SoapElement( ElementName = "AppBaseAppId" )]
      [XmlElement( ElementName = "AppBaseAppId" )]
      public long gxTpr_Appbaseappid
      {
         get {
            return gxTv_SdtApplication_Appbaseappid;
         }

         // Any long value, 0 included, clears the _N flag.
         set {
            gxTv_SdtApplication_Appbaseappid_N = 0;
            gxTv_SdtApplication_Appbaseappid = value;
         }

      }

      /// <summary>
      /// Null state is 0 with _N = 1.
      /// </summary>
      public void gxTv_SdtApplication_Appbaseappid_SetNull( )
      {
         gxTv_SdtApplication_Appbaseappid_N = 1;
         gxTv_SdtApplication_Appbaseappid = 0;
         return  ;
      }

      public bool gxTv_SdtApplication_Appbaseappid_IsNull( )
      {
         return false ;
      }

      [SoapElement( ElementName = "AppRetMnuOptWithoutPrm" )]
      [XmlElement( ElementName = "AppRetMnuOptWithoutPrm" )]
      public bool gxTpr_Appretmnuoptwithoutprm
      {
         get {
            return gxTv_SdtApplication_Appretmnuoptwithoutprm;
         }

         // Plain bool with no _N flag, so false is both the default and an ordinary stored value.
         set {
            gxTv_SdtApplication_Appretmnuoptwithoutprm = value;
         }

      }

      [SoapElement( ElementName = "AppAccessReqPrm" )]
      [XmlElement( ElementName = "AppAccessReqPrm" )]
      public bool gxTpr_Appaccessreqprm
      {
         get {
            return gxTv_SdtApplication_Appaccessreqprm;
         }

         // Plain bool store with no _N flag.
         set {
            gxTv_SdtApplication_Appaccessreqprm = value;
         }

      }

      [SoapElement( ElementName = "AppOrder" )]
      [XmlElement( ElementName = "AppOrder" )]
      public int gxTpr_Apporder
      {
         get {
            return gxTv_SdtApplication_Apporder;
         }

         // Plain int store with no _N flag; 0 is an ordinary value here.
         set {
            gxTv_SdtApplication_Apporder = value;
         }

      }

      [SoapElement( ElementName = "AppIsBaseApplication" )]
      [XmlElement( ElementName = "AppIsBaseApplication" )]
      public bool gxTpr_Appisbaseapplication
      {
         get {
            return gxTv_SdtApplication_Appisbaseapplication;
         }

         // Plain bool store with no _N flag.
         set {
            gxTv_SdtApplication_Appisbaseapplication = value;
         }

      }

      [SoapElement( ElementName = "AppCliId" )]
      [XmlElement( ElementName = "AppCliId" )]
      public string gxTpr_Appcliid
      {
         get {
            return gxTv_SdtApplication_Appcliid;
         }

         // A string write clears the _N flag regardless of content.
         set {
            gxTv_SdtApplication_Appcliid_N = 0;
            gxTv_SdtApplication_Appcliid = value;
         }

      }

      /// <summary>
      /// Resets the value to an empty string and sets _N to 1.
      /// </summary>
      public void gxTv_SdtApplication_Appcliid_SetNull( )
      {
         gxTv_SdtApplication_Appcliid_N = 1;
         gxTv_SdtApplication_Appcliid = "";
         return  ;
      }

      public bool gxTv_SdtApplication_Appcliid_IsNull( )
      {
         return false ;
      }

      [SoapElement( ElementName = "AppCliSecret" )]
      [XmlElement( ElementName = "AppCliSecret" )]
      public string gxTpr_Appclisecret
      {
         get {
            return gxTv_SdtApplication_Appclisecret;
         }

         // Stored exactly as passed and returned by the getter as stored; the write clears the _N
         // flag.
         set {
            gxTv_SdtApplication_Appclisecret_N = 0;
            gxTv_SdtApplication_Appclisecret = value;
         }

      }

      /// <summary>
      /// Resets the value to an empty string and sets _N to 1.
      /// </summary>
      public void gxTv_SdtApplication_Appclisecret_SetNull( )
      {
         gxTv_SdtApplication_Appclisecret_N = 1;
         gxTv_SdtApplication_Appclisecret = "";
         return  ;
      }

      public bool gxTv_SdtApplication_Appclisecret_IsNull( )
      {
         return false ;
      }

      [SoapElement( ElementName = "AppCliAccessUniqueByUser" )]
      [XmlElement( ElementName = "AppCliAccessUniqueByUser" )]
      public bool gxTpr_Appcliaccessuniquebyuser
      {
         get {
            return gxTv_SdtApplication_Appcliaccessuniquebyuser;
         }

         // Plain bool store with no _N flag.
         set {
            gxTv_SdtApplication_Appcliaccessuniquebyuser = value;
         }

      }

      /// <summary>
      /// This string property, not the DateTime one below, is what XML and SOAP see as
      /// AppCliRevoked, because the DateTime property carries SoapIgnore and XmlIgnore; IsNullable
      /// lets the XML serializer write a null value as a nil element.
      /// </summary>
      [SoapElement(ElementName="AppCliRevoked" )]
      [XmlElement(ElementName="AppCliRevoked" , IsNullable=true )]
      public string gxTpr_Appclirevoked_Nullable
      {
         get {
            // DateTime.MinValue stands for the empty date: it is returned as null, and any other
            // value is formatted as text by GxDatetimeString.
            if ( gxTv_SdtApplication_Appclirevoked == DateTime.MinValue)
               return null;
            else
               return new GxDatetimeString( gxTv_SdtApplication_Appclirevoked).value ;
         }

         set {
            // The flag is cleared even when the incoming text is null, so the field ends as
            // MinValue with _N = 0, unlike after SetNull, which leaves MinValue with _N = 1.
            gxTv_SdtApplication_Appclirevoked_N = 0;
            // Null and GxDatetimeString.NullValue both map to DateTime.MinValue; any other text
            // goes to DateTime.Parse, which reads it with the current culture and throws
            // FormatException on text it cannot parse.
            if ((value == null) || ( value == GxDatetimeString.NullValue ) )
               gxTv_SdtApplication_Appclirevoked = DateTime.MinValue;
            else
               gxTv_SdtApplication_Appclirevoked = DateTime.Parse( value);
         }

      }

      /// <summary>
      /// DateTime view of the same backing field as the string property above; a value written here
      /// is what the string property formats on output.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Appclirevoked
      {
         get {
            return gxTv_SdtApplication_Appclirevoked;
         }

         set {
            // Any write, MinValue included, clears the _N flag.
            gxTv_SdtApplication_Appclirevoked_N = 0;
            gxTv_SdtApplication_Appclirevoked = value;
         }

      }

      public void gxTv_SdtApplication_Appclirevoked_SetNull( )
      {
         gxTv_SdtApplication_Appclirevoked_N = 1;
         // MinValue is the value the nullable string getter turns into null.
         gxTv_SdtApplication_Appclirevoked = DateTime.MinValue;
         return  ;
      }

      public bool gxTv_SdtApplication_Appclirevoked_IsNull( )
      {
         return false ;
      }

      [SoapElement( ElementName = "AppCliAllowRemoteAuth" )]
      [XmlElement( ElementName = "AppCliAllowRemoteAuth" )]
      public bool gxTpr_Appcliallowremoteauth
      {
         get {
            return gxTv_SdtApplication_Appcliallowremoteauth;
         }

         set {
            // A bool write, false included, clears the _N flag.
            gxTv_SdtApplication_Appcliallowremoteauth_N = 0;
            gxTv_SdtApplication_Appcliallowremoteauth = value;
         }

      }

      /// <summary>
      /// Null state is false with _N = 1, which the getter returns just like a stored false.
      /// </summary>
      public void gxTv_SdtApplication_Appcliallowremoteauth_SetNull( )
      {
         gxTv_SdtApplication_Appcliallowremoteauth_N = 1;
         gxTv_SdtApplication_Appcliallowremoteauth = false;
         return  ;
      }

      public bool gxTv_SdtApplication_Appcliallowremoteauth_IsNull( )
      {
         return false ;
      }

      [SoapElement( ElementName = "AppCliAllowGetUserRoles" )]
      [XmlElement( ElementName = "AppCliAllowGetUserRoles" )]
      public bool gxTpr_Appcliallowgetuserroles
      {
         get {
            return gxTv_SdtApplication_Appcliallowgetuserroles;
         }

         set {
            // A bool write, false included, clears the _N flag.
            gxTv_SdtApplication_Appcliallowgetuserroles_N = 0;
            gxTv_SdtApplication_Appcliallowgetuserroles = value;
         }

      }

      /// <summary>
      /// Null state is false with _N = 1.
      /// </summary>
      public void gxTv_SdtApplication_Appcliallowgetuserroles_SetNull( )
      {
         gxTv_SdtApplication_Appcliallowgetuserroles_N = 1;
         gxTv_SdtApplication_Appcliallowgetuserroles = false;
         return  ;
      }

      public bool gxTv_SdtApplication_Appcliallowgetuserroles_IsNull( )
      {
         return false ;
      }

      [SoapElement( ElementName = "AppCliAllowGetUserAdditionalData" )]
      [XmlElement( ElementName = "AppCliAllowGetUserAdditionalData" )]
      public bool gxTpr_Appcliallowgetuseradditionaldata
      {
         get {
            return gxTv_SdtApplication_Appcliallowgetuseradditionaldata;
         }

         set {
            // A bool write, false included, clears the _N flag.
            gxTv_SdtApplication_Appcliallowgetuseradditionaldata_N = 0;
            gxTv_SdtApplication_Appcliallowgetuseradditionaldata = value;
         }

      }

      /// <summary>
      /// Null state is false with _N = 1.
      /// </summary>
      public void gxTv_SdtApplication_Appcliallowgetuseradditionaldata_SetNull( )
      {
         gxTv_SdtApplication_Appcliallowgetuseradditionaldata_N = 1;
         gxTv_SdtApplication_Appcliallowgetuseradditionaldata = false;
         return  ;
      }

      public bool gxTv_SdtApplication_Appcliallowgetuseradditionaldata_IsNull( )
      {
         return false ;
      }

      [SoapElement( ElementName = "AppCliLocalLoginURL" )]
      [XmlElement( ElementName = "AppCliLocalLoginURL" )]
      public string gxTpr_Appclilocalloginurl
      {
         get {
            return gxTv_SdtApplication_Appclilocalloginurl;
         }

         set {
            // A string write clears the _N flag regardless of content.
            gxTv_SdtApplication_Appclilocalloginurl_N = 0;
            gxTv_SdtApplication_Appclilocalloginurl = value;
         }

      }

      /// <summary>
      /// Resets the value to an empty string and sets _N to 1.
      /// </summary>
      public void gxTv_SdtApplication_Appclilocalloginurl_SetNull( )
      {
         gxTv_SdtApplication_Appclilocalloginurl_N = 1;
         gxTv_SdtApplication_Appclilocalloginurl = "";
         return  ;
      }

      public bool gxTv_SdtApplication_Appclilocalloginurl_IsNull( )
      {
         return false ;
      }

      [SoapElement( ElementName = "AppCliSiteDomain" )]
      [XmlElement( ElementName = "AppCliSiteDomain" )]
      public string gxTpr_Appclisitedomain
      {
         get {
            return gxTv_SdtApplication_Appclisitedomain;
         }

         set {
            // A string write clears the _N flag regardless of content.
            gxTv_SdtApplication_Appclisitedomain_N = 0;
            gxTv_SdtApplication_Appclisitedomain = value;
         }

      }

      /// <summary>
      /// Resets the value to an empty string and sets _N to 1.
      /// </summary>
      public void gxTv_SdtApplication_Appclisitedomain_SetNull( )
      {
         gxTv_SdtApplication_Appclisitedomain_N = 1;
         gxTv_SdtApplication_Appclisitedomain = "";
         return  ;
      }

      public bool gxTv_SdtApplication_Appclisitedomain_IsNull( )
      {
         return false ;
      }

      [SoapElement( ElementName = "AppCliSiteURL" )]
      [XmlElement( ElementName = "AppCliSiteURL" )]
      public string gxTpr_Appclisiteurl
      {
         get {
            return gxTv_SdtApplication_Appclisiteurl;
         }

         set {
            // A string write clears the _N flag regardless of content.
            gxTv_SdtApplication_Appclisiteurl_N = 0;
            gxTv_SdtApplication_Appclisiteurl = value;
         }

      }

      /// <summary>
      /// Resets the value to an empty string and sets _N to 1.
      /// </summary>
      public void gxTv_SdtApplication_Appclisiteurl_SetNull( )
      {
         gxTv_SdtApplication_Appclisiteurl_N = 1;
         gxTv_SdtApplication_Appclisiteurl = "";
         return  ;
      }

      public bool gxTv_SdtApplication_Appclisiteurl_IsNull( )
      {
         return false ;
      }

      [SoapElement( ElementName = "AppCliImageURL" )]
      [XmlElement( ElementName = "AppCliImageURL" )]
      public string gxTpr_Appcliimageurl
      {
         get {
            return gxTv_SdtApplication_Appcliimageurl;
         }

         set {
            // A string write clears the _N flag regardless of content.
            gxTv_SdtApplication_Appcliimageurl_N = 0;
            gxTv_SdtApplication_Appcliimageurl = value;
         }

      }

      /// <summary>
      /// Resets the value to an empty string and sets _N to 1.
      /// </summary>
      public void gxTv_SdtApplication_Appcliimageurl_SetNull( )
      {
         gxTv_SdtApplication_Appcliimageurl_N = 1;
         gxTv_SdtApplication_Appcliimageurl = "";
         return  ;
      }

      public bool gxTv_SdtApplication_Appcliimageurl_IsNull( )
      {
         return false ;
      }

      [SoapElement( ElementName = "AppCliEncKey" )]
      [XmlElement( ElementName = "AppCliEncKey" )]
      public string gxTpr_Appclienckey
      {
         get {
            return gxTv_SdtApplication_Appclienckey;
         }

         // Plain store with no _N flag; the value is kept and returned as given.
         set {
            gxTv_SdtApplication_Appclienckey = value;
         }

      }

      [SoapElement( ElementName = "AppCliUserGUID" )]
      [XmlElement( ElementName = "AppCliUserGUID" )]
      public string gxTpr_Appcliuserguid
      {
         get {
            return gxTv_SdtApplication_Appcliuserguid;
         }

         set {
            // A string write clears the _N flag regardless of content.
            gxTv_SdtApplication_Appcliuserguid_N = 0;
            gxTv_SdtApplication_Appcliuserguid = value;
         }

      }

      /// <summary>
      /// Resets the value to an empty string and sets _N to 1.
      /// </summary>
      public void gxTv_SdtApplication_Appcliuserguid_SetNull( )
      {
         gxTv_SdtApplication_Appcliuserguid_N = 1;
         gxTv_SdtApplication_Appcliuserguid = "";
         return  ;
      }

      public bool gxTv_SdtApplication_Appcliuserguid_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// The element name must match the attribute text exactly as spelled here; changing its
      /// spelling changes the XML and SOAP element that is written and read.
      /// </summary>
      [SoapElement( ElementName = "AppCliAutoRegAnomymousUser" )]
      [XmlElement( ElementName = "AppCliAutoRegAnomymousUser" )]
      public bool gxTpr_Appcliautoreganomymoususer
      {
         get {
            return gxTv_SdtApplication_Appcliautoreganomymoususer;
         }

         set {
            // Plain bool store with no _N flag.
            gxTv_SdtApplication_Appcliautoreganomymoususer = value;
         }

      }

      [SoapElement( ElementName = "AppCliDefPrmGUID" )]
      [XmlElement( ElementName = "AppCliDefPrmGUID" )]
      public string gxTpr_Appclidefprmguid
      {
         get {
            return gxTv_SdtApplication_Appclidefprmguid;
         }

         set {
            // A string write clears the _N flag regardless of content.
            gxTv_SdtApplication_Appclidefprmguid_N = 0;
            gxTv_SdtApplication_Appclidefprmguid = value;
         }

      }

      /// <summary>
      /// Resets the value to an empty string and sets _N to 1.
      /// </summary>
      public void gxTv_SdtApplication_Appclidefprmguid_SetNull( )
      {
         gxTv_SdtApplication_Appclidefprmguid_N = 1;
         gxTv_SdtApplication_Appclidefprmguid = "";
         return  ;
      }

      public bool gxTv_SdtApplication_Appclidefprmguid_IsNull( )
      {
         return false ;
      }

      [SoapElement( ElementName = "AppType" )]
      [XmlElement( ElementName = "AppType" )]
      public short gxTpr_Apptype
      {
         get {
            return gxTv_SdtApplication_Apptype;
         }

         // Plain short store with no _N flag; 0 is an ordinary value here.
         set {
            gxTv_SdtApplication_Apptype = value;
         }

      }

      [SoapElement( ElementName = "AppTypeId" )]
      [XmlElement( ElementName = "AppTypeId" )]
      public long gxTpr_Apptypeid
      {
         get {
            return gxTv_SdtApplication_Apptypeid;
         }

         set {
            // Any long value, 0 included, clears the _N flag.
            gxTv_SdtApplication_Apptypeid_N = 0;
            gxTv_SdtApplication_Apptypeid = value;
         }

      }

      /// <summary>
      /// Null state is 0 with _N = 1, which the getter returns just like a stored 0.
      /// </summary>
      public void gxTv_SdtApplication_Apptypeid_SetNull( )
      {
         gxTv_SdtApplication_Apptypeid_N = 1;
         gxTv_SdtApplication_Apptypeid = 0;
         return  ;
      }

      /// <summary>
      /// Returns false in every case, like the other IsNull methods in this class.
      /// </summary>
      public bool gxTv_SdtApplication_Apptypeid_IsNull( )
      {
         return false ;
      }

   }

}
