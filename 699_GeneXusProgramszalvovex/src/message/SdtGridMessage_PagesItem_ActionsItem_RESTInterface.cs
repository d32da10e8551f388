using System;
using System.Runtime.Serialization;
using System.Web.SessionState;
using GeneXus;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Programs.zalvovex.message
{
   /// <summary>
   /// REST wrapper for one grid action; it holds no state of its own and every property reads and
   /// writes the wrapped item, so changes through it land on the underlying object.
   /// </summary>
   // Its attributes and constructors are in the part of this class in gxdomainmessage.cs.
   public partial class SdtGridMessage_PagesItem_ActionsItem_RESTInterface
   {

      /// <summary>
      /// The DataMember names and orders fix the wire contract; renaming a C# property does not
      /// change the JSON key, but changing Name or Order does.
      /// </summary>
      [DataMember( Name = "Type" , Order = 0 )]
      public  string gxTpr_Type
      {
         get { 
            return sdt.gxTpr_Type ;
         }

         set { 
            sdt.gxTpr_Type = value;
         }

      }

      [DataMember( Name = "Description" , Order = 1 )]
      public  string gxTpr_Description
      {
         get { 
            return sdt.gxTpr_Description ;
         }

         set { 
            sdt.gxTpr_Description = value;
         }

      }

      [DataMember( Name = "Payload" , Order = 2 )]
      public  string gxTpr_Payload
      {
         get { 
            return sdt.gxTpr_Payload ;
         }

         set { 
            sdt.gxTpr_Payload = value;
         }

      }

      /// <summary>
      /// Casts the base Sdt to the concrete item type, so assigning a different item type through
      /// the base would fail here.
      /// </summary>
      public SdtGridMessage_PagesItem_ActionsItem sdt
      {
         get { 
            return (SdtGridMessage_PagesItem_ActionsItem)Sdt;
         }

         set { 
            Sdt = value;
         }

      }

      /// <summary>
      /// The data contract serializer skips constructors, so without this hook the first property
      /// setter during deserialization would dereference a null item.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtGridMessage_PagesItem_ActionsItem() ;
         }
      }

   }
}
