/*
 * Declares three static string fields on the dfelem4bc_bc handler class, each starting as null;
 * other parts of this partial class can read or assign them.
 */
namespace GXflow.Programs {
  using GeneXus.Application;
  using GeneXus.Utils;
  using GeneXus.Reorg;
  using GeneXus.Resources;
  using GeneXus.Procedure;
  using GeneXus.XML;
  using GeneXus.Search;
  using GeneXus.Http;
  using GxClasses.Web;
  using GeneXus.Programs;
  using GXflow.Programs;
  using GeneXus.Metadata;
  using GeneXus.Cryptography;
  using GeneXus.Data.ADO;
  using GeneXus.Data.NTier;
  using GeneXus.Management;

  public partial class dfelem4bc_bc : GXHttpHandler, IGxSilentTrn
  {
     private static string _GXflowDataStore = null;
     private static string _GXflowDBSchema = null;
     private static string _GXFlowDeclareRI = null;
  }
}
