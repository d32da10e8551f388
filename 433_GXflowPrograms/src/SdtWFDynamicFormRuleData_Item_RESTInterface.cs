/*
 * Wraps an SdtWFDynamicFormRuleData_Item for DataContract serialization. It exposes id, function
 * and parameter in that order and forwards every get and set to the wrapped instance held by the
 * base class.
 */
using System;
using GeneXus.Utils;
using GeneXus.Http.Client;
using GeneXus.Application;
using System.Runtime.Serialization;
using System.Collections.Generic;
using System.Web;
using System.Web.SessionState;
using System.Xml.Serialization;
namespace GXflow.Programs {
[DataContract(Name = @"WFDynamicFormRuleData.Item", Namespace = "GXflow")]
public class SdtWFDynamicFormRuleData_Item_RESTInterface : GxGenericCollectionItem<SdtWFDynamicFormRuleData_Item>, System.Web.SessionState.IRequiresSessionState
{
   public SdtWFDynamicFormRuleData_Item_RESTInterface( ) : base()
   {
   }

   public SdtWFDynamicFormRuleData_Item_RESTInterface( SdtWFDynamicFormRuleData_Item psdt ) : base(psdt)
   {
   }

   #region Rest Properties

   [DataMember( Name = "id", Order = 0 )]
   public Nullable<int> gxTpr_Id
   {
      get {
         return sdt.gxTpr_Id ;
      }

      set {
         // A null id is stored as 0.
         sdt.gxTpr_Id = (int)value.GetValueOrDefault();
      }

   }

   [DataMember( Name = "function", Order = 1 )]
   public string gxTpr_Function
   {
      get {
         // Trailing spaces are removed only on the way out; the setter stores the text unchanged.
         return StringUtil.RTrim( sdt.gxTpr_Function);
      }

      set {
         sdt.gxTpr_Function = (string)(value);
      }

   }

   [DataMember( Name = "parameter", Order = 2 )]
   public string gxTpr_Parameter
   {
      get {
         return StringUtil.RTrim( sdt.gxTpr_Parameter);
      }

      set {
         sdt.gxTpr_Parameter = (string)(value);
      }

   }

   #endregion

   #region Native Properties

   public SdtWFDynamicFormRuleData_Item sdt
   {
      get {
         return (SdtWFDynamicFormRuleData_Item)Sdt;
      }

      set {
         Sdt = value;
      }

   }

   /// <summary>
   /// DataContractSerializer builds the object without running a constructor, so the wrapped
   /// instance would be null. This creates one before any member is set.
   /// </summary>
   [OnDeserializing]
   void checkSdt( StreamingContext ctx )
   {
      if ( sdt == null )
      {
         sdt = new SdtWFDynamicFormRuleData_Item() ;
      }
   }

   #endregion
}
}
