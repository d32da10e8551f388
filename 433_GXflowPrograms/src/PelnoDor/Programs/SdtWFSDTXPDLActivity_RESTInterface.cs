/*
 * Exposes an SdtWFSDTXPDLActivity to DataContract-based serialization as a flat set of named,
 * ordered members. Each property reads from and writes to the wrapped object held by the
 * GxGenericCollectionItem base, so the wrapper keeps no field values of its own. String members
 * are right-trimmed on the way out and stored unchanged on the way in. NodeGraphicsInfo is exposed
 * through its own REST wrapper, so the nested object is serialized with the same contract rules.
 */
using System;
using System.Runtime.Serialization;
using GeneXus.Utils;
using GXflow.Programs;

namespace PelnoDor.Programs
{
   /// <summary>
   /// The contract name and namespace, not the C# class name, are what serialized output carries.
   /// Reordering or renaming DataMember entries below changes the wire format that clients see.
   /// </summary>
   [DataContract(Name = @"WFSDTXPDLActivity", Namespace = "PelnoDor")]
   public class SdtWFSDTXPDLActivity_RESTInterface : GxGenericCollectionItem<SdtWFSDTXPDLActivity>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtWFSDTXPDLActivity_RESTInterface( ) : base()
      {	
      }

      public SdtWFSDTXPDLActivity_RESTInterface( SdtWFSDTXPDLActivity psdt ) : base(psdt)
      {	
      }

      /// <summary>
      /// The getter pattern used by every string member: RTrim drops trailing blanks on output
      /// only, while the setter stores the incoming text as given. For example, a stored "A1  " is
      /// read back as "A1".
      /// </summary>
      [DataMember(Name="Id", Order=0)]
      public  string gxTpr_Id
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Id) ;
         }

         set {
            sdt.gxTpr_Id = (string)(value);
         }

      }

      [DataMember(Name="Name", Order=1)]
      public  string gxTpr_Name
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Name) ;
         }

         set {
            sdt.gxTpr_Name = (string)(value);
         }

      }

      [DataMember(Name="Description", Order=2)]
      public  string gxTpr_Description
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Description) ;
         }

         set {
            sdt.gxTpr_Description = (string)(value);
         }

      }

      [DataMember(Name="Type", Order=3)]
      public  string gxTpr_Type
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Type) ;
         }

         set {
            sdt.gxTpr_Type = (string)(value);
         }

      }

      [DataMember(Name="ImplementationType", Order=4)]
      public  string gxTpr_Implementationtype
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Implementationtype) ;
         }

         set {
            sdt.gxTpr_Implementationtype = (string)(value);
         }

      }

      [DataMember(Name="GatewayType", Order=5)]
      public  string gxTpr_Gatewaytype
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Gatewaytype) ;
         }

         set {
            sdt.gxTpr_Gatewaytype = (string)(value);
         }

      }

      [DataMember(Name="TaskType", Order=6)]
      public  string gxTpr_Tasktype
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Tasktype) ;
         }

         set {
            sdt.gxTpr_Tasktype = (string)(value);
         }

      }

      [DataMember(Name="EventTrigger", Order=7)]
      public  string gxTpr_Eventtrigger
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Eventtrigger) ;
         }

         set {
            sdt.gxTpr_Eventtrigger = (string)(value);
         }

      }

      [DataMember(Name="EventResult", Order=8)]
      public  string gxTpr_Eventresult
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Eventresult) ;
         }

         set {
            sdt.gxTpr_Eventresult = (string)(value);
         }

      }

      [DataMember(Name="ActivitySetId", Order=9)]
      public  string gxTpr_Activitysetid
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Activitysetid) ;
         }

         set {
            sdt.gxTpr_Activitysetid = (string)(value);
         }

      }

      [DataMember(Name="EventType", Order=10)]
      public  string gxTpr_Eventtype
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Eventtype) ;
         }

         set {
            sdt.gxTpr_Eventtype = (string)(value);
         }

      }

      [DataMember(Name="EventTarget", Order=11)]
      public  string gxTpr_Eventtarget
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Eventtarget) ;
         }

         set {
            sdt.gxTpr_Eventtarget = (string)(value);
         }

      }

      [DataMember(Name="EventIsAttached", Order=12)]
      public  string gxTpr_Eventisattached
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Eventisattached) ;
         }

         set {
            sdt.gxTpr_Eventisattached = (string)(value);
         }

      }

      [DataMember(Name="AnimationId", Order=13)]
      public  string gxTpr_Animationid
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Animationid) ;
         }

         set {
            sdt.gxTpr_Animationid = (string)(value);
         }

      }

      [DataMember(Name="LoopType", Order=14)]
      public  string gxTpr_Looptype
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Looptype) ;
         }

         set {
            sdt.gxTpr_Looptype = (string)(value);
         }

      }

      [DataMember(Name="LoopMIOrdering", Order=15)]
      public  string gxTpr_Loopmiordering
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Loopmiordering) ;
         }

         set {
            sdt.gxTpr_Loopmiordering = (string)(value);
         }

      }

      /// <summary>
      /// Each read builds a new wrapper around the current nested object, so edits made through it
      /// reach the activity. The setter keeps only the wrapped object and discards the wrapper
      /// itself.
      /// </summary>
      [DataMember(Name="NodeGraphicsInfo", Order=16)]
      public SdtWFSDTXPDLNodeGraphicsInfo_RESTInterface gxTpr_Nodegraphicsinfo
      {
         get {
            return new SdtWFSDTXPDLNodeGraphicsInfo_RESTInterface(sdt.gxTpr_Nodegraphicsinfo) ;
         }

         set {
            sdt.gxTpr_Nodegraphicsinfo = value.sdt;
         }

      }

      /// <summary>
      /// This is a typed view of the base class's Sdt slot. Every member above goes through it, so
      /// the cast fails if that slot holds some other type.
      /// </summary>
      public SdtWFSDTXPDLActivity sdt
      {
         get {
            return (SdtWFSDTXPDLActivity)Sdt;
         }

         set {
            Sdt = value;
         }
      }
      /// <summary>
      /// Runs before any DataMember setter during deserialization. It makes sure a wrapped object
      /// exists, so that setters like gxTpr_Id have an instance to write into.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtWFSDTXPDLActivity() ;
         }
      }
   }
}
