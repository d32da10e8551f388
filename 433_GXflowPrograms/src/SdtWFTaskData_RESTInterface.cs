/*
 * Exposes a task list and its items to REST clients as data contracts that keep no data themselves
 * and forward each member to the wrapped task data. Numbers travel as trimmed strings and are
 * parsed back with a period as the decimal separator. Date-times go through the framework's string
 * conversions, and optional numbers map null to zero. Both classes create their wrapped object
 * before data contract deserialization sets any member.
 */
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using System;
using System.Runtime.Serialization;
using System.Security.Principal;
using System.Xml.Serialization;
using GeneXus.XML;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Mime;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Mail;
namespace GXflow.Programs
{
   [DataContract(Name = @"WFTaskData", Namespace = "GXflow")]
   public class SdtWFTaskData_RESTInterface : GxGenericCollectionItem<SdtWFTaskData>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtWFTaskData_RESTInterface( ) : base()
      {
      }

      public SdtWFTaskData_RESTInterface( SdtWFTaskData psdt ) : base(psdt)
      {
      }

      /// <summary>
      /// Formats the count as a number 10 wide with no decimals and removes the leading blanks, so
      /// 42 comes out as 42. The setter parses the text and casts it to long, which drops any
      /// fraction.
      /// </summary>
      [DataMember( Name = "Total", Order = 0 )]
      public string gxTpr_Total
      {
         get {
            return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Total), 10, 0)) ;
         }

         set {
            sdt.gxTpr_Total = (long)(NumberUtil.Val( value, ".")) ;
         }

      }

      /// <summary>
      /// A read builds a new REST collection over the task data's items; a write hands the existing
      /// items collection to the incoming collection's LoadCollection.
      /// </summary>
      [DataMember( Name = "Items", Order = 1 )]
      public GxGenericCollection<SdtWFTaskData_Item_RESTInterface> gxTpr_Items
      {
         get {
            return new GxGenericCollection<SdtWFTaskData_Item_RESTInterface>(sdt.gxTpr_Items) ;
         }

         set {
            value.LoadCollection(sdt.gxTpr_Items) ;
         }

      }

      public SdtWFTaskData sdt
      {
         get {
            return (SdtWFTaskData)Sdt ;
         }

         set {
            Sdt = value ;
         }

      }

      /// <summary>
      /// Data contract deserialization skips constructors, so a task data object is created here
      /// before any member is set.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtWFTaskData() ;
         }
      }

   }

   /// <summary>
   /// Applies the same forwarding pattern to a single task entry; its JSON member names are lower
   /// camel case.
   /// </summary>
   [DataContract(Name = @"WFTaskData.Item", Namespace = "GXflow")]
   public class SdtWFTaskData_Item_RESTInterface : GxGenericCollectionItem<SdtWFTaskData_Item>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtWFTaskData_Item_RESTInterface( ) : base()
      {
      }

      public SdtWFTaskData_Item_RESTInterface( SdtWFTaskData_Item psdt ) : base(psdt)
      {
      }

      /// <summary>
      /// The numeric ids here and in processInstance use the same 10-wide formatting and
      /// period-separated parsing as Total.
      /// </summary>
      [DataMember( Name = "id", Order = 0 )]
      public string gxTpr_Id
      {
         get {
            return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Id), 10, 0)) ;
         }

         set {
            sdt.gxTpr_Id = (long)(NumberUtil.Val( value, ".")) ;
         }

      }

      [DataMember( Name = "processInstance", Order = 1 )]
      public string gxTpr_Processinstance
      {
         get {
            return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Processinstance), 10, 0)) ;
         }

         set {
            sdt.gxTpr_Processinstance = (long)(NumberUtil.Val( value, ".")) ;
         }

      }

      /// <summary>
      /// A null from the client is stored as 0, so after a write a missing priority cannot be told
      /// apart from priority 0.
      /// </summary>
      [DataMember( Name = "priority", Order = 2 )]
      public Nullable<short> gxTpr_Priority
      {
         get {
            return sdt.gxTpr_Priority ;
         }

         set {
            sdt.gxTpr_Priority = value ?? default(short);
         }

      }

      [DataMember( Name = "subject", Order = 3 )]
      public string gxTpr_Subject
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Subject) ;
         }

         set {
            sdt.gxTpr_Subject = value;
         }

      }

      [DataMember( Name = "process", Order = 4 )]
      public string gxTpr_Process
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Process) ;
         }

         set {
            sdt.gxTpr_Process = value;
         }

      }

      /// <summary>
      /// As with priority, a null version is stored as 0.
      /// </summary>
      [DataMember( Name = "version", Order = 5 )]
      public Nullable<int> gxTpr_Version
      {
         get {
            return sdt.gxTpr_Version ;
         }

         set {
            sdt.gxTpr_Version = value.HasValue ? value.Value : 0;
         }

      }

      [DataMember( Name = "task", Order = 6 )]
      public string gxTpr_Task
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Task) ;
         }

         set {
            sdt.gxTpr_Task = value;
         }

      }

      [DataMember( Name = "state", Order = 7 )]
      public string gxTpr_State
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_State) ;
         }

         set {
            sdt.gxTpr_State = value;
         }

      }

      [DataMember( Name = "user", Order = 8 )]
      public string gxTpr_User
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_User) ;
         }

         set {
            sdt.gxTpr_User = value;
         }

      }

      /// <summary>
      /// Converted to and from text with the framework date-time helpers, the same as ended.
      /// </summary>
      [DataMember( Name = "created", Order = 9 )]
      public string gxTpr_Created
      {
         get {
            return DateTimeUtil.TToC2( sdt.gxTpr_Created) ;
         }

         set {
            sdt.gxTpr_Created = DateTimeUtil.CToT2( value);
         }

      }

      [DataMember( Name = "ended", Order = 10 )]
      public string gxTpr_Ended
      {
         get {
            return DateTimeUtil.TToC2( sdt.gxTpr_Ended) ;
         }

         set {
            sdt.gxTpr_Ended = DateTimeUtil.CToT2( value);
         }

      }

      [DataMember( Name = "duration", Order = 11 )]
      public string gxTpr_Duration
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Duration) ;
         }

         set {
            sdt.gxTpr_Duration = value;
         }

      }

      /// <summary>
      /// Typed view of the base class's Sdt item.
      /// </summary>
      public SdtWFTaskData_Item sdt
      {
         get {
            return (SdtWFTaskData_Item)Sdt ;
         }

         set {
            Sdt = value ;
         }

      }

      /// <summary>
      /// Creates an empty item before the member setters run, as the task data wrapper does.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtWFTaskData_Item() ;
         }
      }

   }

}
