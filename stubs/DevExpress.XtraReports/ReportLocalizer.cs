// Stand-in for DevExpress.XtraReports.Localization.ReportLocalizer (DevExpress.XtraReports.dll):
// gives the captions and messages of the report printing; set Active to translate them.
namespace DevExpress.XtraReports.Localization
{
    public enum ReportStringId { PrintWarn_OutsideRightMargin }

    public class ReportLocalizer
    {
        static ReportLocalizer s_Active = new ReportLocalizer();

        public static ReportLocalizer Active
        {
            get { return s_Active; }
            set { s_Active = value ?? new ReportLocalizer(); }
        }

        public virtual string GetLocalizedString(ReportStringId id)
        {
            switch (id)
            {
                case ReportStringId.PrintWarn_OutsideRightMargin:
                    return "One or more margins are set outside the printable area of the page. Continue?";
                default:
                    return id.ToString();
            }
        }
    }
}
