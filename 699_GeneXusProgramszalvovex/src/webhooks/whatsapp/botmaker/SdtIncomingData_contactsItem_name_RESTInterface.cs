/*
 * Forwards last, first and formatted name between data-contract serialization and a wrapped
 * SdtIncomingData_contactsItem_name, holding no values of its own.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Cryptography;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.ServiceModel;
using System.ServiceModel.Channels;
namespace GeneXus.Programs.zalvovex.webhooks.whatsapp.botmaker
{
   /// <summary>
   /// Marked with the default JSON serialization style, like the top-level payload wrapper, while
   /// the contact and address item wrappers are marked wrapped.
   /// </summary>
   [DataContract(Name = @"IncomingData.contactsItem.name", Namespace = "ZalvoVex")]
   [GxJsonSerialization("default")]
   public class SdtIncomingData_contactsItem_name_RESTInterface : GxGenericCollectionItem<SdtIncomingData_contactsItem_name>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtIncomingData_contactsItem_name_RESTInterface( )  : base()
      {	
      }

      public SdtIncomingData_contactsItem_name_RESTInterface( SdtIncomingData_contactsItem_name psdt )  : base(psdt)
      {	
      }

      #region Properties

      [DataMember( Name = "last_name" , Order = 0 )]
      public  string gxTpr_Last_name
      {
         get { 
            return sdt.gxTpr_Last_name;
         }

         set { 
            // Writes go straight to the wrapped name's setter, which marks the member dirty.
            sdt.gxTpr_Last_name = (string)(value);
         }

      }

      [DataMember( Name = "first_name" , Order = 1 )]
      public  string gxTpr_First_name
      {
         get { 
            return sdt.gxTpr_First_name;
         }

         set { 
            sdt.gxTpr_First_name = (string)(value);
         }

      }

      [DataMember( Name = "formatted_name" , Order = 2 )]
      public  string gxTpr_Formatted_name
      {
         get { 
            return sdt.gxTpr_Formatted_name;
         }

         set { 
            sdt.gxTpr_Formatted_name = (string)(value);
         }

      }


      #endregion


      /// <summary>
      /// Typed view of the base Sdt slot that all three properties use.
      /// </summary>
      public SdtIncomingData_contactsItem_name sdt
      {
         get { 
            return (SdtIncomingData_contactsItem_name)Sdt;
         }

         set { 
            Sdt = value;
         }

      }

      /// <summary>
      /// Fills in an empty name before members are set, because the data-contract serializer does
      /// not call constructors.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtIncomingData_contactsItem_name() ;
         }
      }

   }
}
