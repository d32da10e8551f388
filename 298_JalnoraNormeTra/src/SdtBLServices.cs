/*
 * Wraps a TeamworkServices proxy so generated code can call it as a GeneXus user type. The wrapper
 * holds one proxy instance and creates it on first use. Callers can replace that instance through
 * ExternalInstance, and insertuser forwards to InsertUser, passing back its message.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using System.Xml.Serialization;
using GeneXus.Metadata;
using Jalnora.Elderen.WebIdeProxy;

namespace Jalnora.NormeTra
{
    [Serializable]
    public class SdtBLServices : GxUserType, GeneXus.Utils.IGxExternalObject
    {
        /// <summary>
        /// Shared by all instances and created empty on the first JsonMap call; nothing adds
        /// entries, so JsonMap returns null for every name.
        /// </summary>
        private static System.Collections.Hashtable mapper;
        protected Jalnora.Elderen.WebIdeProxy.Services.TeamworkServices BLServices_externalReference = null;
        public SdtBLServices()
        {
        }

        public SdtBLServices( IGxContext context )
        {
            this.context = context;
            initialize();
        }

        public override string JsonMap( string value )
        {
            if (mapper == null)
            {
                mapper = new System.Collections.Hashtable();
            }
            return (string)mapper[value];
        }

        /// <summary>
        /// Reuses the same proxy across calls and creates it only when none is held; both the
        /// boolean and the message come straight from InsertUser.
        /// </summary>
        public bool insertuser( out string gxTp_msg )
        {
            gxTp_msg = "";
            if ( BLServices_externalReference == null )
            {
               BLServices_externalReference = new Jalnora.Elderen.WebIdeProxy.Services.TeamworkServices();
            }
            bool gxTp_retValue = false;
            gxTp_retValue =  BLServices_externalReference.InsertUser( out gxTp_msg );
            return gxTp_retValue ;
         }

      #region ExternalInstance

      [SoapIgnore]
      [XmlIgnore]
      public object ExternalInstance
      {
         // Creating the proxy on read means this never returns null, even after null was assigned.
         get {
            if ( BLServices_externalReference == null )
            {
               BLServices_externalReference = new Jalnora.Elderen.WebIdeProxy.Services.TeamworkServices();
            }
            return BLServices_externalReference ;
         }

         // The cast throws InvalidCastException for any object that is not a TeamworkServices;
         // null is stored as is.
         set {
            BLServices_externalReference = ( Jalnora.Elderen.WebIdeProxy.Services.TeamworkServices ) ( value );
         }

      }

      #endregion

        public void initialize( )
        {
        }

    }
}
