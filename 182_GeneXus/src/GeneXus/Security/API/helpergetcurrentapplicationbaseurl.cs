// Written from its callers (helpercomposeapplicationurl beside it, which puts an object's name after it, and the
// gaminitauthenticationtype* procedures, which give it as a new authentication type's default redirect URL): the
// base URL of the web application the call runs in, the request's scheme, host and port and the application's
// path, ending with "/" (the runtime's GxHttpRequest.BaseURL); "" outside a web request.
using GeneXus.Application;
using GeneXus.Http.Server;
using GeneXus.Procedure;
namespace GeneXus.Security.API {
public class helpergetcurrentapplicationbaseurl : GXProcedure
{
   public helpergetcurrentapplicationbaseurl( IGxContext context )
   {
      this.context = context;
      IsMain = false;
   }

   public void execute( out string aP0_BaseURL )
   {
      initialize();
      aP0_BaseURL = AV8HttpRequest.BaseURL;
   }

   public override void initialize( )
   {
      AV8HttpRequest = new GxHttpRequest( context);
   }

   private GxHttpRequest AV8HttpRequest ;
}
}
