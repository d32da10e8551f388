/*
 * Wraps a GXTraceContext so it can be passed between SdtSpan and SdtTracer calls. Only
 * ExternalInstance reaches the wrapped object, creating a default one when none was set.
 */
using GeneXus.Configuration;
using GeneXus.Application;
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Utils;
using GeneXus.OpenTelemetry.Diagnostics;
namespace GeneXus.Programs.alvelor
{
    [Serializable]
    public class SdtTraceContext : GxUserType, IGxExternalObject
    {
      private static Hashtable mapper;
      public SdtTraceContext( )
      {
      }

      public SdtTraceContext( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value];
      }

      public object ExternalInstance
      {
         get {
            // A wrapper with no context yields a default GXTraceContext here, so callers such as
            // getbaggageitem and createspan never receive null.
            if ( AlveLor_TraceContext_externalReference == null )
            {
               AlveLor_TraceContext_externalReference = new GeneXus.OpenTelemetry.Diagnostics.GXTraceContext() ;
            }
            return AlveLor_TraceContext_externalReference ;
         }

         // Casting makes any value other than a GXTraceContext throw InvalidCastException.
         set {
            AlveLor_TraceContext_externalReference = (GeneXus.OpenTelemetry.Diagnostics.GXTraceContext)(value );
         }

      }

      [XmlIgnore]
      static GXTypeInfo _typeProps ;
      protected override GXTypeInfo TypeInfo
      {
         get {
                       return _typeProps ;
         }

         set {
            _typeProps = value ;
         }

      }

      public void initialize( )
      {
         return  ;
      }

      /// <summary>
      /// Null until assigned by addbaggage, the Context property of SdtSpan, or the first read.
      /// </summary>
      protected GeneXus.OpenTelemetry.Diagnostics.GXTraceContext AlveLor_TraceContext_externalReference=null ;
    }

}
