/*
 * Declares the queued COM+ interface that takes a key string and version id for the translations
 * loader.
 */
namespace Jalnora.NormeTra {
   using System.EnterpriseServices;  
   #pragma warning disable 436
   /// <summary>
   /// atranslationsloaderQC
   /// </summary>
   [InterfaceQueuing]
   public interface IatranslationsloaderQC
   {
      void execute( string aP0_keyString ,
                    long aP1_versionId );
   }

}
