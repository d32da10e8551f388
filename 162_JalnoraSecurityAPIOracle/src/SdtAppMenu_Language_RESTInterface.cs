/*
 * Exposes one language entry of an application menu (an id, a name and a description) as a data
 * contract for REST serialization. Every property read and write goes to a wrapped
 * SdtAppMenu_Language held by the base class. Reads strip trailing blanks, and writes store the
 * value unchanged. During deserialization, checkSdt supplies an object for the setters to write
 * into.
 */
namespace Jalnora.Security.API
{
   using System.Xml.Serialization;
   using System.Runtime.Serialization;
   using GeneXus.Utils;
   [DataContract(Name = @"AppMenu.Language", Namespace = "jalnora.security")]
   public class SdtAppMenu_Language_RESTInterface : GxGenericCollectionItem<SdtAppMenu_Language>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtAppMenu_Language_RESTInterface( ) : base()
      {
      }

      /// <summary>
      /// Wraps an existing SDT, so the accessors below read and write that same instance.
      /// </summary>
      public SdtAppMenu_Language_RESTInterface( SdtAppMenu_Language psdt ) : base(psdt)
      {
      }


      [DataMember( Name = "AppMnuLngId", Order = 0 )]
      [GxSeudo()]
      public  string gxTpr_Appmnulngid
      {
         get {
            // RTrim drops trailing padding, so a stored "EN   " is serialized as "EN".
            return StringUtil.RTrim( sdt.gxTpr_Appmnulngid);
         }
         set {
            sdt.gxTpr_Appmnulngid = value;
         }
      }

      [DataMember( Name = "AppMnuNameLng", Order = 1 )]
      [GxSeudo()]
      public  string gxTpr_Appmnunamelng
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Appmnunamelng);
         }
         set {
            sdt.gxTpr_Appmnunamelng = value;
         }
      }

      [DataMember( Name = "AppMnuDscLng", Order = 2 )]
      [GxSeudo()]
      public  string gxTpr_Appmnudsclng
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Appmnudsclng);
         }
         set {
            sdt.gxTpr_Appmnudsclng = value;
         }
      }

      #region Wrapped SDT
      public SdtAppMenu_Language sdt
      {
         get {
            return (SdtAppMenu_Language)Sdt;
         }
         set {
            Sdt = value;
         }
      }

      /// <summary>
      /// The data contract serializer does not run constructors, so sdt is null when
      /// deserialization starts. Creating an empty SDT here stops the setters from dereferencing
      /// null.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtAppMenu_Language() ;
         }
      }
      #endregion


   }
}
