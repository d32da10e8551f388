namespace GeneXus.Security.API {
   using System.EnterpriseServices;
   /// <summary>
   /// The queued entry of agamssorestrequesttokenanduserinfo_v20 (written from its callers, as
   /// Jalnora.Security.API's Iagamoauth20getuserinfoQC): queued calls take and return nothing.
   /// </summary>
   [InterfaceQueuing]
   public interface Iagamssorestrequesttokenanduserinfo_v20QC
   {
      void execute( );
   }
}
