/*
 * Presents one workflow process definition to JSON/REST serialization by forwarding every data
 * member to the inner SdtWFSDTProcessDefinitions_WFSDTProcessDefinition reached through sdt. Reads
 * trim or reformat the inner values, and writes convert them back, so the properties keep no state
 * of their own. Activities are exposed as SdtWFSDTTasks_WFSDTTask_RESTInterface items. A
 * deserialization callback supplies an inner object before any setter runs.
 */
using System;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using GeneXus.Utils;
using System.Web.SessionState;
namespace GXflow.Programs
{
   /// <summary>
   /// The contract name and namespace, together with each DataMember Name and Order, set the JSON
   /// member names and their order; editing these attributes changes the wire format, while
   /// renaming a C# property does not.
   /// </summary>
   [DataContract(Name = @"WFSDTProcessDefinitions.WFSDTProcessDefinition", Namespace = "GXflow")]
   public class SdtWFSDTProcessDefinitions_WFSDTProcessDefinition_RESTInterface : GxGenericCollectionItem<SdtWFSDTProcessDefinitions_WFSDTProcessDefinition>, IRequiresSessionState
   {
      public SdtWFSDTProcessDefinitions_WFSDTProcessDefinition_RESTInterface( ) : base()
      {
      }

      public SdtWFSDTProcessDefinitions_WFSDTProcessDefinition_RESTInterface( SdtWFSDTProcessDefinitions_WFSDTProcessDefinition psdt ) : base(psdt)
      {
      }
      [DataMember( Name = "Id" , Order = 0 )]
      public Nullable<int> gxTpr_Id
      {
         get {
            return sdt.gxTpr_Id ;
         }

         // A missing or null value is written into the inner object as 0, so afterwards it cannot
         // be told apart from an explicit 0.
         set {
            sdt.gxTpr_Id = (int)(value.HasValue ? value.Value : 0);
         }
      }

      [DataMember( Name = "Name" , Order = 1 )]
      public  string gxTpr_Name
      {
         get {
            // Only reads trim trailing spaces; writes store the text as received, so a stored
            // "Order  " comes back as "Order".
            return StringUtil.RTrim( sdt.gxTpr_Name) ;
         }

         set {
            sdt.gxTpr_Name = value;
         }
      }

      [DataMember( Name = "Description" , Order = 2 )]
      public  string gxTpr_Description
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Description) ;
         }

         set {
            sdt.gxTpr_Description = value;
         }
      }

      [DataMember( Name = "Version" , Order = 3 )]
      public Nullable<int> gxTpr_Version
      {
         get {
            return sdt.gxTpr_Version ;
         }

         set {
            sdt.gxTpr_Version = (int)(value.HasValue ? value.Value : 0);
         }
      }

      [DataMember( Name = "State" , Order = 4 )]
      public  string gxTpr_State
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_State) ;
         }

         set {
            sdt.gxTpr_State = value;
         }
      }

      [DataMember( Name = "Created" , Order = 5 )]
      public  string gxTpr_Created
      {
         get {
            // On read, DateTimeUtil.TToC2 turns the inner date-time into text; on write, CToT2
            // parses the text back.
            return DateTimeUtil.TToC2( sdt.gxTpr_Created) ;
         }

         set {
            sdt.gxTpr_Created = DateTimeUtil.CToT2( value);
         }
      }

      [DataMember( Name = "Updated" , Order = 6 )]
      public  string gxTpr_Updated
      {
         get {
            return DateTimeUtil.TToC2( sdt.gxTpr_Updated) ;
         }

         set {
            sdt.gxTpr_Updated = DateTimeUtil.CToT2( value);
         }
      }

      [DataMember( Name = "EstimatedDuration" , Order = 7 )]
      public  string gxTpr_Estimatedduration
      {
         get {
            // Str formats the long with width 10 and no decimals, and LTrim drops the left
            // padding, so 3600 is sent as "3600". On write, Val parses with '.' as the decimal
            // point and the cast to long cuts off the fraction, so "90.9" gives 90.
            return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Estimatedduration), 10, 0));
         }

         set {
            sdt.gxTpr_Estimatedduration = (long)(NumberUtil.Val( value, ".")) ;
         }
      }

      [DataMember( Name = "Main" , Order = 8 )]
      public Nullable<short> gxTpr_Main
      {
         get {
            return sdt.gxTpr_Main ;
         }

         set {
            sdt.gxTpr_Main = (short)(value.HasValue ? value.Value : 0);
         }
      }

      [DataMember( Name = "ProjectName" , Order = 9 )]
      public  string gxTpr_Projectname
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Projectname) ;
         }

         set {
            sdt.gxTpr_Projectname = value;
         }
      }

      [DataMember( Name = "Activities" , Order = 10 )]
      public GxGenericCollection<SdtWFSDTTasks_WFSDTTask_RESTInterface> gxTpr_Activities
      {
         get {
            // Each read builds a new GxGenericCollection of SdtWFSDTTasks_WFSDTTask_RESTInterface
            // items over the inner activity list; a write passes that inner list to the incoming
            // collection's LoadCollection.
            return new GxGenericCollection<SdtWFSDTTasks_WFSDTTask_RESTInterface>(sdt.gxTpr_Activities) ;
         }

         set {
            value.LoadCollection(sdt.gxTpr_Activities);
         }
      }

      [DataMember( Name = "GUID" , Order = 11 )]
      public  string gxTpr_Guid
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Guid) ;
         }

         set {
            sdt.gxTpr_Guid = value;
         }
      }

      [DataMember( Name = "Calendar" , Order = 12 )]
      public Nullable<short> gxTpr_Calendar
      {
         get {
            return sdt.gxTpr_Calendar ;
         }

         set {
            sdt.gxTpr_Calendar = (short)(value.HasValue ? value.Value : 0);
         }
      }

      public SdtWFSDTProcessDefinitions_WFSDTProcessDefinition sdt
      {
         get {
            return (SdtWFSDTProcessDefinitions_WFSDTProcessDefinition)Sdt ;
         }

         set {
            Sdt = value ;
         }
      }

      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtWFSDTProcessDefinitions_WFSDTProcessDefinition() ;
         }
      }

   }

}
