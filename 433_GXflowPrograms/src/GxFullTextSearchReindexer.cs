/*
 * Rebuilds the full-text search indexes for a fixed list of business components by calling Reindex
 * on the silent transaction behind each one. Reindex builds each component with the caller's
 * context, gets its transaction through getTransaction and calls Reindex on it, one component
 * after another in the order written. The only state shared across the steps is the context and
 * the reused transaction variable. No try or catch surrounds the steps, so an exception from any
 * component ends the run and the components after it are not reindexed.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Metadata;
using GeneXus.Configuration;
using GeneXus.Programs;
namespace GXflow.Programs
{
   public class GxFullTextSearchReindexer
	{
		/// <summary>
		/// The returned value is the constant 1 and does not depend on the outcome of any Reindex
		/// call, so a caller hears of a problem only through an exception.
		/// </summary>
		public static int Reindex( IGxContext context )
		{
			// Each block repeats the same three steps: construct the component on the given
			// context, fetch its IGxSilentTrn, and call Reindex. Adding a component to the run
			// means adding another block of this form.
			SdtTWFProcessDefinitions AV1 ;
			AV1 = new SdtTWFProcessDefinitions(context);
			GeneXus.Utils.IGxSilentTrn trn = AV1.getTransaction() ;
			// TrnSuccess is reassigned by every later block, so at the end of the method it holds
			// only the result for the last component.
			bool TrnSuccess = trn.Reindex() ;

			SdtDFForm AV2 ;
			AV2 = new SdtDFForm(context);
			// The trn variable from the first block is reused; it is replaced before each call, so
			// each Reindex runs against the transaction of the component just constructed.
			trn = AV2.getTransaction() ;
			TrnSuccess = trn.Reindex() ;

			SdtTWFCategories AV3 ;
			AV3 = new SdtTWFCategories(context);
			trn = AV3.getTransaction() ;
			TrnSuccess = trn.Reindex() ;

			SdtTWFTaskDynAppMap AV4 ;
			AV4 = new SdtTWFTaskDynAppMap(context);
			trn = AV4.getTransaction() ;
			TrnSuccess = trn.Reindex() ;

			SdtTWFTaskAttributes AV5 ;
			AV5 = new SdtTWFTaskAttributes(context);
			trn = AV5.getTransaction() ;
			TrnSuccess = trn.Reindex() ;

			SdtTWFTaskAppMap AV6 ;
			AV6 = new SdtTWFTaskAppMap(context);
			trn = AV6.getTransaction() ;
			TrnSuccess = trn.Reindex() ;

			SdtTWFTaskApp AV7 ;
			AV7 = new SdtTWFTaskApp(context);
			trn = AV7.getTransaction() ;
			TrnSuccess = trn.Reindex() ;

			SdtTWFTask AV8 ;
			AV8 = new SdtTWFTask(context);
			trn = AV8.getTransaction() ;
			TrnSuccess = trn.Reindex() ;

			SdtTWFRule AV9 ;
			AV9 = new SdtTWFRule(context);
			trn = AV9.getTransaction() ;
			TrnSuccess = trn.Reindex() ;

			SdtTWFRolHier AV10 ;
			AV10 = new SdtTWFRolHier(context);
			trn = AV10.getTransaction() ;
			TrnSuccess = trn.Reindex() ;

			SdtTWFRoles AV11 ;
			AV11 = new SdtTWFRoles(context);
			trn = AV11.getTransaction() ;
			TrnSuccess = trn.Reindex() ;

			SdtTWFProjProcess AV12 ;
			AV12 = new SdtTWFProjProcess(context);
			trn = AV12.getTransaction() ;
			TrnSuccess = trn.Reindex() ;

			SdtTWFProject AV13 ;
			AV13 = new SdtTWFProject(context);
			trn = AV13.getTransaction() ;
			TrnSuccess = trn.Reindex() ;

			SdtTWFProcessXML AV14 ;
			AV14 = new SdtTWFProcessXML(context);
			trn = AV14.getTransaction() ;
			TrnSuccess = trn.Reindex() ;

			SdtTWFProcess AV15 ;
			AV15 = new SdtTWFProcess(context);
			trn = AV15.getTransaction() ;
			TrnSuccess = trn.Reindex() ;

			SdtTWFPreferences AV16 ;
			AV16 = new SdtTWFPreferences(context);
			trn = AV16.getTransaction() ;
			TrnSuccess = trn.Reindex() ;

			SdtTWFNumerator AV17 ;
			AV17 = new SdtTWFNumerator(context);
			trn = AV17.getTransaction() ;
			TrnSuccess = trn.Reindex() ;

			SdtTWFNotificationTemplates AV18 ;
			AV18 = new SdtTWFNotificationTemplates(context);
			trn = AV18.getTransaction() ;
			TrnSuccess = trn.Reindex() ;

			SdtTWFNotifications AV19 ;
			AV19 = new SdtTWFNotifications(context);
			trn = AV19.getTransaction() ;
			TrnSuccess = trn.Reindex() ;

			// Components are processed strictly in the written order, so SdtTWFNetwork2 is
			// reindexed before SdtTWFNetwork1 and SdtTWFNetwork.
			SdtTWFNetwork2 AV20 ;
			AV20 = new SdtTWFNetwork2(context);
			trn = AV20.getTransaction() ;
			TrnSuccess = trn.Reindex() ;

			SdtTWFNetwork1 AV21 ;
			AV21 = new SdtTWFNetwork1(context);
			trn = AV21.getTransaction() ;
			TrnSuccess = trn.Reindex() ;

			SdtTWFNetwork AV22 ;
			AV22 = new SdtTWFNetwork(context);
			trn = AV22.getTransaction() ;
			TrnSuccess = trn.Reindex() ;

			SdtTWFEvnTypes AV23 ;
			AV23 = new SdtTWFEvnTypes(context);
			trn = AV23.getTransaction() ;
			TrnSuccess = trn.Reindex() ;

			SdtTWFEvnTargets AV24 ;
			AV24 = new SdtTWFEvnTargets(context);
			trn = AV24.getTransaction() ;
			TrnSuccess = trn.Reindex() ;

			SdtTWFEvnListeners AV25 ;
			AV25 = new SdtTWFEvnListeners(context);
			trn = AV25.getTransaction() ;
			TrnSuccess = trn.Reindex() ;

			SdtTWFDynAppFields AV26 ;
			AV26 = new SdtTWFDynAppFields(context);
			trn = AV26.getTransaction() ;
			TrnSuccess = trn.Reindex() ;

			SdtTWFDynApp AV27 ;
			AV27 = new SdtTWFDynApp(context);
			trn = AV27.getTransaction() ;
			TrnSuccess = trn.Reindex() ;

			SdtTWFDocuments AV28 ;
			AV28 = new SdtTWFDocuments(context);
			trn = AV28.getTransaction() ;
			TrnSuccess = trn.Reindex() ;

			SdtTWFDocTskRol AV29 ;
			AV29 = new SdtTWFDocTskRol(context);
			trn = AV29.getTransaction() ;
			TrnSuccess = trn.Reindex() ;

			SdtTWFDocRol AV30 ;
			AV30 = new SdtTWFDocRol(context);
			trn = AV30.getTransaction() ;
			TrnSuccess = trn.Reindex() ;

			SdtTWFDocActions AV31 ;
			AV31 = new SdtTWFDocActions(context);
			trn = AV31.getTransaction() ;
			TrnSuccess = trn.Reindex() ;

			SdtTWFCalendars AV32 ;
			AV32 = new SdtTWFCalendars(context);
			trn = AV32.getTransaction() ;
			TrnSuccess = trn.Reindex() ;

			SdtTWFAttributes AV33 ;
			AV33 = new SdtTWFAttributes(context);
			trn = AV33.getTransaction() ;
			TrnSuccess = trn.Reindex() ;

			SdtTWFAttMap AV34 ;
			AV34 = new SdtTWFAttMap(context);
			trn = AV34.getTransaction() ;
			TrnSuccess = trn.Reindex() ;

			SdtTWFApp AV35 ;
			AV35 = new SdtTWFApp(context);
			trn = AV35.getTransaction() ;
			TrnSuccess = trn.Reindex() ;

			SdtTWFActions AV36 ;
			AV36 = new SdtTWFActions(context);
			trn = AV36.getTransaction() ;
			TrnSuccess = trn.Reindex() ;

			// From here the component types carry a TCA prefix, and later a DF prefix. They go
			// through the same steps as the TWF components above.
			SdtTCATypes AV37 ;
			AV37 = new SdtTCATypes(context);
			trn = AV37.getTransaction() ;
			TrnSuccess = trn.Reindex() ;

			SdtTCATpl AV38 ;
			AV38 = new SdtTCATpl(context);
			trn = AV38.getTransaction() ;
			TrnSuccess = trn.Reindex() ;

			SdtTCACtyp AV39 ;
			AV39 = new SdtTCACtyp(context);
			trn = AV39.getTransaction() ;
			TrnSuccess = trn.Reindex() ;

			SdtTCAApp AV40 ;
			AV40 = new SdtTCAApp(context);
			trn = AV40.getTransaction() ;
			TrnSuccess = trn.Reindex() ;

			SdtDFUserRst AV41 ;
			AV41 = new SdtDFUserRst(context);
			trn = AV41.getTransaction() ;
			TrnSuccess = trn.Reindex() ;

			SdtDFFormInst AV42 ;
			AV42 = new SdtDFFormInst(context);
			trn = AV42.getTransaction() ;
			TrnSuccess = trn.Reindex() ;

			SdtDFElemForm AV43 ;
			AV43 = new SdtDFElemForm(context);
			trn = AV43.getTransaction() ;
			TrnSuccess = trn.Reindex() ;

			SdtDFElem AV44 ;
			AV44 = new SdtDFElem(context);
			trn = AV44.getTransaction() ;
			TrnSuccess = trn.Reindex() ;

			// This is the last component in the list. Once its Reindex returns without throwing,
			// every listed component has been processed.
			SdtDFElem4BC AV45 ;
			AV45 = new SdtDFElem4BC(context);
			trn = AV45.getTransaction() ;
			TrnSuccess = trn.Reindex() ;

			// Reached only if none of the calls above threw. The value is 1 whatever each Reindex
			// returned.
			return 1 ;
		}
	}

}
