/*
 * Exposes the Translate error object to DataContract/JSON serialization by forwarding two string
 * properties to the wrapped instance, which is created on deserialization if missing. The Code
 * property is published under the JSON name "__type", so an error payload carrying that key fills
 * Code.
 */
using System.Runtime.Serialization;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
namespace GeneXus.AI.dravador.zprovider.aws.core.api.translate
{
    [DataContract(Name = @"TranslateTextResponse.error", Namespace = "DravaDor")]
    [GxJsonSerialization("default")]
    public class SdtTranslateTextResponse_error_RESTInterface : GxGenericCollectionItem<SdtTranslateTextResponse_error>, System.Web.SessionState.IRequiresSessionState
    {
       public SdtTranslateTextResponse_error_RESTInterface( ) : base()
       {
       }

       public SdtTranslateTextResponse_error_RESTInterface( SdtTranslateTextResponse_error psdt ) : base(psdt)
       {
       }

       #region Properties

       /// <summary>
       /// Code maps to "__type" rather than "code", so a JSON error body with a "__type" member
       /// populates gxTpr_Code.
       /// </summary>
       [DataMember(Name="__type", Order=0)]
      public  string gxTpr_Code
       {
          get {
             return sdt.gxTpr_Code ;
          }
          set {
             sdt.gxTpr_Code = value;
          }
       }

       [DataMember(Name="message", Order=1)]
      public  string gxTpr_Message
       {
          get {
             return sdt.gxTpr_Message ;
          }
          set {
             sdt.gxTpr_Message = value;
          }
       }


       #endregion

       public SdtTranslateTextResponse_error sdt
       {
          get {
             return (SdtTranslateTextResponse_error)Sdt ;
          }
          set {
             Sdt = value;
          }
       }

       /// <summary>
       /// Ensures a target object exists before members are assigned, because DataContract
       /// deserialization bypasses constructors.
       /// </summary>
       [OnDeserializing]
       void checkSdt( StreamingContext ctx )
       {
          if ( sdt == null )
          {
             sdt = new SdtTranslateTextResponse_error() ;
          }
       }

    }
}
