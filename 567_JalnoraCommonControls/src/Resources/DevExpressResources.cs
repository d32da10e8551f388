/*
 * Replaces the active DevExpress localizers for tree lists, text editors and reports with
 * subclasses that take a few strings from the Messages resource class and pass every other string
 * id to the base localizer. Strings requested before Initialize runs come from the default
 * localizers. The flag makes repeat calls do nothing.
 */
namespace Jalnora.Common.Controls.Resources
{
   using DevExpress.XtraTreeList.Localization;
   using DevExpress.XtraEditors.Controls;
   using DevExpress.XtraReports.Localization;

   public static class DevExpressResources
   {
      /// <summary>
      /// Set only after all three localizers are assigned, so a second call keeps the existing
      /// instances instead of creating new ones.
      /// </summary>
      private static bool m_Initialized = false;

      public static void Initialize()
      {
         if (!m_Initialized)
         {
            DevExpress.XtraTreeList.Localization.TreeListLocalizer.Active = new CustomTreeListLocalizer();
            DevExpress.XtraEditors.Controls.Localizer.Active = new CustomLocalizer();
            DevExpress.XtraReports.Localization.ReportLocalizer.Active = new CustomReportLocalizer();
            m_Initialized = true;
         }
      }

      /// <summary>
      /// Overrides five tree list column menu ids: best fit, best fit for all columns, column
      /// chooser and the two sort directions.
      /// </summary>
      private class CustomTreeListLocalizer : TreeListLocalizer
      {
         public override string GetLocalizedString(TreeListStringId id)
         {
            switch (id)
            {
               case TreeListStringId.MenuColumnBestFit:
                  return Messages.DevExpress_BestFit;
               case TreeListStringId.MenuColumnBestFitAllColumns:
                  return Messages.DevExpress_BestFitAllClumns;
               case TreeListStringId.MenuColumnColumnCustomization:
                  return Messages.DevExpress_ColumnChooser;
               case TreeListStringId.MenuColumnSortAscending:
                  return Messages.DevExpress_SortAscending;
               case TreeListStringId.MenuColumnSortDescending:
                  return Messages.DevExpress_SortDescending;
               // Any id not listed above falls through to the default DevExpress text, so unmapped
               // menu items still get a caption.
               default:
                  return base.GetLocalizedString(id);
            }
         }
      }
      /// <summary>
      /// Overrides the six text editor context menu commands: copy, cut, delete, paste, select all
      /// and undo.
      /// </summary>
      private class CustomLocalizer : Localizer
      {
         public override string GetLocalizedString(StringId id)
         {
            switch (id)
            {
               case StringId.TextEditMenuCopy:
                  return Messages.DevExpress_TextCopy;
               case StringId.TextEditMenuCut:
                  return Messages.DevExpress_TextCut;
               case StringId.TextEditMenuDelete:
                  return Messages.DevExpress_TextDelete;
               case StringId.TextEditMenuPaste:
                  return Messages.DevExpress_TextPaste;
               case StringId.TextEditMenuSelectAll:
                  return Messages.DevExpress_TextSelectAll;
               case StringId.TextEditMenuUndo:
                  return Messages.DevExpress_TextUndo;
               default:
                  return base.GetLocalizedString(id);
            }
         }
      }

      /// <summary>
      /// Only one report id is mapped; every other report string comes from the base localizer.
      /// </summary>
      private class CustomReportLocalizer : ReportLocalizer
      {
         public override string GetLocalizedString(ReportStringId id)
         {
            if (id == ReportStringId.PrintWarn_OutsideRightMargin)
            {
               return Messages.DevExpress_PrintWarn_OutsideRightMargin;
            }
            return base.GetLocalizedString(id);
         }
      }
   }
}
