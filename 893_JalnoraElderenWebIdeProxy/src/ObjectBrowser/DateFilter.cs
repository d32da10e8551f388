/*
 * Integer codes for the date condition in ObjectBrowserFilter: 0 none, 1 updated after a given
 * date, 2 after specification, 3 after consolidation.
 */
namespace Jalnora.Elderen.WebIdeProxy.ObjectBrowser
{
    public  class DateFilter
    {
        public static int None
        {
            get { return 0; }
        }

        public static int AfterDate
        {
            get { return 1; }
        }

        public static int AfterSpecification
        {
            get { return 2; }
        }

        public static int AfterConsolidation
        {
            get { return 3; }
        }
    }
}
