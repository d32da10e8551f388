/*
 * Exposes a lane object to REST clients through DataContract serialization by wrapping an
 * SdtWFSDTXPDLLane and forwarding every property to it. String getters trim trailing spaces,
 * setters store values unchanged, and the nested graphics info is passed through its own REST
 * wrapper. A deserialization hook creates the wrapped lane before any member setter can reach it.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Encryption;
using GeneXus.Mime;
using GeneXus.XML;
using GeneXus.Http.Client;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Runtime.Serialization.Json;
using System.Web.SessionState;
using PelnoDor.Programs;
namespace GXflow.Programs
{
   [DataContract(Name="WFSDTXPDLLane", Namespace="GXflow")]
   public class SdtWFSDTXPDLLane_RESTInterface : GxGenericCollectionItem<SdtWFSDTXPDLLane> , System.Web.SessionState.IRequiresSessionState
   {
      public SdtWFSDTXPDLLane_RESTInterface(): base()
      {      
      }

      public SdtWFSDTXPDLLane_RESTInterface( SdtWFSDTXPDLLane psdt ): base(psdt)
      {      
      }

      #region Rest Properties
      [DataMember(Name="Id", Order=0)]
      public  String gxTpr_Id
      {
         get { 
            // Only trailing spaces are removed on the way out; the setter below stores the
            // incoming value unchanged, so a read after a write can differ.
            return StringUtil.RTrim( sdt.gxTpr_Id);

         }
         set { 
            sdt.gxTpr_Id = value;
         }
      }

      [DataMember(Name="Name", Order=1)]
      public  String gxTpr_Name
      {
         get { 
            return StringUtil.RTrim( sdt.gxTpr_Name);

         }
         set { 
            sdt.gxTpr_Name = value;
         }
      }

      [DataMember(Name="Description", Order=2)]
      public  String gxTpr_Description
      {
         get { 
            return StringUtil.RTrim( sdt.gxTpr_Description);

         }
         set { 
            sdt.gxTpr_Description = value;
         }
      }

      [DataMember(Name="NodeGraphicsInfo", Order=3)]
      public SdtWFSDTXPDLNodeGraphicsInfo_RESTInterface gxTpr_Nodegraphicsinfo
      {
         get {
            // A fresh wrapper is built on every read, and the inner getter creates the graphics
            // object if it is null, so this member is always emitted.
            return new SdtWFSDTXPDLNodeGraphicsInfo_RESTInterface(sdt.gxTpr_Nodegraphicsinfo) ;
         }
         set {
            sdt.gxTpr_Nodegraphicsinfo = value.sdt;
         }
      }

      [DataMember(Name="AnimationId", Order=4)]
      public  String gxTpr_Animationid
      {
         get { 
            return StringUtil.RTrim( sdt.gxTpr_Animationid);

         }
         set { 
            sdt.gxTpr_Animationid = value;
         }
      }

      #endregion

      /// <summary>
      /// Typed view of the base class Sdt slot; every property above reads and writes through it.
      /// </summary>
      public SdtWFSDTXPDLLane sdt
      {
         get { 
            return (SdtWFSDTXPDLLane)Sdt;
         }
         set { 
            Sdt = value;
         }
      }

      /// <summary>
      /// DataContractSerializer does not run constructors, so without this hook sdt would be null
      /// when the member setters run during deserialization.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtWFSDTXPDLLane() ;
         }
      }
   }
}
