/*
 * Part of the User data type, which is serialized as the XML element and type User in the
 * jalnora.security namespace; this part only sends the base writer call on to a fuller overload.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.PostgreSql;
using GeneXus.Utils;
using System.Xml.Serialization;
using System.Web.Services.Protocols;
using System.Security.Claims;
using System.ServiceModel;
using System.Web.SessionState;
using GeneXus.Search;
using GeneXus.Http;
using GeneXus.Http.Client;
namespace Jalnora.Security.API.PostgreSQL {
   [XmlRoot(ElementName="User")]
   [XmlType(TypeName="User" , Namespace="jalnora.security" )]
   [XmlInclude(typeof(SdtUser_Attribute))]
   [Serializable]
   [XmlSerializerFormat]
   public partial class SdtUser : GxSilentTrnSdt, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Overrides the base three-argument writer so that calls through the GxSilentTrnSdt
      /// signature reach the four-argument overload.
      /// </summary>
      public override void writexml( GeneXus.XML.GXXMLWriter oWriter ,  string sName ,  string sNameSpace )
      {
         // Always passes true as the extra argument, so callers of this form cannot choose that
         // value.
         writexml(oWriter, sName, sNameSpace, true);
      }
   }

}
