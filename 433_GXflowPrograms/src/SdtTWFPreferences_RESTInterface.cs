/*
 * Wraps a workflow preference record and its Level1 child items as data-contract objects for REST
 * serialization, forwarding each property to an inner SdtTWFPreferences or
 * SdtTWFPreferences_Level1Item held by the GxGenericCollectionItem base. String getters right-trim
 * the inner value, and nullable short setters store 0 when no value arrives. The Level1 property
 * builds a new wrapper collection over the inner collection on each read, and on write it loads
 * the incoming items into that inner collection. An OnDeserializing hook in each class creates an
 * empty inner object before members are filled, so setters have a target. The parent also exposes
 * a hash member that is computed on first read and then cached.
 */
using System;
using System.Runtime.Serialization;
using System.Web.SessionState;
using GeneXus.Utils;
namespace GXflow.Programs {
   /// <summary>
   /// The contract name and namespace set the element names in serialized output, and each
   /// DataMember Order fixes the position of its field.
   /// </summary>
   [DataContract(Name = @"TWFPreferences", Namespace = "GXflow")]
   public class SdtTWFPreferences_RESTInterface : GxGenericCollectionItem<SdtTWFPreferences>, IRequiresSessionState
   {
      public SdtTWFPreferences_RESTInterface( ) : base()
      {
      }

      /// <summary>
      /// Passes the existing record to the base, so later property writes change that same instance
      /// rather than a copy.
      /// </summary>
      public SdtTWFPreferences_RESTInterface( SdtTWFPreferences psdt ) : base(psdt)
      {
      }

      [DataMember( Name = "WFPrefId" , Order = 0 )]
      [GxSeudo()]
      public Nullable<short> gxTpr_Wfprefid
      {
         get {
            return sdt.gxTpr_Wfprefid ;
         }

         set {
            // A null from the client is stored as 0, so after a write a missing WFPrefId and an
            // explicit 0 look the same; for example, {"WFPrefId": null} leaves the inner id at 0.
            sdt.gxTpr_Wfprefid = (short)(value.HasValue ? value.Value : 0);
         }

      }

      [DataMember( Name = "WFPrefName" , Order = 1 )]
      [GxSeudo()]
      public String gxTpr_Wfprefname
      {
         get {
            // RTrim drops trailing blanks on read, so an inner value "Theme   " is sent as
            // "Theme"; the setter stores text as given, so a read after a write can differ by
            // trailing spaces.
            return StringUtil.RTrim( sdt.gxTpr_Wfprefname) ;
         }

         set {
            sdt.gxTpr_Wfprefname = value;
         }

      }

      [DataMember( Name = "WFPrefDsc" , Order = 2 )]
      [GxSeudo()]
      public String gxTpr_Wfprefdsc
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Wfprefdsc) ;
         }

         set {
            sdt.gxTpr_Wfprefdsc = value;
         }

      }

      [DataMember( Name = "WFPrefType" , Order = 3 )]
      [GxSeudo()]
      public String gxTpr_Wfpreftype
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Wfpreftype) ;
         }

         set {
            sdt.gxTpr_Wfpreftype = value;
         }

      }

      [DataMember( Name = "WFPrefScope" , Order = 4 )]
      [GxSeudo()]
      public String gxTpr_Wfprefscope
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Wfprefscope) ;
         }

         set {
            sdt.gxTpr_Wfprefscope = value;
         }

      }

      [DataMember( Name = "WFPrefValue" , Order = 5 )]
      [GxSeudo()]
      public String gxTpr_Wfprefvalue
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Wfprefvalue) ;
         }

         set {
            sdt.gxTpr_Wfprefvalue = value;
         }

      }

      [DataMember( Name = "WFPrefDefValue" , Order = 6 )]
      [GxSeudo()]
      public String gxTpr_Wfprefdefvalue
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Wfprefdefvalue) ;
         }

         set {
            sdt.gxTpr_Wfprefdefvalue = value;
         }

      }

      [DataMember( Name = "WFPrefDef" , Order = 7 )]
      [GxSeudo()]
      public String gxTpr_Wfprefdef
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Wfprefdef) ;
         }

         set {
            sdt.gxTpr_Wfprefdef = value;
         }

      }

      [DataMember( Name = "WFPrefEnb" , Order = 8 )]
      [GxSeudo()]
      public String gxTpr_Wfprefenb
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Wfprefenb) ;
         }

         set {
            sdt.gxTpr_Wfprefenb = value;
         }

      }

      [DataMember( Name = "WFPrefEnbDef" , Order = 9 )]
      [GxSeudo()]
      public String gxTpr_Wfprefenbdef
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Wfprefenbdef) ;
         }

         set {
            sdt.gxTpr_Wfprefenbdef = value;
         }

      }

      [DataMember( Name = "WFPrefVis" , Order = 10 )]
      [GxSeudo()]
      public String gxTpr_Wfprefvis
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Wfprefvis) ;
         }

         set {
            sdt.gxTpr_Wfprefvis = value;
         }

      }

      [DataMember( Name = "WFPrefGrpId" , Order = 11 )]
      [GxSeudo()]
      public Nullable<short> gxTpr_Wfprefgrpid
      {
         get {
            return sdt.gxTpr_Wfprefgrpid ;
         }

         set {
            // Same null-to-0 rule as WFPrefId: an absent group id becomes 0.
            sdt.gxTpr_Wfprefgrpid = (short)(value.HasValue ? value.Value : 0);
         }

      }

      [DataMember( Name = "WFPrefOrder" , Order = 12 )]
      [GxSeudo()]
      public Nullable<short> gxTpr_Wfpreforder
      {
         get {
            return sdt.gxTpr_Wfpreforder ;
         }

         set {
            // An unset order is stored as 0, which places it alongside any item whose order really
            // is 0.
            sdt.gxTpr_Wfpreforder = (short)(value.HasValue ? value.Value : 0);
         }

      }

      [DataMember( Name = "WFPrefCtrlType" , Order = 13 )]
      [GxSeudo()]
      public String gxTpr_Wfprefctrltype
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Wfprefctrltype) ;
         }

         set {
            sdt.gxTpr_Wfprefctrltype = value;
         }

      }

      [DataMember( Name = "WFPrefDepId" , Order = 14 )]
      [GxSeudo()]
      public Nullable<short> gxTpr_Wfprefdepid
      {
         get {
            return sdt.gxTpr_Wfprefdepid ;
         }

         set {
            sdt.gxTpr_Wfprefdepid = (short)(value.HasValue ? value.Value : 0);
         }

      }

      [DataMember( Name = "WFPrefDepVal" , Order = 15 )]
      [GxSeudo()]
      public String gxTpr_Wfprefdepval
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Wfprefdepval) ;
         }

         set {
            sdt.gxTpr_Wfprefdepval = value;
         }

      }

      [DataMember( Name = "WFPrefPro" , Order = 16 )]
      [GxSeudo()]
      public String gxTpr_Wfprefpro
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Wfprefpro) ;
         }

         set {
            sdt.gxTpr_Wfprefpro = value;
         }

      }

      [DataMember( Name = "WFPrefIsPwd" , Order = 17 )]
      [GxSeudo()]
      public String gxTpr_Wfprefispwd
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Wfprefispwd) ;
         }

         set {
            sdt.gxTpr_Wfprefispwd = value;
         }

      }

      [DataMember( Name = "Level1" , Order = 18 )]
      public GxGenericCollection<SdtTWFPreferences_Level1Item_RESTInterface> gxTpr_Level1
      {
         get {
            // Each read creates a fresh wrapper over the inner child collection, so changes made
            // to the returned wrapper object itself are not kept between reads.
            return new GxGenericCollection<SdtTWFPreferences_Level1Item_RESTInterface>((IGxCollection)sdt.gxTpr_Level1) ;
         }

         set {
            // Writing copies the incoming wrapped items into the inner record's Level1 collection
            // through LoadCollection, instead of replacing the collection reference.
            value.LoadCollection((IGxCollection)sdt.gxTpr_Level1);
         }

      }

      /// <summary>
      /// Typed view of the base Sdt value; the cast assumes the base holds an SdtTWFPreferences,
      /// and the setter swaps the wrapped record.
      /// </summary>
      public SdtTWFPreferences sdt
      {
         get {
            return (SdtTWFPreferences)Sdt ;
         }

         set {
            Sdt = value ;
         }

      }

      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         // A data-contract serializer can create this object without running a constructor,
         // leaving Sdt null; without this check the first property setter during deserialization
         // would throw a NullReferenceException.
         if ( sdt == null )
         {
            sdt = new SdtTWFPreferences() ;
         }
      }

      /// <summary>
      /// Order 40 puts the hash after all 19 data members (orders 0 to 18).
      /// </summary>
      [DataMember( Name = "gx_md5_hash", Order = 40 )]
      public string Hash
      {
         get {
            // When md5Hash is still unset, getHash is called once and its result kept; a hash
            // assigned through the setter, for example from incoming data, is returned as is and
            // not recomputed.
            if ( StringUtil.StrCmp(md5Hash, null) == 0 )
            {
               md5Hash = (string)(getHash());
            }
            return md5Hash ;
         }

         set {
            md5Hash = value ;
         }

      }

      /// <summary>
      /// Cache for Hash, filled lazily by the getter or directly by deserialization.
      /// </summary>
      private string md5Hash ;
   }

   /// <summary>
   /// Contract for a single Level1 entry; the parent's Level1 collection holds items of this type.
   /// </summary>
   [DataContract(Name = @"TWFPreferences.Level1Item", Namespace = "GXflow")]
   public class SdtTWFPreferences_Level1Item_RESTInterface : GxGenericCollectionItem<SdtTWFPreferences_Level1Item>, IRequiresSessionState
   {
      public SdtTWFPreferences_Level1Item_RESTInterface( ) : base()
      {
      }

      public SdtTWFPreferences_Level1Item_RESTInterface( SdtTWFPreferences_Level1Item psdt ) : base(psdt)
      {
      }

      [DataMember( Name = "WFPrefVal" , Order = 0 )]
      [GxSeudo()]
      public String gxTpr_Wfprefval
      {
         get {
            // Trailing blanks are trimmed on read, as in the parent's string members.
            return StringUtil.RTrim( sdt.gxTpr_Wfprefval) ;
         }

         set {
            sdt.gxTpr_Wfprefval = value;
         }

      }

      [DataMember( Name = "WFPrefText" , Order = 1 )]
      [GxSeudo()]
      public String gxTpr_Wfpreftext
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Wfpreftext) ;
         }

         set {
            sdt.gxTpr_Wfpreftext = value;
         }

      }

      [DataMember( Name = "WFPrefValOrder" , Order = 2 )]
      [GxSeudo()]
      public Nullable<short> gxTpr_Wfprefvalorder
      {
         get {
            return sdt.gxTpr_Wfprefvalorder ;
         }

         set {
            // A null order becomes 0 in the inner item.
            sdt.gxTpr_Wfprefvalorder = (short)(value.HasValue ? value.Value : 0);
         }

      }

      public SdtTWFPreferences_Level1Item sdt
      {
         get {
            return (SdtTWFPreferences_Level1Item)Sdt ;
         }

         set {
            Sdt = value ;
         }

      }

      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         // Same guard as the parent: it creates an empty item so that WFPrefVal, WFPrefText and
         // WFPrefValOrder can be set while deserializing.
         if ( sdt == null )
         {
            sdt = new SdtTWFPreferences_Level1Item() ;
         }
      }

   }

}
