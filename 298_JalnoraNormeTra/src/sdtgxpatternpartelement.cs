/*
 * Gives read-only access to an external pattern part element as a user type, forwarding each
 * property read to the wrapped object. The wrapped element is created as a default instance on
 * first access when none was assigned through ExternalInstance. Child elements are exposed as a
 * collection of these same wrappers, built from the external element's Children list on every
 * read, so a tree can be walked recursively through gxTpr_Children.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Security;
using System.Xml.Serialization;
using System.ServiceModel;
using System.ServiceModel.Channels;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http.Client;
namespace Jalnora.NormeTra
{
	#pragma warning disable 1591
   [Serializable]
   public class SdtGxPatternPartElement : GxUserType, GeneXus.Utils.IGxExternalObject
   {
      /// <summary>
      /// Starts null and is filled either by assignment through ExternalInstance or by the first
      /// property read.
      /// </summary>
      protected Jalnora.Elderen.WebIdeProxy.Parts.GxPatternPartElement GxPatternPartElement_externalReference=null ;
      public SdtGxPatternPartElement( )
      {
      }

      public SdtGxPatternPartElement( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      /// <summary>
      /// mapper is only ever created empty here, so JsonMap returns null for every name.
      /// </summary>
      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value] ;
      }

      /// <summary>
      /// Properties in this class have only getters, so the element cannot be changed through this
      /// wrapper; changes must go through the object set in ExternalInstance.
      /// </summary>
      public string gxTpr_Key
      {
         get {
            if (GxPatternPartElement_externalReference == null )
            {
               GxPatternPartElement_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxPatternPartElement();
            }
            string value;
            value = GxPatternPartElement_externalReference.Key;
            return value ;
         }

      }

      public string gxTpr_Text
      {
         get {
            if (GxPatternPartElement_externalReference == null )
            {
               GxPatternPartElement_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxPatternPartElement();
            }
            string value;
            value = GxPatternPartElement_externalReference.Text;
            return value ;
         }

      }

      public string gxTpr_Iconpath
      {
         get {
            if (GxPatternPartElement_externalReference == null )
            {
               GxPatternPartElement_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxPatternPartElement();
            }
            string value;
            value = GxPatternPartElement_externalReference.IconPath;
            return value ;
         }

      }


      /// <summary>
      /// The collection is created with this context and the wrapper type's name and namespace, and
      /// its ExternalInstance is set to the external Children list after conversion by
      /// CollectionUtils.ConvertToInternal. Every read therefore yields a new collection object.
      /// </summary>
      public GXExternalCollection<SdtGxPatternPartElement> gxTpr_Children
      {
         get {
            if (GxPatternPartElement_externalReference == null )
            {
               GxPatternPartElement_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxPatternPartElement();
            }
            GXExternalCollection<SdtGxPatternPartElement> intValue;
            intValue = new GXExternalCollection<SdtGxPatternPartElement>( context, "SdtGxPatternPartElement", "Jalnora.NormeTra");
            System.Collections.Generic.List<Jalnora.Elderen.WebIdeProxy.Parts.GxPatternPartElement> externalParm0 = GxPatternPartElement_externalReference.Children;
            intValue.ExternalInstance = (System.Collections.IList)CollectionUtils.ConvertToInternal(typeof(System.Collections.Generic.List<Jalnora.Elderen.WebIdeProxy.Parts.GxPatternPartElement>), externalParm0);
            return intValue ;
         }

      }

      /// <summary>
      /// Read directly from the external element instead of being derived from Children, so
      /// checking it does not build a collection.
      /// </summary>
      public bool gxTpr_Haschildren
      {
         get {
            if (GxPatternPartElement_externalReference == null )
            {
               GxPatternPartElement_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxPatternPartElement();
            }
            bool value;
            value = GxPatternPartElement_externalReference.HasChildren;
            return value ;
         }

      }

      public string gxTpr_Type
      {
         get {
            if (GxPatternPartElement_externalReference == null )
            {
               GxPatternPartElement_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxPatternPartElement();
            }
            string value;
            value = GxPatternPartElement_externalReference.Type;
            return value ;
         }

      }

      /// <summary>
      /// The getter never returns null. Setting null makes the next read create a default element,
      /// and setting any other type than GxPatternPartElement throws InvalidCastException.
      /// </summary>
      public object ExternalInstance
      {
         get{
            if (GxPatternPartElement_externalReference == null )
            {
               GxPatternPartElement_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxPatternPartElement();
            }
            return GxPatternPartElement_externalReference ;
         }

         set{
            GxPatternPartElement_externalReference = (Jalnora.Elderen.WebIdeProxy.Parts.GxPatternPartElement)(value);
         }

      }

      /// <summary>
      /// Does nothing, so the context constructor only stores the context.
      /// </summary>
      public void initialize( )
      {
         return  ;
      }

      private static Hashtable mapper;
   }
	#pragma warning restore 1591
}
