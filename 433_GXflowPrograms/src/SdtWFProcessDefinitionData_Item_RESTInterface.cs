/*
 * Wraps a process-definition item for data-contract serialization and exposes each of its fields
 * under a lower-case member name in a fixed order. Getters read from the wrapped object reached
 * through sdt, and setters write straight into it, so the wrapper keeps no copy of its own.
 * Strings are right-trimmed on the way out, integers appear as nullable values, and timestamps are
 * turned into text and back with DateTimeUtil. checkSdt runs before deserialization fills the
 * members, so the setters always have an object to write into.
 */
using System;
using GeneXus.Utils;
using GeneXus.Resources;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Web.SessionState;
using System.ServiceModel;
namespace GXflow.Programs
{
   [DataContract(Name = @"WFProcessDefinitionData.Item", Namespace = "GXflow")]
   public class SdtWFProcessDefinitionData_Item_RESTInterface : GxGenericCollectionItem<SdtWFProcessDefinitionData_Item>, IRequiresSessionState
   {
      public SdtWFProcessDefinitionData_Item_RESTInterface( )
      {
      }

      /// <summary>
      /// Wraps the given item, so changes made through the setters land in that same object.
      /// </summary>
      public SdtWFProcessDefinitionData_Item_RESTInterface( SdtWFProcessDefinitionData_Item psdt )  : base(psdt)
      {
      }

      /// <summary>
      /// Nullable in the contract so a client may send null, which the setter stores as 0.
      /// </summary>
      [DataMember( Name = "id" , Order = 0 )]
      public Nullable<int> gxTpr_Id
      {
         get {
            return sdt.gxTpr_Id;
         }

         set {
            sdt.gxTpr_Id = (int)(value.HasValue ? value.Value : 0);
         }

      }

      [DataMember( Name = "name" , Order = 1 )]
      public  String gxTpr_Name
      {
         get {
            // Trailing blanks are trimmed only when read; the setter stores the value exactly as
            // given.
            return StringUtil.RTrim( sdt.gxTpr_Name);
         }

         set {
            sdt.gxTpr_Name = value;
         }

      }

      [DataMember( Name = "description" , Order = 2 )]
      public  String gxTpr_Description
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Description);
         }

         set {
            sdt.gxTpr_Description = value;
         }

      }

      /// <summary>
      /// Same null-to-0 rule as id.
      /// </summary>
      [DataMember( Name = "version" , Order = 3 )]
      public Nullable<int> gxTpr_Version
      {
         get {
            return sdt.gxTpr_Version;
         }

         set {
            sdt.gxTpr_Version = (int)(value.HasValue ? value.Value : 0);
         }

      }

      [DataMember( Name = "state" , Order = 4 )]
      public  String gxTpr_State
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_State);
         }

         set {
            sdt.gxTpr_State = value;
         }

      }

      [DataMember( Name = "owner" , Order = 5 )]
      public  String gxTpr_Owner
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Owner);
         }

         set {
            sdt.gxTpr_Owner = value;
         }

      }

      [DataMember( Name = "created" , Order = 6 )]
      public  String gxTpr_Created
      {
         get {
            // The timestamp is sent as text through TToC2, and the setter parses it back with the
            // matching CToT2.
            return DateTimeUtil.TToC2( sdt.gxTpr_Created);
         }

         set {
            sdt.gxTpr_Created = DateTimeUtil.CToT2( value);
         }

      }

      [DataMember( Name = "updated" , Order = 7 )]
      public  String gxTpr_Updated
      {
         get {
            return DateTimeUtil.TToC2( sdt.gxTpr_Updated);
         }

         set {
            sdt.gxTpr_Updated = DateTimeUtil.CToT2( value);
         }

      }

      /// <summary>
      /// Carried as plain text, right-trimmed on output like the other strings.
      /// </summary>
      [DataMember( Name = "estimatedDuration" , Order = 8 )]
      public  String gxTpr_Estimatedduration
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Estimatedduration);
         }

         set {
            sdt.gxTpr_Estimatedduration = value;
         }

      }

      /// <summary>
      /// Typed view of the base class's Sdt; the cast throws if the base holds an object of another
      /// type.
      /// </summary>
      public SdtWFProcessDefinitionData_Item sdt
      {
         get {
            return (SdtWFProcessDefinitionData_Item)Sdt;
         }

         set {
            Sdt = value;
         }

      }

      /// <summary>
      /// DataContractSerializer does not run constructors, so without this hook Sdt would still be
      /// null when the member setters run.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtWFProcessDefinitionData_Item() ;
         }
      }

   }
}
