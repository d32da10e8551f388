/*
 * Gives generated code a tracer that creates spans or fetches the current one, each returned
 * inside a new SdtSpan wrapper. The createspan overloads lazily create a default OtelTracer and
 * then let it build the span, optionally with a numeric kind and a parent trace context.
 * currentspan does not use that tracer and asks the library's static GetCurrent instead. Each
 * returned wrapper receives this instance's context.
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
    public class SdtTracer : GxUserType, IGxExternalObject
    {
      private static Hashtable mapper;
      public SdtTracer( )
      {
      }

      public SdtTracer( IGxContext context )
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

      /// <summary>
      /// Reads the library's current span without creating a tracer field.
      /// </summary>
      public SdtSpan currentspan( )
      {
         SdtSpan externalInstance = new SdtSpan(context);
         GeneXus.OpenTelemetry.Diagnostics.OtelSpan gxTp_gxExternalRef;
         // If GetCurrent returns null, the wrapper stores null and its first use creates a default
         // OtelSpan, so callers get a span that is not the current one.
         gxTp_gxExternalRef = GeneXus.OpenTelemetry.Diagnostics.OtelTracer.GetCurrent() ;
         externalInstance.ExternalInstance = gxTp_gxExternalRef;
         return externalInstance ;
      }

      public SdtSpan createspan( string gxTp_name )
      {
         // Lazy step shared by all overloads: the first createspan on a wrapper without a tracer
         // builds a default OtelTracer and keeps it for later calls.
         if ( AlveLor_Tracer_externalReference == null )
         {
            AlveLor_Tracer_externalReference = new GeneXus.OpenTelemetry.Diagnostics.OtelTracer() ;
         }
         SdtSpan externalInstance = new SdtSpan(context);
         GeneXus.OpenTelemetry.Diagnostics.OtelSpan gxTp_gxExternalRef;
         gxTp_gxExternalRef = AlveLor_Tracer_externalReference.CreateSpan( gxTp_name) ;
         externalInstance.ExternalInstance = gxTp_gxExternalRef;
         return externalInstance ;
      }

      public SdtSpan createspan( string gxTp_name ,
                                 short gxTp_kind )
      {
         if ( AlveLor_Tracer_externalReference == null )
         {
            AlveLor_Tracer_externalReference = new GeneXus.OpenTelemetry.Diagnostics.OtelTracer() ;
         }
         SdtSpan externalInstance = new SdtSpan(context);
         GeneXus.OpenTelemetry.Diagnostics.OtelSpan gxTp_gxExternalRef;
         // The short passes through int into SpanType with no range check; with the numbering in
         // gxdomainspankind, 1 gives the member whose value is 1 (Server), and an out-of-range
         // number becomes an undefined enum value.
         gxTp_gxExternalRef = AlveLor_Tracer_externalReference.CreateSpan( gxTp_name,  (OtelTracer.SpanType)(int)(gxTp_kind)) ;
         externalInstance.ExternalInstance = gxTp_gxExternalRef;
         return externalInstance ;
      }

      public SdtSpan createspan( string gxTp_name ,
                                 SdtTraceContext gxTp_gxExo_context ,
                                 short gxTp_kind )
      {
         if ( AlveLor_Tracer_externalReference == null )
         {
            AlveLor_Tracer_externalReference = new GeneXus.OpenTelemetry.Diagnostics.OtelTracer() ;
         }
         SdtSpan externalInstance = new SdtSpan(context);
         GeneXus.OpenTelemetry.Diagnostics.OtelSpan gxTp_gxExternalRef;
         GeneXus.OpenTelemetry.Diagnostics.GXTraceContext gxTp_gxExo_context_externalRef;
         // A null context throws here; a context wrapper with nothing set supplies a default
         // GXTraceContext.
         gxTp_gxExo_context_externalRef = (GeneXus.OpenTelemetry.Diagnostics.GXTraceContext)(gxTp_gxExo_context.ExternalInstance);
         gxTp_gxExternalRef = AlveLor_Tracer_externalReference.CreateSpan( gxTp_name,  gxTp_gxExo_context_externalRef,  (OtelTracer.SpanType)(int)(gxTp_kind)) ;
         externalInstance.ExternalInstance = gxTp_gxExternalRef;
         return externalInstance ;
      }

      /// <summary>
      /// The setter casts, so a value that is not an OtelTracer throws InvalidCastException; null
      /// is replaced by a default tracer on the next use.
      /// </summary>
      public object ExternalInstance
      {
         get {
            if ( AlveLor_Tracer_externalReference == null )
            {
               AlveLor_Tracer_externalReference = new GeneXus.OpenTelemetry.Diagnostics.OtelTracer() ;
            }
            return AlveLor_Tracer_externalReference ;
         }

         set {
            AlveLor_Tracer_externalReference = (GeneXus.OpenTelemetry.Diagnostics.OtelTracer)(value );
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
      /// Null until set through ExternalInstance or created by the first createspan or read of
      /// ExternalInstance.
      /// </summary>
      protected GeneXus.OpenTelemetry.Diagnostics.OtelTracer AlveLor_Tracer_externalReference=null ;
    }

}
