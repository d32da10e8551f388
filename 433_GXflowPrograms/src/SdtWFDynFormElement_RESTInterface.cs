/*
 * Wraps SdtWFDynFormElement and SdtWFDynFormElement_Item in data-contract classes for REST
 * serialization. Each property reads from and writes to the wrapped object held by the
 * GxGenericCollectionItem base. Values are converted at this boundary: Total travels as a string,
 * id and version as nullable ints, and the text fields are right-trimmed on the way out. checkSdt
 * ensures a wrapped object exists before deserialization fills the properties.
 */
using System;
using GeneXus.Metadata;
using System.Runtime.Serialization;
using GeneXus.Utils;
namespace GXflow.Programs
{
   [DataContractAttribute( Name = "WFDynFormElement" , Namespace = "GXflow" )]
   public class SdtWFDynFormElement_RESTInterface : GxGenericCollectionItem<SdtWFDynFormElement>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtWFDynFormElement_RESTInterface() : base()
      {	
      }

      public SdtWFDynFormElement_RESTInterface( SdtWFDynFormElement psdt ) : base(psdt)
      {	
      }

      #region Rest Properties
      /// <summary>
      /// Total goes out as left-trimmed text formatted with length 10, so 42 becomes '42', and
      /// comes back in parsed with '.' as the decimal separator.
      /// </summary>
      [DataMemberAttribute( Name = "Total", Order = 0 )]
      public  string gxTpr_Total
      {
         get { 
            return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Total), 10, 0));
         }
         set { 
            sdt.gxTpr_Total = (long)(NumberUtil.Val( value, "."));
         }
      }

      [DataMemberAttribute( Name = "Items" , Order = 1 )]
      public  GxGenericCollection<GXflow.Programs.SdtWFDynFormElement_Item_RESTInterface> gxTpr_Items
      {
         get {
            // Every read builds a new wrapper collection over the current items, and creates the
            // inner collection first if it is null.
            return new GxGenericCollection<GXflow.Programs.SdtWFDynFormElement_Item_RESTInterface>(sdt.gxTpr_Items);
         }
         set {
            // The setter loads the incoming items into the existing inner collection instead of
            // replacing it.
            value.LoadCollection(sdt.gxTpr_Items);
         }
      }


      #endregion

      #region Legacy Support
      /// <summary>
      /// Typed view of the base class's Sdt property; the setter stores into that same property.
      /// </summary>
      public SdtWFDynFormElement sdt
      {
         get { 
            return (SdtWFDynFormElement)Sdt;
         }
         set { 
            Sdt = value;
         }
      }

      /// <summary>
      /// DataContract deserialization does not run constructors, so without this the property
      /// setters would have no wrapped object to write into. The object created here has no
      /// context.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtWFDynFormElement() ;
         }
      }
      #endregion
   }
   [DataContractAttribute( Name = "WFDynFormElement.Item" , Namespace = "GXflow" )]
   public class SdtWFDynFormElement_Item_RESTInterface : GxGenericCollectionItem<SdtWFDynFormElement_Item>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtWFDynFormElement_Item_RESTInterface() : base()
      {	
      }

      public SdtWFDynFormElement_Item_RESTInterface( SdtWFDynFormElement_Item psdt ) : base(psdt)
      {	
      }

      #region Rest Properties
      [DataMemberAttribute( Name = "id", Order = 0 )]
      
      public Nullable<int> gxTpr_Id
      {
         get { 
            return sdt.gxTpr_Id;
         }
         set { 
            // A null id is stored as 0; version below follows the same rule.
            sdt.gxTpr_Id = value.HasValue ? value.Value : 0;
         }
      }

      [DataMemberAttribute( Name = "version", Order = 1 )]
      
      public Nullable<int> gxTpr_Version
      {
         get { 
            return sdt.gxTpr_Version;
         }
         set { 
            sdt.gxTpr_Version = value.HasValue ? value.Value : 0;
         }
      }

      [DataMemberAttribute( Name = "name", Order = 2 )]
      
      public  string gxTpr_Name
      {
         get { 
            // The text fields are right-trimmed when read and stored as given when written.
            return StringUtil.RTrim( sdt.gxTpr_Name);
         }
         set { 
            sdt.gxTpr_Name = value;
         }
      }

      [DataMemberAttribute( Name = "description", Order = 3 )]
      
      public  string gxTpr_Description
      {
         get { 
            return StringUtil.RTrim( sdt.gxTpr_Description);
         }
         set { 
            sdt.gxTpr_Description = value;
         }
      }

      [DataMemberAttribute( Name = "checked", Order = 4 )]
      
      public  bool gxTpr_Checked
      {
         get { 
            return sdt.gxTpr_Checked;
         }
         set { 
            sdt.gxTpr_Checked = value;
         }
      }

      [DataMemberAttribute( Name = "type", Order = 5 )]
      
      public  string gxTpr_Type
      {
         get { 
            return StringUtil.RTrim( sdt.gxTpr_Type);
         }
         set { 
            sdt.gxTpr_Type = value;
         }
      }

      [DataMemberAttribute( Name = "domain", Order = 6 )]
      
      public  string gxTpr_Domain
      {
         get { 
            return StringUtil.RTrim( sdt.gxTpr_Domain);
         }
         set { 
            sdt.gxTpr_Domain = value;
         }
      }


      #endregion

      #region Legacy Support
      public SdtWFDynFormElement_Item sdt
      {
         get { 
            return (SdtWFDynFormElement_Item)Sdt;
         }
         set { 
            Sdt = value;
         }
      }

      /// <summary>
      /// Creates an empty item before deserialization for the same reason as the parent wrapper's
      /// checkSdt.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtWFDynFormElement_Item() ;
         }
      }
      #endregion
   }
}
