/*
 * Exposes one property entry of an application menu (an id, a token and a value) as a data
 * contract for REST serialization. Every accessor reads or writes a wrapped SdtAppMenu_Property
 * held by the base class. The id and token come out with trailing blanks stripped, while the value
 * is returned as stored. During deserialization, checkSdt creates the wrapped object before any
 * setter runs.
 */
namespace Jalnora.Security.API
{
   using System.Xml.Serialization;
   using System.Runtime.Serialization;
   using GeneXus.Utils;
   [DataContract(Name = @"AppMenu.Property", Namespace = "jalnora.security")]
   public class SdtAppMenu_Property_RESTInterface : GxGenericCollectionItem<SdtAppMenu_Property>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtAppMenu_Property_RESTInterface( ) : base()
      {
      }

      /// <summary>
      /// Wraps an existing SDT, so reads and writes act on that instance.
      /// </summary>
      public SdtAppMenu_Property_RESTInterface( SdtAppMenu_Property psdt ) : base(psdt)
      {
      }


      [DataMember( Name = "AppMnuPropId", Order = 0 )]
      [GxSeudo()]
      public  string gxTpr_Appmnupropid
      {
         get {
            // Trailing padding is removed, so a stored "Color   " is sent as "Color".
            return StringUtil.RTrim( sdt.gxTpr_Appmnupropid);
         }
         set {
            sdt.gxTpr_Appmnupropid = value;
         }
      }

      [DataMember( Name = "AppMnuPropToken", Order = 1 )]
      [GxSeudo()]
      public  string gxTpr_Appmnuproptoken
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Appmnuproptoken);
         }
         set {
            sdt.gxTpr_Appmnuproptoken = value;
         }
      }

      [DataMember( Name = "APPMnuPropValue", Order = 2 )]
      [GxSeudo()]
      public  string gxTpr_Appmnupropvalue
      {
         get {
            // Unlike the id and token, the value is not trimmed, so trailing blanks in it survive
            // serialization.
            return sdt.gxTpr_Appmnupropvalue ;
         }
         set {
            sdt.gxTpr_Appmnupropvalue = value;
         }
      }

      #region Wrapped SDT
      public SdtAppMenu_Property sdt
      {
         get {
            return (SdtAppMenu_Property)Sdt;
         }
         set {
            Sdt = value;
         }
      }

      /// <summary>
      /// No constructor runs during data contract deserialization, so without this step sdt would
      /// be null when the first setter is called.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtAppMenu_Property() ;
         }
      }
      #endregion


   }
}
