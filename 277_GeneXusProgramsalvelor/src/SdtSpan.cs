/*
 * Wraps an OpenTelemetry span object from GeneXus.OpenTelemetry.Diagnostics so generated code can
 * end it, record exceptions, set attributes, status and baggage, and read its ids and contexts.
 * Every member first makes sure a span is held, creating a default OtelSpan when the field is
 * null, and then forwards the call to that span. Members that return contexts wrap the library
 * result in a new SdtTraceContext or SdtSpanContext and pass this instance's context along.
 * SdtTracer places the span it creates or finds into this wrapper through ExternalInstance.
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
    public class SdtSpan : GxUserType, IGxExternalObject
    {
      /// <summary>
      /// Static, so one table is shared by every SdtSpan; nothing shown adds entries to it.
      /// </summary>
      private static Hashtable mapper;
      public SdtSpan( )
      {
      }

      /// <summary>
      /// The stored context is handed to every SdtTraceContext and SdtSpanContext this wrapper
      /// builds.
      /// </summary>
      public SdtSpan( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      public override string JsonMap( string value )
      {
         // Hashtable returns null for a missing key, so while the table is empty every name maps
         // to null.
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value];
      }

      public void end( )
      {
         // Same lazy step as in every member below: a wrapper built without a span gets a default
         // OtelSpan here, so the call that follows never dereferences null, and that span is kept
         // for later calls.
         if ( AlveLor_Span_externalReference == null )
         {
            AlveLor_Span_externalReference = new GeneXus.OpenTelemetry.Diagnostics.OtelSpan() ;
         }
         // Ending the span is delegated to the library's Stop.
         AlveLor_Span_externalReference.Stop();
         return  ;
      }

      public void recordexception( string gxTp_message )
      {
         if ( AlveLor_Span_externalReference == null )
         {
            AlveLor_Span_externalReference = new GeneXus.OpenTelemetry.Diagnostics.OtelSpan() ;
         }
         AlveLor_Span_externalReference.RecordException( gxTp_message);
         return  ;
      }

      public void setstringattribute( string gxTp_property ,
                                      string gxTp_value )
      {
         if ( AlveLor_Span_externalReference == null )
         {
            AlveLor_Span_externalReference = new GeneXus.OpenTelemetry.Diagnostics.OtelSpan() ;
         }
         AlveLor_Span_externalReference.SetStringAttribute( gxTp_property,  gxTp_value);
         return  ;
      }

      public void setlongattribute( string gxTp_property ,
                                    long gxTp_value )
      {
         if ( AlveLor_Span_externalReference == null )
         {
            AlveLor_Span_externalReference = new GeneXus.OpenTelemetry.Diagnostics.OtelSpan() ;
         }
         AlveLor_Span_externalReference.SetLongAttribute( gxTp_property,  gxTp_value);
         return  ;
      }

      public void setdoubleattribute( string gxTp_property ,
                                      decimal gxTp_value )
      {
         if ( AlveLor_Span_externalReference == null )
         {
            AlveLor_Span_externalReference = new GeneXus.OpenTelemetry.Diagnostics.OtelSpan() ;
         }
         double gxTp_value_double;
         // The decimal from the caller becomes the nearest double, so digits beyond double
         // precision are rounded, e.g. 0.1m is stored as the double closest to 0.1; a decimal
         // cannot overflow a double.
         gxTp_value_double = (double)(double)(gxTp_value);
         AlveLor_Span_externalReference.SetDoubleAttribute( gxTp_property,  gxTp_value_double);
         return  ;
      }

      public void setbooleanattribute( string gxTp_name ,
                                       bool gxTp_value )
      {
         if ( AlveLor_Span_externalReference == null )
         {
            AlveLor_Span_externalReference = new GeneXus.OpenTelemetry.Diagnostics.OtelSpan() ;
         }
         AlveLor_Span_externalReference.SetBooleanAttribute( gxTp_name,  gxTp_value);
         return  ;
      }

      public SdtTraceContext addbaggage( string gxTp_property ,
                                         string gxTp_value )
      {
         if ( AlveLor_Span_externalReference == null )
         {
            AlveLor_Span_externalReference = new GeneXus.OpenTelemetry.Diagnostics.OtelSpan() ;
         }
         // A new wrapper is built on each call and holds whatever GXTraceContext AddBaggage
         // returns.
         SdtTraceContext externalInstance = new SdtTraceContext(context);
         GeneXus.OpenTelemetry.Diagnostics.GXTraceContext gxTp_gxExternalRef;
         gxTp_gxExternalRef = AlveLor_Span_externalReference.AddBaggage( gxTp_property,  gxTp_value);
         externalInstance.ExternalInstance = gxTp_gxExternalRef;
         return externalInstance ;
      }

      public string getbaggageitem( string gxTp_property ,
                                    SdtTraceContext gxTp_gxExo_context )
      {
         if ( AlveLor_Span_externalReference == null )
         {
            AlveLor_Span_externalReference = new GeneXus.OpenTelemetry.Diagnostics.OtelSpan() ;
         }
         GeneXus.OpenTelemetry.Diagnostics.GXTraceContext gxTp_gxExo_context_externalRef;
         // A null argument throws here; a wrapper that holds no context gets a default
         // GXTraceContext from its own getter, so the lookup then runs against an empty context.
         gxTp_gxExo_context_externalRef = (GeneXus.OpenTelemetry.Diagnostics.GXTraceContext)(gxTp_gxExo_context.ExternalInstance);
         return AlveLor_Span_externalReference.GetBaggageItem( gxTp_property, gxTp_gxExo_context_externalRef ) ;
      }

      public void setstatus( short gxTp_statusCode ,
                             string gxTp_message )
      {
         if ( AlveLor_Span_externalReference == null )
         {
            AlveLor_Span_externalReference = new GeneXus.OpenTelemetry.Diagnostics.OtelSpan() ;
         }
         // The short passes through int into SpanStatusCode with no range check; with the
         // numbering in gxdomainspanstatuscode, 2 arrives as the member whose value is 2 (Error),
         // while a number such as 7 becomes an undefined enum value and raises no error here.
         AlveLor_Span_externalReference.SetStatus( (GeneXus.OpenTelemetry.Diagnostics.OtelSpan.SpanStatusCode)(int)(gxTp_statusCode),  gxTp_message);
         return  ;
      }

      /// <summary>
      /// Same conversion as the overload above, without a message.
      /// </summary>
      public void setstatus( short gxTp_statusCode )
      {
         if ( AlveLor_Span_externalReference == null )
         {
            AlveLor_Span_externalReference = new GeneXus.OpenTelemetry.Diagnostics.OtelSpan() ;
         }
         AlveLor_Span_externalReference.SetStatus( (GeneXus.OpenTelemetry.Diagnostics.OtelSpan.SpanStatusCode)(int)(gxTp_statusCode));
         return  ;
      }

      public string gxTpr_Traceid
      {
         get {
            if ( AlveLor_Span_externalReference == null )
            {
               AlveLor_Span_externalReference = new GeneXus.OpenTelemetry.Diagnostics.OtelSpan() ;
            }
            return AlveLor_Span_externalReference.TraceId ;
         }

      }

      public string gxTpr_Spanid
      {
         get {
            if ( AlveLor_Span_externalReference == null )
            {
               AlveLor_Span_externalReference = new GeneXus.OpenTelemetry.Diagnostics.OtelSpan() ;
            }
            return AlveLor_Span_externalReference.SpanId ;
         }

      }

      public SdtSpanContext gxTpr_Spancontext
      {
         get {
            if ( AlveLor_Span_externalReference == null )
            {
               AlveLor_Span_externalReference = new GeneXus.OpenTelemetry.Diagnostics.OtelSpan() ;
            }
            // Each read builds a fresh wrapper, so two reads give different SdtSpanContext
            // objects; compare their ids rather than the wrappers themselves.
            SdtSpanContext externalInstance = new SdtSpanContext(context);
            GeneXus.OpenTelemetry.Diagnostics.GXSpanContext gxTp_gxExternalRef;
            gxTp_gxExternalRef = AlveLor_Span_externalReference.SpanContext ;
            externalInstance.ExternalInstance = gxTp_gxExternalRef;
            return externalInstance ;
         }

      }

      public bool gxTpr_Isrecording
      {
         get {
            if ( AlveLor_Span_externalReference == null )
            {
               AlveLor_Span_externalReference = new GeneXus.OpenTelemetry.Diagnostics.OtelSpan() ;
            }
            return AlveLor_Span_externalReference.IsRecording ;
         }

      }

      public SdtTraceContext gxTpr_Context
      {
         get {
            if ( AlveLor_Span_externalReference == null )
            {
               AlveLor_Span_externalReference = new GeneXus.OpenTelemetry.Diagnostics.OtelSpan() ;
            }
            SdtTraceContext externalInstance = new SdtTraceContext(context);
            GeneXus.OpenTelemetry.Diagnostics.GXTraceContext gxTp_gxExternalRef;
            // GetContext is read as a property of the span, not called as a method.
            gxTp_gxExternalRef = AlveLor_Span_externalReference.GetContext ;
            externalInstance.ExternalInstance = gxTp_gxExternalRef;
            return externalInstance ;
         }

      }

      /// <summary>
      /// The getter never returns null because of the lazy step; the setter accepts null, which is
      /// replaced by a default span on the next use, and any object that is not an OtelSpan throws
      /// InvalidCastException on the cast.
      /// </summary>
      public object ExternalInstance
      {
         get {
            if ( AlveLor_Span_externalReference == null )
            {
               AlveLor_Span_externalReference = new GeneXus.OpenTelemetry.Diagnostics.OtelSpan() ;
            }
            return AlveLor_Span_externalReference ;
         }

         set {
            AlveLor_Span_externalReference = (GeneXus.OpenTelemetry.Diagnostics.OtelSpan)(value );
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

      /// <summary>
      /// Does no work; only the context constructor calls it.
      /// </summary>
      public void initialize( )
      {
         return  ;
      }

      /// <summary>
      /// Null until a span is set through ExternalInstance or created lazily by the first member
      /// used.
      /// </summary>
      protected GeneXus.OpenTelemetry.Diagnostics.OtelSpan AlveLor_Span_externalReference=null ;
    }

}
