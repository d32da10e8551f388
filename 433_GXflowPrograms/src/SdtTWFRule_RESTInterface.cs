using System;
using System.Runtime.Serialization;
using GeneXus.Utils;

namespace GXflow.Programs
{
   /// <summary>
   /// REST wrapper that exposes a wrapped rule under contract names and orders, delegating every
   /// property to the wrapped instance.
   /// </summary>
   [DataContract(Name = @"TWFRule", Namespace = "GXflow")]
   public class SdtTWFRule_RESTInterface : GxGenericCollectionItem<SdtTWFRule>, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Initializes a new instance of the <see cref="SdtTWFRule_RESTInterface"/> class.
      /// </summary>
      public SdtTWFRule_RESTInterface( )
      {
      }

      /// <summary>
      /// Initializes a new instance of the <see cref="SdtTWFRule_RESTInterface"/> class.
      /// </summary>
      /// <param name="psdt"></param>
      public SdtTWFRule_RESTInterface( SdtTWFRule psdt ) : base(psdt)
      {
      }

      ///<summary>
      ///Gets or sets the string value.
      ///</summary>
      [DataMember( Name = "WFRuleUID" , Order = 0 )]
      [GxSeudo()]
      public  string gxTpr_Wfruleuid
      {
         get {
            // Trailing blanks of the wrapped value are trimmed on read only; the value is stored
            // as given.
            return StringUtil.RTrim( sdt.gxTpr_Wfruleuid) ;
         }

         set {
            sdt.gxTpr_Wfruleuid = value;
         }
      }

      ///<summary>
      ///Gets or sets the nullable value.
      ///</summary>
      [DataMember( Name = "WFRuleVersion" , Order = 1 )]
      [GxSeudo()]
      public  Nullable<int> gxTpr_Wfruleversion
      {
         get {
            return sdt.gxTpr_Wfruleversion ;
         }

         set {
            // A null version is stored as 0, so a client that omits the field overwrites any
            // existing version with zero rather than leaving it unchanged.
            sdt.gxTpr_Wfruleversion = (int)(value.HasValue ? value.Value : 0);
         }
      }

      ///<summary>
      ///Gets or sets the string value.
      ///</summary>
      [DataMember( Name = "WFRulePrcUID" , Order = 2 )]
      [GxSeudo()]
      public  string gxTpr_Wfruleprcuid
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Wfruleprcuid) ;
         }

         set {
            sdt.gxTpr_Wfruleprcuid = value;
         }
      }

      ///<summary>
      ///Gets or sets the string value.
      ///</summary>
      [DataMember( Name = "WFRuleCode" , Order = 3 )]
      public  string gxTpr_Wfrulecode
      {
         get {
            return sdt.gxTpr_Wfrulecode ;
         }

         set {
            sdt.gxTpr_Wfrulecode = value;
         }
      }

      /// <summary>
      /// Gets or sets the SDT instance.
      /// </summary>
      public SdtTWFRule sdt
      {
         get {
            return (SdtTWFRule)Sdt ;
         }

         set {
            Sdt = value;
         }
      }

      /// <summary>
      /// Runs before the serializer fills members, so the property setters below always have a
      /// wrapped instance to write into.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtTWFRule() ;
         }
      }

      ///<summary>
      ///Gets or sets the MD5 hash.
      ///</summary>
      [DataMember( Name = "gx_md5_hash" , Order = 9 )]
      public  string Hash
      {
         get {
            // The hash is computed once on first read and cached; later field changes do not
            // refresh it unless Hash is set again.
            if ( StringUtil.StrCmp(md5Hash, null) == 0 )
            {
               md5Hash = (string)(getHash());
            }
            return md5Hash ;
         }

         set {
            md5Hash = (string)(value);
         }
      }

      private string md5Hash ;
   }
}
