/*
 * Wraps a GXSpanContext so generated code can read a span's trace id and span id. SdtSpan fills it
 * through ExternalInstance; when none is set, the first read creates a default GXSpanContext.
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
    public class SdtSpanContext : GxUserType, IGxExternalObject
    {
      private static Hashtable mapper;
      public SdtSpanContext( )
      {
      }

      /// <summary>
      /// The stored context is kept for the wrapper but no member shown here reads it.
      /// </summary>
      public SdtSpanContext( IGxContext context )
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

      public string gxTpr_Traceid
      {
         get {
            // When nothing was set through ExternalInstance, the id comes from a newly created
            // default context, not from any running span.
            if ( AlveLor_SpanContext_externalReference == null )
            {
               AlveLor_SpanContext_externalReference = new GeneXus.OpenTelemetry.Diagnostics.GXSpanContext() ;
            }
            return AlveLor_SpanContext_externalReference.TraceId ;
         }

      }

      public string gxTpr_Spanid
      {
         get {
            if ( AlveLor_SpanContext_externalReference == null )
            {
               AlveLor_SpanContext_externalReference = new GeneXus.OpenTelemetry.Diagnostics.GXSpanContext() ;
            }
            return AlveLor_SpanContext_externalReference.SpanId ;
         }

      }

      /// <summary>
      /// The setter casts, so anything other than a GXSpanContext throws InvalidCastException; null
      /// is accepted and replaced on the next read.
      /// </summary>
      public object ExternalInstance
      {
         get {
            if ( AlveLor_SpanContext_externalReference == null )
            {
               AlveLor_SpanContext_externalReference = new GeneXus.OpenTelemetry.Diagnostics.GXSpanContext() ;
            }
            return AlveLor_SpanContext_externalReference ;
         }

         set {
            AlveLor_SpanContext_externalReference = (GeneXus.OpenTelemetry.Diagnostics.GXSpanContext)(value );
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
      /// Shared by both id properties and ExternalInstance, so they all read the same object.
      /// </summary>
      protected GeneXus.OpenTelemetry.Diagnostics.GXSpanContext AlveLor_SpanContext_externalReference=null ;
    }

}
