/*
 * Wraps a StatsItem from the WebIdeProxy services library as a GeneXus user type that pairs a
 * KnowledgeBase string with an integer Count. Both properties read and write straight through to
 * the wrapped StatsItem, creating it empty on first touch. Each setter reports its change through
 * SetDirty after the write. ExternalInstance lets callers swap in an existing StatsItem so the
 * properties operate on that object instead.
 */
using System;
using System.Xml.Serialization;
using System.Collections;
using System.Xml;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using Jalnora.Elderen.WebIdeProxy;
using Jalnora.Elderen.WebIdeProxy.Services;
using Jalnora.Elderen.WebIdeProxy.PrireNor;
namespace Jalnora.NormeTra
{
   /// <summary>
   /// StatsItem
   /// </summary>
   [XmlRoot(ElementName="StatsItem")]
   [XmlType(TypeName="StatsItem" , Namespace="Jalnora.NormeTra" )]
   [Serializable]
   public class SdtStatsItem : GxUserType, IGxExternalObject
   {
      public SdtStatsItem( )
      {
      }

      public SdtStatsItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region Json
      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value]; ;
      }

      #endregion

      [ SoapElement( ElementName = "KnowledgeBase" )]
      [ XmlElement( ElementName = "KnowledgeBase"   )]
      public string gxTpr_Knowledgebase
      {
         // A read on a fresh instance creates an empty StatsItem and returns its default
         // KnowledgeBase value.
         get {
            if ( StatsItem_externalReference == null )
            {
               StatsItem_externalReference = new StatsItem();
            }
            return StatsItem_externalReference.KnowledgeBase ;
         }

         // The value is stored on the underlying StatsItem before SetDirty runs, so the change is
         // reported only after the write succeeds.
         set {
            if ( StatsItem_externalReference == null )
            {
               StatsItem_externalReference = new StatsItem();
            }
            StatsItem_externalReference.KnowledgeBase = value;
            // The dirty key is "Knowledgebase", which differs in case from the KnowledgeBase
            // element name.
            SetDirty("Knowledgebase");
         }

      }

      [ SoapElement( ElementName = "Count" )]
      [ XmlElement( ElementName = "Count"   )]
      public int gxTpr_Count
      {
         get {
            if ( StatsItem_externalReference == null )
            {
               StatsItem_externalReference = new StatsItem();
            }
            return StatsItem_externalReference.Count ;
         }

         // Same order as the KnowledgeBase setter: create if needed, write, then SetDirty with
         // "Count".
         set {
            if ( StatsItem_externalReference == null )
            {
               StatsItem_externalReference = new StatsItem();
            }
            StatsItem_externalReference.Count = value;
            SetDirty("Count");
         }

      }

      public object ExternalInstance
      {
         get {
            if ( StatsItem_externalReference == null )
            {
               StatsItem_externalReference = new StatsItem();
            }
            return StatsItem_externalReference ;
         }

         set {
            // Throws InvalidCastException for objects that are not a StatsItem; assigning null
            // makes the next access create a new empty one.
            StatsItem_externalReference = (StatsItem)(value);
         }

      }

      protected Jalnora.Elderen.WebIdeProxy.Services.StatsItem StatsItem_externalReference=null ;
      /// <summary>
      /// Static and shared across instances; this class only ever creates it empty, so JsonMap
      /// returns null for every key.
      /// </summary>
      private static Hashtable mapper;
      public  void initialize( )
      {
      }

   }

}
