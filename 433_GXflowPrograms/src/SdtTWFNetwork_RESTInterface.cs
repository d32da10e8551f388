/*
 * Exposes a whole TWFNetwork record as the data contract TWFNetwork, combining its own task fields
 * with two nested collections. Scalar properties forward to the wrapped SdtTWFNetwork through sdt,
 * trimming text on read and storing a null number as 0. The Level1 and Level2 properties convert
 * between the record's item collections and collections of the item REST wrappers from the other
 * two files. A hash member, written last, is computed on first read and then cached in md5Hash.
 * checkSdt must supply the wrapped record before deserialized members are set.
 */
using System;
using System.Runtime.Serialization;
using GeneXus.Utils;
namespace GXflow.Programs {
   [System.Runtime.Serialization.DataContractAttribute(Name="TWFNetwork", Namespace="GXflow")]
   public class SdtTWFNetwork_RESTInterface : GeneXus.Utils.GxGenericCollectionItem<GXflow.Programs.SdtTWFNetwork>, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Holds the cached hash. It is filled either by the first read of Hash or by a value
      /// assigned to Hash, such as one arriving through deserialization.
      /// </summary>
      string md5Hash;
      public SdtTWFNetwork_RESTInterface( )
      {
      }

      /// <summary>
      /// Hands an existing record to the base constructor, and sdt later reads it from there.
      /// </summary>
      public SdtTWFNetwork_RESTInterface( GXflow.Programs.SdtTWFNetwork psdt ) : base(psdt)
      {
      }

      /// <summary>
      /// WFNetPrcId is the first member written (Order 0). The collections follow at orders 11 and
      /// 12.
      /// </summary>
      [GeneXus.Utils.GxSeudo()]
      [System.Runtime.Serialization.DataMemberAttribute(Name="WFNetPrcId", Order=0)]
      public Nullable<int> gxTpr_Wfnetprcid
      {
         get {
            // The int is always wrapped, so clients never receive null here. An unset id appears
            // as 0.
            return new Nullable<int>(sdt.gxTpr_Wfnetprcid); 
         }

         set {
            // A null id from the client is stored as 0, so it cannot later be told apart from an
            // explicit 0.
            sdt.gxTpr_Wfnetprcid = (int)(value.HasValue ? value.Value : 0);
         }

      }

      [System.Runtime.Serialization.DataMemberAttribute(Name="WFNetTaskCod", Order=1)]
      [GeneXus.Utils.GxSeudo()]
      public Nullable<short> gxTpr_Wfnettaskcod
      {
         get {
            return new Nullable<short>(sdt.gxTpr_Wfnettaskcod); 
         }

         set {
            sdt.gxTpr_Wfnettaskcod = (short)(value.HasValue ? value.Value : 0);
         }

      }

      [System.Runtime.Serialization.DataMemberAttribute(Name="WFNetTaskName", Order=2)]
      [GeneXus.Utils.GxSeudo()]
      public string gxTpr_Wfnettaskname
      {
         get {
            // Trailing blanks are removed only when reading. The setter keeps the value as given.
            return GeneXus.Utils.StringUtil.RTrim( sdt.gxTpr_Wfnettaskname) ;
         }

         set {
            sdt.gxTpr_Wfnettaskname = value;
         }

      }

      [System.Runtime.Serialization.DataMemberAttribute(Name="WFNetTaskType", Order=3)]
      [GeneXus.Utils.GxSeudo()]
      public string gxTpr_Wfnettasktype
      {
         get {
            return GeneXus.Utils.StringUtil.RTrim( sdt.gxTpr_Wfnettasktype) ;
         }

         set {
            sdt.gxTpr_Wfnettasktype = value;
         }

      }

      [System.Runtime.Serialization.DataMemberAttribute(Name="WFNetTaskCls", Order=4)]
      [GeneXus.Utils.GxSeudo()]
      public string gxTpr_Wfnettaskcls
      {
         get {
            return GeneXus.Utils.StringUtil.RTrim( sdt.gxTpr_Wfnettaskcls) ;
         }

         set {
            sdt.gxTpr_Wfnettaskcls = value;
         }

      }

      [System.Runtime.Serialization.DataMemberAttribute(Name="WFNetTaskGatType", Order=5)]
      [GeneXus.Utils.GxSeudo()]
      public string gxTpr_Wfnettaskgattype
      {
         get {
            return GeneXus.Utils.StringUtil.RTrim( sdt.gxTpr_Wfnettaskgattype) ;
         }

         set {
            sdt.gxTpr_Wfnettaskgattype = value;
         }

      }

      [System.Runtime.Serialization.DataMemberAttribute(Name="WFNetTaskGUID", Order=6)]
      [GeneXus.Utils.GxSeudo()]
      public string gxTpr_Wfnettaskguid
      {
         get {
            return GeneXus.Utils.StringUtil.RTrim( sdt.gxTpr_Wfnettaskguid) ;
         }

         set {
            sdt.gxTpr_Wfnettaskguid = value;
         }

      }

      [System.Runtime.Serialization.DataMemberAttribute(Name="WFNetTaskApp", Order=7)]
      [GeneXus.Utils.GxSeudo()]
      public string gxTpr_Wfnettaskapp
      {
         get {
            return GeneXus.Utils.StringUtil.RTrim( sdt.gxTpr_Wfnettaskapp) ;
         }

         set {
            sdt.gxTpr_Wfnettaskapp = value;
         }

      }

      [System.Runtime.Serialization.DataMemberAttribute(Name="WFNetCndPgm", Order=8)]
      [GeneXus.Utils.GxSeudo()]
      public string gxTpr_Wfnetcndpgm
      {
         get {
            return GeneXus.Utils.StringUtil.RTrim( sdt.gxTpr_Wfnetcndpgm) ;
         }

         set {
            sdt.gxTpr_Wfnetcndpgm = value;
         }

      }

      [System.Runtime.Serialization.DataMemberAttribute(Name="WFNetOptType", Order=9)]
      [GeneXus.Utils.GxSeudo()]
      public string gxTpr_Wfnetopttype
      {
         get {
            return GeneXus.Utils.StringUtil.RTrim( sdt.gxTpr_Wfnetopttype) ;
         }

         set {
            sdt.gxTpr_Wfnetopttype = value;
         }

      }

      [System.Runtime.Serialization.DataMemberAttribute(Name="WFNetPrePty", Order=10)]
      [GeneXus.Utils.GxSeudo()]
      public string gxTpr_Wfnetprepty
      {
         get {
            return GeneXus.Utils.StringUtil.RTrim( sdt.gxTpr_Wfnetprepty) ;
         }

         set {
            sdt.gxTpr_Wfnetprepty = value;
         }

      }

      [System.Runtime.Serialization.DataMemberAttribute(Name="Level1", Order=11)]
      public GeneXus.Utils.GxGenericCollection<GXflow.Programs.SdtTWFNetwork_Level1Item_RESTInterface> gxTpr_Level1
      {
         get {
            // Each read builds a new GxGenericCollection over the record's Level1 items, typed as
            // SdtTWFNetwork_Level1Item_RESTInterface so that every row is serialized with the
            // Level1 contract.
            return new GeneXus.Utils.GxGenericCollection<GXflow.Programs.SdtTWFNetwork_Level1Item_RESTInterface>(sdt.gxTpr_Level1) ;
         }

         set {
            // The setter does not replace the record's collection. It passes sdt.gxTpr_Level1 to
            // LoadCollection on the incoming collection, and a null value would throw here.
            value.LoadCollection(sdt.gxTpr_Level1);
         }

      }

      [System.Runtime.Serialization.DataMemberAttribute(Name="Level2", Order=12)]
      public GeneXus.Utils.GxGenericCollection<GXflow.Programs.SdtTWFNetwork_Level2Item_RESTInterface> gxTpr_Level2
      {
         get {
            return new GeneXus.Utils.GxGenericCollection<GXflow.Programs.SdtTWFNetwork_Level2Item_RESTInterface>(sdt.gxTpr_Level2) ;
         }

         set {
            // Level2 is handled the same way as Level1: the record's existing Level2 collection is
            // passed to LoadCollection on the incoming value.
            value.LoadCollection(sdt.gxTpr_Level2);
         }

      }


      public GXflow.Programs.SdtTWFNetwork sdt
      {
         get {
            // Typed cast of the inherited Sdt. Every scalar and collection member above goes
            // through this property.
            return (GXflow.Programs.SdtTWFNetwork)Sdt ;
         }

         set {
            Sdt = value;
         }

      }

      /// <summary>
      /// Creates an empty record before deserialized members arrive, because the constructor is not
      /// run on that path. Without it, the first setter, including the collection setters, would
      /// dereference null.
      /// </summary>
      [System.Runtime.Serialization.OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new GXflow.Programs.SdtTWFNetwork() ;
         }
      }

      /// <summary>
      /// Order 33 places the hash after all the other members (0 to 12), so it is the last value
      /// written.
      /// </summary>
      [System.Runtime.Serialization.DataMemberAttribute(Name="gx_md5_hash", Order=33)]
      public string Hash
      {
         get {
            // The hash is computed only when StrCmp reports md5Hash equal to null. After the first
            // read, and after any value is set, the stored string is returned as is.
            if ( StringUtil.StrCmp(md5Hash, null) == 0 )
            {
               // getHash is called at most once per cached value, and its result is kept in
               // md5Hash for later reads.
               md5Hash = (string)getHash();
            }
            return md5Hash ;
         }

         set {
            md5Hash = value;
         }

      }

   }
}
