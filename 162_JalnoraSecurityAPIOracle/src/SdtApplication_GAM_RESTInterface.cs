/*
 * Exposes a SdtApplication_GAM as a data contract named Application_GAM with an empty namespace,
 * publishing only its Id. The Id is right-trimmed on read and passed through unchanged on write.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using GeneXus.Application ;
using GeneXus.Utils;
using System.Web.SessionState;
namespace Jalnora.Security.API
{
    [DataContract(Name = @"Application_GAM", Namespace = "")]
    public class SdtApplication_GAM_RESTInterface : GxGenericCollectionItem<SdtApplication_GAM>, System.Web.SessionState.IRequiresSessionState
    {
        public SdtApplication_GAM_RESTInterface( ) : base()
        {
        }

        public SdtApplication_GAM_RESTInterface( SdtApplication_GAM psdt ) : base(psdt)
        {
        }



        [DataMember( Name = @"Id" , Order = 0 )]
        public  String gxTpr_Id
        {
            get {
                return StringUtil.RTrim( sdt.gxTpr_Id) ;
            }

            set {
                sdt.gxTpr_Id = value;
            }

        }

        public SdtApplication_GAM sdt
        {
            get {
                return (SdtApplication_GAM)Sdt;
            }

            set {
                Sdt = value;
            }

        }

        [OnDeserializing]
        void checkSdt( StreamingContext ctx )
        {
            // Data contract deserialization does not run constructors, so without this hook the Id
            // setter would write through a null wrapped object.
            if ( sdt == null )
            {
                sdt = new SdtApplication_GAM() ;
            }
        }

    }
}
