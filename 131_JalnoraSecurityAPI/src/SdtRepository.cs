/*
 * Maps a repository record to XML under the element and type name Repository in the
 * jalnora.security namespace, and declares its numerator, language and property item types so the
 * serializer accepts them. The three-argument writer override only forwards to the overload that
 * takes an extra flag.
 */
using System;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.WebControls;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.XML;
using GeneXus.Encryption;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Reports;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Management;
using Jalnora.Security.API;
namespace Jalnora.Security.API
{
   [XmlRoot(ElementName="Repository")]
   [XmlType(TypeName="Repository", Namespace="jalnora.security" )]
   [XmlInclude(typeof(SdtRepository_Numerator ))]
   [XmlInclude(typeof(SdtRepository_Language ))]
   [XmlInclude(typeof(SdtRepository_Property ))]
   [Serializable]
   [XmlSerializerFormat]
   public partial class SdtRepository : GxSilentTrnSdt ,System.Web.SessionState.IRequiresSessionState
   {
      public override void writexml( GeneXus.XML.GXXMLWriter oWriter ,
                                     String sName ,
                                     String sNameSpace )
      {
         // Every call to the three-argument form passes true for the flag, so a caller that needs
         // false must call the four-argument overload itself.
         writexml(oWriter, sName, sNameSpace, true);
      }

   }
}
