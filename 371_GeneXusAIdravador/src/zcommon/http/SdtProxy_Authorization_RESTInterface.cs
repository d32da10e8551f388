/*
 * Exposes an SdtProxy_Authorization as a DataContract with the members Username, Password and
 * Realm, forwarding each get and set to the wrapped object. Each getter asks the wrapped object's
 * matching ShouldSerialize…_Json method. When that returns false, the getter yields null, and
 * EmitDefaultValue=false then drops the member from the output. Setters pass the incoming value
 * straight through.
 */
using System.Runtime.Serialization;
using System.Web.SessionState;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Management;

namespace GeneXus.AI.dravador.zcommon.http
{
   [DataContract(Name = @"Proxy.Authorization", Namespace = "DravaDor")]
   [GxJsonSerialization("default")]
   public class SdtProxy_Authorization_RESTInterface : GxGenericCollectionItem<SdtProxy_Authorization>, IRequiresSessionState
   {
      public SdtProxy_Authorization_RESTInterface() : base()
      {
      }

      public SdtProxy_Authorization_RESTInterface( SdtProxy_Authorization psdt ) : base(psdt)
      {
      }

      #region Json
      [DataMember(Name="Username", Order=0, EmitDefaultValue=false)]
      public  string gxTpr_Username
      {
         get {
            // A non-null but empty string is still written when the check passes; only the null
            // path removes the member.
            if (sdt.ShouldSerializegxTpr_Username_Json())
            { 
            return sdt.gxTpr_Username; 
            }
            else
            {
            return null; 
            }

         }

         set {
            sdt.gxTpr_Username = value;

         }

      }

      [DataMember(Name="Password", Order=1, EmitDefaultValue=false)]
      public  string gxTpr_Password
      {
         get {
            if (sdt.ShouldSerializegxTpr_Password_Json())
            { 
            return sdt.gxTpr_Password; 
            }
            else
            {
            return null; 
            }

         }

         set {
            sdt.gxTpr_Password = value;

         }

      }

      [DataMember(Name="Realm", Order=2, EmitDefaultValue=false)]
      public  string gxTpr_Realm
      {
         get {
            if (sdt.ShouldSerializegxTpr_Realm_Json())
            { 
            return sdt.gxTpr_Realm; 
            }
            else
            {
            return null; 
            }

         }

         set {
            sdt.gxTpr_Realm = value;

         }

      }

      #endregion

      public SdtProxy_Authorization sdt
      {
         get { 
            return (SdtProxy_Authorization)Sdt;
         }

         set { 
            Sdt = value;
         }

      }

      /// <summary>
      /// Runs before members are read in, since the serializer skips constructors and would
      /// otherwise leave sdt null for the setters.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtProxy_Authorization() ;
         }
      }
   }
}
