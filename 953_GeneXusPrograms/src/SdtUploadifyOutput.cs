using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// One file the upload control reports back to the metadata update dialog. The dialog only keeps these between requests and reads no member, and nothing in the tree gives the control's fields, so the type holds none.
   /// </summary>
   [XmlRoot(ElementName="UploadifyOutput")]
   [XmlType(TypeName="UploadifyOutput" , Namespace="GXquery" )]
   [Serializable]
   public class SdtUploadifyOutput : GxUserType
   {
      public SdtUploadifyOutput( )
      {
         /* Constructor for serialization */
         initialize();
      }

      public SdtUploadifyOutput( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      public override void ToJSON( bool includeState )
      {
      }

      public void initialize( )
      {
      }

   }

}
