/*
 * Two GCS AutoML operation procedures, delete and get, each take an operation id and a service
 * account JSON and return an SdtOperationResponse. They differ only in the Api name written into
 * the request and in their field numbering. Both check the account and the id, then put the
 * account JSON (with a scopes entry added), the operation id, the project_id and the fixed region
 * "us-central1" into a parameter map. They send it through callapi with Authorization and Accept
 * headers and parse the payload into the result. A non-200 status becomes an error status and
 * message, falling back from the parsed message to the HTTP description to the raw payload.
 */
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.XML;
using System;
using System.Xml.Serialization;
using GeneXus.Encryption;
using GeneXus.Http.Client;
namespace GeneXus.AI.dravador.zprovider.gcs.core.api.automl.operations {
   public class delete : GXProcedure
   {
      /// <summary>
      /// Standalone construction: owns a new GxContext with data stores loaded, and IsMain tells
      /// cleanup to close its connections.
      /// </summary>
      public delete( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Carmine", false);
      }

      /// <summary>
      /// Shares the caller's context; IsMain stays false so cleanup leaves the caller's connections
      /// open.
      /// </summary>
      public delete( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_operationId ,
                           string aP1_serviceAccountJson ,
                           out SdtOperationResponse aP2_OperationResponse )
      {
         this.AV20operationId = aP0_operationId;
         this.AV18serviceAccountJson = aP1_serviceAccountJson;
         // initialize replaces this instance, so the object the caller receives is the one
         // ExecutePrivate fills.
         this.AV13OperationResponse = new SdtOperationResponse(context) ;
         initialize();
         ExecutePrivate();
         aP2_OperationResponse=this.AV13OperationResponse;
      }

      public SdtOperationResponse executeUdp( string aP0_operationId ,
                                              string aP1_serviceAccountJson )
      {
         // Delegates to execute and returns the response field, which is the same object written
         // to the out parameter.
         execute(aP0_operationId, aP1_serviceAccountJson, out aP2_OperationResponse);
         return AV13OperationResponse ;
      }

      public void executeSubmit( string aP0_operationId ,
                                 string aP1_serviceAccountJson ,
                                 out SdtOperationResponse aP2_OperationResponse )
      {
         this.AV20operationId = aP0_operationId;
         this.AV18serviceAccountJson = aP1_serviceAccountJson;
         this.AV13OperationResponse = new SdtOperationResponse(context) ;
         // initialize is not called on this path; the response field as it stands after SubmitImpl
         // is what the caller gets.
         SubmitImpl();
         aP2_OperationResponse=this.AV13OperationResponse;
      }

      protected override void ExecutePrivate( )
      {
         // The Api, Catalog and Provider fields are what distinguish this request from the get
         // procedure below, which sends "OperationGet".
         AV15Request.gxTpr_Api = "OperationDelete";
         AV15Request.gxTpr_Catalog = "AutoML";
         AV15Request.gxTpr_Provider = "GCS";
         // Parsed before anything else, because the account check, the scopes entry and the
         // project_id lookup all read this map.
         AV19serviceAccountProperties.FromJSonString(AV18serviceAccountJson, null);
         if ( ! new GeneXus.AI.dravador.zprovider.gcs.core.utils.isserviceaccountok(context).executeUdp( AV19serviceAccountProperties) )
         {
            AV9Exception = "GXAI4000";
            AV13OperationResponse.gxTpr_Error.gxTpr_Status = AV9Exception;
            AV13OperationResponse.gxTpr_Error.gxTpr_Message = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription( context,(string)(AV9Exception)), "");
            cleanup();
            if (true) return;
         }
         // A null, empty or all-blank operation id is rejected here, so callapi is never reached
         // without an id.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV20operationId)) )
         {
            AV9Exception = "GXAI4100";
            AV13OperationResponse.gxTpr_Error.gxTpr_Status = AV9Exception;
            AV13OperationResponse.gxTpr_Error.gxTpr_Message = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription( context,(string)(AV9Exception)), "");
            // "%1" is replaced with the literal text "&operationId", so the message names the
            // parameter rather than echoing the value.
            AV13OperationResponse.gxTpr_Error.gxTpr_Message = StringUtil.StringReplace( AV13OperationResponse.gxTpr_Error.gxTpr_Message, "%1", "&operationId");
            cleanup();
            if (true) return;
         }
         AV17scopeCollection.Add("https://www.googleapis.com/auth/cloud-platform", 0);
         // The scopes entry is joined with single spaces; with the one URL added above, the stored
         // value is exactly that URL.
         AV19serviceAccountProperties.Set("scopes", new GeneXus.AI.dravador.zcommon.strings.join(context).executeUdp( AV17scopeCollection, " "));
         AV14Parameters.Set("serviceAccountJson", AV19serviceAccountProperties.ToJSonString());
         AV14Parameters.Set("operationId", AV20operationId);
         AV14Parameters.Set("projectId", AV19serviceAccountProperties.Get("project_id"));
         AV14Parameters.Set("region", "us-central1");
         // The map is emptied only after its JSON form and project_id have been copied into the
         // parameters; moving this earlier would send an empty account.
         AV19serviceAccountProperties.Clear();
         AV11Headers.Set("Authorization", "Bearer {token}");
         AV11Headers.Set("Accept", "application/json; charset=UTF-8");
         AV15Request.gxTpr_Parameters = AV14Parameters.ToJSonString();
         AV15Request.gxTpr_Headers = AV11Headers.ToJSonString();
         AV15Request.gxTpr_Forms = AV10Forms.ToJSonString();
         AV15Request.gxTpr_Localfiles = AV12LocalFiles.ToJSonString();
         // GXt_SdtResponse1 carries callapi's out value, which is then copied back into the
         // response field.
         GXt_SdtResponse1 = AV16Response;
         new GeneXus.AI.dravador.zcommon.http.callapi(context ).execute( AV15Request, out  GXt_SdtResponse1);
         AV16Response = GXt_SdtResponse1;
         // The result is filled from the payload before any status check, so a 200 reply returns
         // the parsed operation as sent.
         AV13OperationResponse.FromJSonString(AV16Response.gxTpr_Payload, null);
         if ( AV16Response.gxTpr_Status == 200 )
         {
            cleanup();
            if (true) return;
         }
         // A non-200 body that already carries an error message is returned unchanged, keeping the
         // server's own status and wording.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV13OperationResponse.gxTpr_Error.gxTpr_Message)) )
         {
            cleanup();
            if (true) return;
         }
         // With no message in the body, the HTTP status becomes the error status as trimmed text
         // (500 gives "500"). The description is used as the message, or the raw payload if the
         // description is blank.
         AV13OperationResponse.gxTpr_Error.gxTpr_Status = StringUtil.Trim( StringUtil.Str( (decimal)(AV16Response.gxTpr_Status), 8, 0));
         AV13OperationResponse.gxTpr_Error.gxTpr_Message = AV16Response.gxTpr_Description;
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV13OperationResponse.gxTpr_Error.gxTpr_Message)) )
         {
            cleanup();
            if (true) return;
         }
         AV13OperationResponse.gxTpr_Error.gxTpr_Message = AV16Response.gxTpr_Payload;
         cleanup();
      }

      public override void cleanup( )
      {
         // Closes cursors on every exit; connections are closed only for a standalone instance,
         // then ExitApp ends the procedure.
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         // Each run gets new request, response and map objects, so no parameters, headers or
         // scopes carry over from an earlier call on the same instance.
         AV13OperationResponse = new SdtOperationResponse(context);
         AV15Request = new GeneXus.AI.dravador.zcommon.http.SdtRequest(context);
         AV19serviceAccountProperties = new PrireNor();
         AV9Exception = "";
         AV17scopeCollection = new GxSimpleCollection<string>();
         AV14Parameters = new PrireNor();
         AV11Headers = new PrireNor();
         AV10Forms = new PrireNor();
         AV12LocalFiles = new PrireNor();
         AV16Response = new GeneXus.AI.dravador.zcommon.http.SdtResponse(context);
         GXt_SdtResponse1 = new GeneXus.AI.dravador.zcommon.http.SdtResponse(context);
      }

      private string AV20operationId ;
      private string AV18serviceAccountJson ;
      private string AV9Exception ;
      private PrireNor AV10Forms ;
      private PrireNor AV12LocalFiles ;
      private PrireNor AV19serviceAccountProperties ;
      private PrireNor AV14Parameters ;
      private PrireNor AV11Headers ;
      private SdtOperationResponse AV13OperationResponse ;
      private GeneXus.AI.dravador.zcommon.http.SdtRequest AV15Request ;
      private GxSimpleCollection<string> AV17scopeCollection ;
      private GeneXus.AI.dravador.zcommon.http.SdtResponse AV16Response ;
      private GeneXus.AI.dravador.zcommon.http.SdtResponse GXt_SdtResponse1 ;
      private SdtOperationResponse aP2_OperationResponse ;
   }

   /// <summary>
   /// Same flow as delete, but the request is labelled "OperationGet" and the result describes the
   /// requested operation.
   /// </summary>
   public class @get : GXProcedure
   {
      /// <summary>
      /// Creates its own context and marks IsMain, so cleanup closes the connections opened here.
      /// </summary>
      public @get( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Carmine", false);
      }

      /// <summary>
      /// Called from other procedures: uses their context and leaves its connections to them.
      /// </summary>
      public @get( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_operationId ,
                           string aP1_serviceAccountJson ,
                           out SdtOperationResponse aP2_OperationResponse )
      {
         this.AV13operationId = aP0_operationId;
         this.AV19serviceAccountJson = aP1_serviceAccountJson;
         // This object is replaced inside initialize; the caller receives the one ExecutePrivate
         // populates.
         this.AV14OperationResponse = new SdtOperationResponse(context) ;
         initialize();
         ExecutePrivate();
         aP2_OperationResponse=this.AV14OperationResponse;
      }

      public SdtOperationResponse executeUdp( string aP0_operationId ,
                                              string aP1_serviceAccountJson )
      {
         // Runs execute and returns the field that the out parameter was also set from.
         execute(aP0_operationId, aP1_serviceAccountJson, out aP2_OperationResponse);
         return AV14OperationResponse ;
      }

      public void executeSubmit( string aP0_operationId ,
                                 string aP1_serviceAccountJson ,
                                 out SdtOperationResponse aP2_OperationResponse )
      {
         this.AV13operationId = aP0_operationId;
         this.AV19serviceAccountJson = aP1_serviceAccountJson;
         this.AV14OperationResponse = new SdtOperationResponse(context) ;
         // No initialize call here; the caller gets whatever the response field holds once
         // SubmitImpl returns.
         SubmitImpl();
         aP2_OperationResponse=this.AV14OperationResponse;
      }

      protected override void ExecutePrivate( )
      {
         AV16Request.gxTpr_Api = "OperationGet";
         AV16Request.gxTpr_Catalog = "AutoML";
         AV16Request.gxTpr_Provider = "GCS";
         // The parsed account map feeds the check below, then gains a scopes entry and gives up
         // project_id before it is cleared.
         AV20serviceAccountProperties.FromJSonString(AV19serviceAccountJson, null);
         if ( ! new GeneXus.AI.dravador.zprovider.gcs.core.utils.isserviceaccountok(context).executeUdp( AV20serviceAccountProperties) )
         {
            AV9Exception = "GXAI4000";
            AV14OperationResponse.gxTpr_Error.gxTpr_Status = AV9Exception;
            AV14OperationResponse.gxTpr_Error.gxTpr_Message = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription( context,(string)(AV9Exception)), "");
            cleanup();
            if (true) return;
         }
         // Blank or missing ids stop here with GXAI4100; whitespace counts as missing because of
         // RTrim.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV13operationId)) )
         {
            AV9Exception = "GXAI4100";
            AV14OperationResponse.gxTpr_Error.gxTpr_Status = AV9Exception;
            AV14OperationResponse.gxTpr_Error.gxTpr_Message = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription( context,(string)(AV9Exception)), "");
            // The message's "%1" becomes the literal "&operationId" text, not the id that was
            // passed in.
            AV14OperationResponse.gxTpr_Error.gxTpr_Message = StringUtil.StringReplace( AV14OperationResponse.gxTpr_Error.gxTpr_Message, "%1", "&operationId");
            cleanup();
            if (true) return;
         }
         AV18scopeCollection.Add("https://www.googleapis.com/auth/cloud-platform", 0);
         AV20serviceAccountProperties.Set("scopes", new GeneXus.AI.dravador.zcommon.strings.join(context).executeUdp( AV18scopeCollection, " "));
         AV15Parameters.Set("serviceAccountJson", AV20serviceAccountProperties.ToJSonString());
         AV15Parameters.Set("operationId", AV13operationId);
         AV15Parameters.Set("projectId", AV20serviceAccountProperties.Get("project_id"));
         AV15Parameters.Set("region", "us-central1");
         // Must stay after the serialization and project_id read above, since Clear empties the
         // map both of them use.
         AV20serviceAccountProperties.Clear();
         AV11Headers.Set("Authorization", "Bearer {token}");
         AV11Headers.Set("Accept", "application/json; charset=UTF-8");
         AV16Request.gxTpr_Parameters = AV15Parameters.ToJSonString();
         AV16Request.gxTpr_Headers = AV11Headers.ToJSonString();
         AV16Request.gxTpr_Forms = AV10Forms.ToJSonString();
         AV16Request.gxTpr_Localfiles = AV12LocalFiles.ToJSonString();
         GXt_SdtResponse1 = AV17Response;
         new GeneXus.AI.dravador.zcommon.http.callapi(context ).execute( AV16Request, out  GXt_SdtResponse1);
         AV17Response = GXt_SdtResponse1;
         // Parsing happens before the status test: a 200 returns the parsed operation, and a
         // failing body may supply its own error message.
         AV14OperationResponse.FromJSonString(AV17Response.gxTpr_Payload, null);
         if ( AV17Response.gxTpr_Status == 200 )
         {
            cleanup();
            if (true) return;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV14OperationResponse.gxTpr_Error.gxTpr_Message)) )
         {
            cleanup();
            if (true) return;
         }
         // Only reached when the status is not 200 and the body had no message. The status is
         // formatted to eight places and trimmed (for example 403 gives "403"), and the
         // description fills the message.
         AV14OperationResponse.gxTpr_Error.gxTpr_Status = StringUtil.Trim( StringUtil.Str( (decimal)(AV17Response.gxTpr_Status), 8, 0));
         AV14OperationResponse.gxTpr_Error.gxTpr_Message = AV17Response.gxTpr_Description;
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV14OperationResponse.gxTpr_Error.gxTpr_Message)) )
         {
            cleanup();
            if (true) return;
         }
         // Last fallback: when the HTTP description is blank too, the raw payload text becomes the
         // error message.
         AV14OperationResponse.gxTpr_Error.gxTpr_Message = AV17Response.gxTpr_Payload;
         cleanup();
      }

      public override void cleanup( )
      {
         // Shared exit for every branch; connection closing is skipped when the context belongs to
         // a caller.
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         // Rebuilds every working object, so repeated execute calls on one instance start from
         // empty maps and an empty scope list.
         AV14OperationResponse = new SdtOperationResponse(context);
         AV16Request = new GeneXus.AI.dravador.zcommon.http.SdtRequest(context);
         AV20serviceAccountProperties = new PrireNor();
         AV9Exception = "";
         AV18scopeCollection = new GxSimpleCollection<string>();
         AV15Parameters = new PrireNor();
         AV11Headers = new PrireNor();
         AV10Forms = new PrireNor();
         AV12LocalFiles = new PrireNor();
         AV17Response = new GeneXus.AI.dravador.zcommon.http.SdtResponse(context);
         GXt_SdtResponse1 = new GeneXus.AI.dravador.zcommon.http.SdtResponse(context);
      }

      private string AV13operationId ;
      private string AV19serviceAccountJson ;
      private string AV9Exception ;
      private PrireNor AV10Forms ;
      private PrireNor AV12LocalFiles ;
      private PrireNor AV20serviceAccountProperties ;
      private PrireNor AV15Parameters ;
      private PrireNor AV11Headers ;
      private SdtOperationResponse AV14OperationResponse ;
      private GeneXus.AI.dravador.zcommon.http.SdtRequest AV16Request ;
      private GxSimpleCollection<string> AV18scopeCollection ;
      private GeneXus.AI.dravador.zcommon.http.SdtResponse AV17Response ;
      private GeneXus.AI.dravador.zcommon.http.SdtResponse GXt_SdtResponse1 ;
      private SdtOperationResponse aP2_OperationResponse ;
   }

}
