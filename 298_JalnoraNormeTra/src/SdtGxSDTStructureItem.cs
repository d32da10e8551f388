/*
 * Exposes an external GxSDTStructureItem through read-only properties. Name and Type are passed
 * through as they are. Properties, Key, Member and Level each build a new wrapper with this
 * instance's context and hand it the matching external sub-object through its ExternalInstance
 * setter, so every read yields a fresh wrapper. The wrapped reference starts null and is set only
 * by ExternalInstance, so it must be assigned before any property is read.
 */
using System;
using System.Collections;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Http.Client;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace Jalnora.NormeTra
{
[Serializable]
public class SdtGxSDTStructureItem : GxUserType, IGxExternalObject
{
   public SdtGxSDTStructureItem( )
   {
   }

   public SdtGxSDTStructureItem( IGxContext context )
   {
      this.context = context;	
      initialize();
   }

	/// <summary>
	/// Shared by every instance and created empty on first use; nothing here adds entries, so
	/// JsonMap returns null for any name.
	/// </summary>
	private static Hashtable mapper;
	public override string JsonMap( string value )
	{
		if (mapper == null)
		{
			mapper = new Hashtable();
		}
		return (string)mapper[value]; ;
	}

   /// <summary>
   /// The wrapper is created even when the external Properties is null, and it is handed that null
   /// as is.
   /// </summary>
   public SdtPrireNorObject gxTpr_Properties
   {
      get {
         SdtPrireNorObject intValue = new SdtPrireNorObject(context);
         Jalnora.Elderen.WebIdeProxy.PrireNor.PrireNorObject externalParm0 = GxSDTStructureItem_externalReference.Properties;
         intValue.ExternalInstance = externalParm0;
         return intValue ;
      }

   }

   public SdtGxEntityKey gxTpr_Key
   {
      get {
         SdtGxEntityKey intValue = new SdtGxEntityKey(context);
         Jalnora.Elderen.WebIdeProxy.GxEntityKey externalParm0 = GxSDTStructureItem_externalReference.Key;
         intValue.ExternalInstance = externalParm0;
         return intValue ;
      }

   }

   public String gxTpr_Name
   {
      get {
         return GxSDTStructureItem_externalReference.Name;
      }

   }

   public SdtGxSDTMember gxTpr_Member
   {
      get {
         SdtGxSDTMember intValue = new SdtGxSDTMember(context);
         Jalnora.Elderen.WebIdeProxy.Parts.GxSDTMember externalParm0 = GxSDTStructureItem_externalReference.Member;
         intValue.ExternalInstance = externalParm0;
         return intValue ;
      }

   }

   public SdtGxSDTLevel gxTpr_Level
   {
      get {
         SdtGxSDTLevel intValue = new SdtGxSDTLevel(context);
         Jalnora.Elderen.WebIdeProxy.Parts.GxSDTLevel externalParm0 = GxSDTStructureItem_externalReference.Level;
         intValue.ExternalInstance = externalParm0;
         return intValue ;
      }

   }

   /// <summary>
   /// Returned unchanged from the external item; no domain mapping is applied here.
   /// </summary>
   public int gxTpr_Type
   {
      get {
         return GxSDTStructureItem_externalReference.Type;
      }

   }

   /// <summary>
   /// Any object other than a GxSDTStructureItem makes the setter throw InvalidCastException.
   /// </summary>
   public Object ExternalInstance
   {
      get {
          return GxSDTStructureItem_externalReference ;
      }

      set {
          GxSDTStructureItem_externalReference = (Jalnora.Elderen.WebIdeProxy.Parts.GxSDTStructureItem)(value);
      }

   }

   public void initialize( )
   {
   }

   protected Jalnora.Elderen.WebIdeProxy.Parts.GxSDTStructureItem GxSDTStructureItem_externalReference=null ;
}
}
