using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// One line of the JSON collection editor: a value and whether it is selected.
   /// </summary>
   [XmlRoot(ElementName="ValueLine")]
   [XmlType(TypeName="ValueLine" , Namespace="GXquery" )]
   [Serializable]
   public class SdtValueLine : GxUserType
   {
      public SdtValueLine( )
      {
         /* Constructor for serialization */
         initialize();
      }

      public SdtValueLine( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      public override void ToJSON( bool includeState )
      {
         AddObjectProperty("Value", gxTpr_Value, includeState);
         AddObjectProperty("ValueSelected", gxTpr_Valueselected, includeState);
      }

      [XmlElement(ElementName="Value")]
      public string gxTpr_Value
      {
         get {
            return gxTv_SdtValueLine_Value ;
         }

         set {
            gxTv_SdtValueLine_Value = value;
            SetDirty("Value");
         }

      }

      [XmlElement(ElementName="ValueSelected")]
      public bool gxTpr_Valueselected
      {
         get {
            return gxTv_SdtValueLine_Valueselected ;
         }

         set {
            gxTv_SdtValueLine_Valueselected = value;
            SetDirty("Valueselected");
         }

      }

      public void initialize( )
      {
         gxTv_SdtValueLine_Value = "";
         gxTv_SdtValueLine_Valueselected = false;
      }

      protected string gxTv_SdtValueLine_Value ;
      protected bool gxTv_SdtValueLine_Valueselected ;
   }

}
