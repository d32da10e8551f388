/*
 * Declares the serializable GAM User type, whose parameterless ToJSON override passes the call to
 * its one-argument overload with true.
 */
using System;
using System.ServiceModel;
using System.Web.Services;
using System.Web.SessionState;
using System.Xml.Serialization;
using GeneXus.Data;
using GeneXus.Utils;
using GeneXus.Xml;
namespace GAM.API
{
   [XmlSerializerFormat]
   [XmlType(TypeName =@"User" , Namespace =@"GAM")]
   [Serializable]
   [XmlRoot(ElementName="User")]
   public partial class SdtUser : GxSilentTrnSdt, IRequiresSessionState
   {
      public override void ToJSON( )
      {
         // All of the work happens in the overload, so this override adds no logic of its own.
         ToJSON( true) ;
         return  ;
      }
   }
}
