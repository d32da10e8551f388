/*
 * Exposes an external GxDataViewIndex object through read-only properties that read straight from
 * the wrapped reference. The reference starts null and is set only through ExternalInstance, so it
 * must be assigned before any gxTpr_ property is read, or the get throws NullReferenceException.
 * The two collection properties build a new GXExternalCollection on every get, tagged with the
 * item wrapper type and namespace. Each one is given the external list after
 * CollectionUtils.ConvertToInternal has converted it. JsonMap looks names up in a static Hashtable
 * that nothing in this class fills, so it returns null for any name.
 */
using System;
using System.Collections;
using System.Collections.Generic;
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
public class SdtGxDataViewIndex : GxUserType, IGxExternalObject
{
   public SdtGxDataViewIndex( )
   {
   }

   /// <summary>
   /// The stored context is passed on to every collection that gxTpr_Platforms and gxTpr_Members
   /// build.
   /// </summary>
   public SdtGxDataViewIndex( IGxContext context )
   {
      this.context = context;	
      initialize();
   }

	/// <summary>
	/// Shared by all instances and created empty on the first JsonMap call.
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

   public String gxTpr_Indextype
   {
      get {
         return GxDataViewIndex_externalReference.IndexType;
      }

   }

   public String gxTpr_Name
   {
      get {
         return GxDataViewIndex_externalReference.Name;
      }

   }

   /// <summary>
   /// Each read creates a separate collection object, so two reads return two distinct wrappers.
   /// </summary>
   public GXExternalCollection<SdtGxDataViewIndexPlatform> gxTpr_Platforms
   {
      get {
         GXExternalCollection<SdtGxDataViewIndexPlatform> intValue = new GXExternalCollection<SdtGxDataViewIndexPlatform>(context, "SdtGxDataViewIndexPlatform", "Jalnora.NormeTra");
         List<Jalnora.Elderen.WebIdeProxy.Parts.GxDataViewIndexPlatform> externalParm0 = GxDataViewIndex_externalReference.Platforms;
         intValue.ExternalInstance = (System.Collections.IList) (GeneXus.Utils.CollectionUtils.ConvertToInternal(typeof(List<Jalnora.Elderen.WebIdeProxy.Parts.GxDataViewIndexPlatform>),externalParm0 ));
         return intValue ;
      }

   }

   public GXExternalCollection<SdtGxDVIndexMember> gxTpr_Members
   {
      get {
         GXExternalCollection<SdtGxDVIndexMember> intValue = new GXExternalCollection<SdtGxDVIndexMember>(context, "SdtGxDVIndexMember", "Jalnora.NormeTra");
         List<Jalnora.Elderen.WebIdeProxy.Parts.GxDVIndexMember> externalParm0 = GxDataViewIndex_externalReference.Members;
         intValue.ExternalInstance = (System.Collections.IList) (GeneXus.Utils.CollectionUtils.ConvertToInternal(typeof(List<Jalnora.Elderen.WebIdeProxy.Parts.GxDVIndexMember>),externalParm0 ));
         return intValue ;
      }

   }

   /// <summary>
   /// The setter throws InvalidCastException for any object that is not a GxDataViewIndex; null
   /// passes the cast and empties the wrapper again.
   /// </summary>
   public Object ExternalInstance
   {
      get {
          return GxDataViewIndex_externalReference ;
      }

      set {
          GxDataViewIndex_externalReference = (Jalnora.Elderen.WebIdeProxy.Parts.GxDataViewIndex)(value);
      }

   }

   public void initialize( )
   {
   }

   protected Jalnora.Elderen.WebIdeProxy.Parts.GxDataViewIndex GxDataViewIndex_externalReference=null ;
}
}
