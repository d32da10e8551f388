/*
 * Exposes one Level1 row of a TWFNetwork as a data contract named TWFNetwork.Level1Item in the
 * GXflow namespace, for REST serialization. The class keeps no field values of its own. Every
 * property reads from or writes to the SdtTWFNetwork_Level1Item reached through the sdt property,
 * which casts the inherited Sdt. Text members are right-trimmed when read. Numeric members are
 * exposed as nullable so that a null sent by a client is accepted and stored as 0. The wrapped
 * item must exist before any property is used, and checkSdt ensures this during deserialization.
 */
using System;
using System.Runtime.Serialization;
namespace GXflow.Programs {
   [System.Runtime.Serialization.DataContractAttribute(Name="TWFNetwork.Level1Item", Namespace="GXflow")]
   public class SdtTWFNetwork_Level1Item_RESTInterface : GeneXus.Utils.GxGenericCollectionItem<GXflow.Programs.SdtTWFNetwork_Level1Item>, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Sets nothing itself. Deserialization does not run this constructor, which is why checkSdt
      /// supplies the wrapped item on that path.
      /// </summary>
      public SdtTWFNetwork_Level1Item_RESTInterface( )
      {
      }

      /// <summary>
      /// Hands an existing item to the base constructor, and the sdt property later reads it from
      /// there.
      /// </summary>
      public SdtTWFNetwork_Level1Item_RESTInterface( GXflow.Programs.SdtTWFNetwork_Level1Item psdt ) : base(psdt)
      {
      }

      /// <summary>
      /// The DataMember name is the key used on the wire. Order values 0 through 16 fix the
      /// sequence in which the members are written.
      /// </summary>
      [System.Runtime.Serialization.DataMemberAttribute(Name="WFNSPty", Order=0)]
      [GeneXus.Utils.GxSeudo()]
      public string gxTpr_Wfnspty
      {
         get {
            // RTrim removes trailing blanks that the stored text may carry, so clients get the
            // text without padding. The setter stores whatever it receives, untrimmed.
            return GeneXus.Utils.StringUtil.RTrim( sdt.gxTpr_Wfnspty) ;
         }

         set {
            sdt.gxTpr_Wfnspty = value;
         }

      }

      [System.Runtime.Serialization.DataMemberAttribute(Name="WFNSPrcId", Order=1)]
      [GeneXus.Utils.GxSeudo()]
      public Nullable<int> gxTpr_Wfnsprcid
      {
         get {
            // This never returns null, because the stored int is always wrapped. An id that was
            // never set therefore goes out as 0.
            return new Nullable<int>(sdt.gxTpr_Wfnsprcid); 
         }

         set {
            // A null from the client becomes 0. For example, WFNSPrcId: null is stored as 0 and
            // read back as 0, so after a round trip null and 0 look the same.
            sdt.gxTpr_Wfnsprcid = (int)(value.HasValue ? value.Value : 0);
         }

      }

      [System.Runtime.Serialization.DataMemberAttribute(Name="WFNSTaskCod", Order=2)]
      [GeneXus.Utils.GxSeudo()]
      public Nullable<short> gxTpr_Wfnstaskcod
      {
         get {
            return new Nullable<short>(sdt.gxTpr_Wfnstaskcod); 
         }

         set {
            // The short members follow the same null-to-zero rule. The literal 0 fits in a short,
            // so the conditional already yields a short and the cast only restates the type.
            sdt.gxTpr_Wfnstaskcod = (short)(value.HasValue ? value.Value : 0);
         }

      }

      [System.Runtime.Serialization.DataMemberAttribute(Name="WFNSTaskName", Order=3)]
      [GeneXus.Utils.GxSeudo()]
      public string gxTpr_Wfnstaskname
      {
         get {
            return GeneXus.Utils.StringUtil.RTrim( sdt.gxTpr_Wfnstaskname) ;
         }

         set {
            sdt.gxTpr_Wfnstaskname = value;
         }

      }

      [System.Runtime.Serialization.DataMemberAttribute(Name="WFNSTaskType", Order=4)]
      [GeneXus.Utils.GxSeudo()]
      public string gxTpr_Wfnstasktype
      {
         get {
            return GeneXus.Utils.StringUtil.RTrim( sdt.gxTpr_Wfnstasktype) ;
         }

         set {
            sdt.gxTpr_Wfnstasktype = value;
         }

      }

      [System.Runtime.Serialization.DataMemberAttribute(Name="WFNSTaskCls", Order=5)]
      [GeneXus.Utils.GxSeudo()]
      public string gxTpr_Wfnstaskcls
      {
         get {
            return GeneXus.Utils.StringUtil.RTrim( sdt.gxTpr_Wfnstaskcls) ;
         }

         set {
            sdt.gxTpr_Wfnstaskcls = value;
         }

      }

      [System.Runtime.Serialization.DataMemberAttribute(Name="WFNSTaskGUID", Order=6)]
      [GeneXus.Utils.GxSeudo()]
      public string gxTpr_Wfnstaskguid
      {
         get {
            return GeneXus.Utils.StringUtil.RTrim( sdt.gxTpr_Wfnstaskguid) ;
         }

         set {
            sdt.gxTpr_Wfnstaskguid = value;
         }

      }

      [System.Runtime.Serialization.DataMemberAttribute(Name="WFNSTaskApp", Order=7)]
      [GeneXus.Utils.GxSeudo()]
      public string gxTpr_Wfnstaskapp
      {
         get {
            return GeneXus.Utils.StringUtil.RTrim( sdt.gxTpr_Wfnstaskapp) ;
         }

         set {
            sdt.gxTpr_Wfnstaskapp = value;
         }

      }

      [System.Runtime.Serialization.DataMemberAttribute(Name="WFNSLab", Order=8)]
      [GeneXus.Utils.GxSeudo()]
      public string gxTpr_Wfnslab
      {
         get {
            return GeneXus.Utils.StringUtil.RTrim( sdt.gxTpr_Wfnslab) ;
         }

         set {
            sdt.gxTpr_Wfnslab = value;
         }

      }

      [System.Runtime.Serialization.DataMemberAttribute(Name="WFNSCndPrg", Order=9)]
      [GeneXus.Utils.GxSeudo()]
      public string gxTpr_Wfnscndprg
      {
         get {
            return GeneXus.Utils.StringUtil.RTrim( sdt.gxTpr_Wfnscndprg) ;
         }

         set {
            sdt.gxTpr_Wfnscndprg = value;
         }

      }

      [System.Runtime.Serialization.DataMemberAttribute(Name="WFNSCndCode", Order=10)]
      [GeneXus.Utils.GxSeudo()]
      public Nullable<short> gxTpr_Wfnscndcode
      {
         get {
            return new Nullable<short>(sdt.gxTpr_Wfnscndcode); 
         }

         set {
            sdt.gxTpr_Wfnscndcode = (short)(value.HasValue ? value.Value : 0);
         }

      }

      [System.Runtime.Serialization.DataMemberAttribute(Name="WFNSOptOrd", Order=11)]
      [GeneXus.Utils.GxSeudo()]
      public Nullable<short> gxTpr_Wfnsoptord
      {
         get {
            return new Nullable<short>(sdt.gxTpr_Wfnsoptord); 
         }

         set {
            sdt.gxTpr_Wfnsoptord = (short)(value.HasValue ? value.Value : 0);
         }

      }

      [System.Runtime.Serialization.DataMemberAttribute(Name="WFNSDefault", Order=12)]
      [GeneXus.Utils.GxSeudo()]
      public Nullable<short> gxTpr_Wfnsdefault
      {
         get {
            return new Nullable<short>(sdt.gxTpr_Wfnsdefault); 
         }

         set {
            sdt.gxTpr_Wfnsdefault = (short)(value.HasValue ? value.Value : 0);
         }

      }

      [System.Runtime.Serialization.DataMemberAttribute(Name="WFNSTaskNes", Order=13)]
      [GeneXus.Utils.GxSeudo()]
      public string gxTpr_Wfnstasknes
      {
         get {
            return GeneXus.Utils.StringUtil.RTrim( sdt.gxTpr_Wfnstasknes) ;
         }

         set {
            sdt.gxTpr_Wfnstasknes = value;
         }

      }

      [System.Runtime.Serialization.DataMemberAttribute(Name="WFNSTaskLoc", Order=14)]
      [GeneXus.Utils.GxSeudo()]
      public string gxTpr_Wfnstaskloc
      {
         get {
            return GeneXus.Utils.StringUtil.RTrim( sdt.gxTpr_Wfnstaskloc) ;
         }

         set {
            sdt.gxTpr_Wfnstaskloc = value;
         }

      }

      [System.Runtime.Serialization.DataMemberAttribute(Name="WFNSPrcDef", Order=15)]
      [GeneXus.Utils.GxSeudo()]
      public Nullable<short> gxTpr_Wfnsprcdef
      {
         get {
            return new Nullable<short>(sdt.gxTpr_Wfnsprcdef); 
         }

         set {
            sdt.gxTpr_Wfnsprcdef = (short)(value.HasValue ? value.Value : 0);
         }

      }

      [System.Runtime.Serialization.DataMemberAttribute(Name="WFNSStartTask", Order=16)]
      [GeneXus.Utils.GxSeudo()]
      public Nullable<short> gxTpr_Wfnsstarttask
      {
         get {
            return new Nullable<short>(sdt.gxTpr_Wfnsstarttask); 
         }

         set {
            sdt.gxTpr_Wfnsstarttask = (short)(value.HasValue ? value.Value : 0);
         }

      }


      /// <summary>
      /// This is the typed view of the inherited Sdt, and every member above goes through it. If
      /// the wrapped item were null, each getter and setter would throw NullReferenceException.
      /// </summary>
      public GXflow.Programs.SdtTWFNetwork_Level1Item sdt
      {
         get {
            return (GXflow.Programs.SdtTWFNetwork_Level1Item)Sdt ;
         }

         set {
            Sdt = value;
         }

      }

      /// <summary>
      /// This runs before any member is read from the stream. Data contract deserialization builds
      /// the object without calling a constructor, so without this step the first setter would
      /// dereference a null sdt. An item that is already present is kept.
      /// </summary>
      [System.Runtime.Serialization.OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new GXflow.Programs.SdtTWFNetwork_Level1Item() ;
         }
      }

   }
}
