/*
 * Exposes a transaction-context attribute as a name/value pair for data-contract serialization. It
 * forwards AttributeName and AttributeValue, in that order, to a wrapped
 * SdtTransactionContext_Attribute held in the base class's Sdt slot.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ServiceModel;
using GeneXus.Utils;

namespace Jalnora.NormeTra
{
   [DataContract(Name = @"TransactionContext.Attribute", Namespace = "Jalnora.NormeTra")]
   public class SdtTransactionContext_Attribute_RESTInterface : GxGenericCollectionItem<SdtTransactionContext_Attribute>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtTransactionContext_Attribute_RESTInterface():base()
      {
      }

      public SdtTransactionContext_Attribute_RESTInterface(SdtTransactionContext_Attribute psdt):base(psdt)
      {
      }

      [DataMember(Name = "AttributeName", Order = 0)]
      public string gxTpr_Attributename
      {
         get {
            // Both getters return the stored string untrimmed, so trailing spaces reach the
            // serialized output.
            return sdt.gxTpr_Attributename ;
         }

         set {
            sdt.gxTpr_Attributename = (string)(value);
         }

      }

      [DataMember(Name = "AttributeValue", Order = 1)]
      public string gxTpr_Attributevalue
      {
         get {
            return sdt.gxTpr_Attributevalue ;
         }

         set {
            sdt.gxTpr_Attributevalue = (string)(value);
         }

      }

      public SdtTransactionContext_Attribute sdt
      {
         get {
            return (SdtTransactionContext_Attribute)Sdt;
         }

         set {
            Sdt = value;
         }

      }

      /// <summary>
      /// Creates an empty record before members are deserialized, because the serializer bypasses
      /// constructors and the setters need a non-null sdt.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtTransactionContext_Attribute() ;
         }
      }
   }
}
