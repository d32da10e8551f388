// Stands in for Microsoft.Office.Tools.Excel (the Excel host's extended objects, which no registry serves):
// gives the extended object of a host object, the same one each time.
using System.Runtime.CompilerServices;

namespace Microsoft.Office.Tools.Excel
{
	public class ApplicationFactory
	{
		private readonly ConditionalWeakTable<Microsoft.Office.Interop.Excel.ListObject, ListObject> m_ListObjects = new ConditionalWeakTable<Microsoft.Office.Interop.Excel.ListObject, ListObject>();

		private readonly ConditionalWeakTable<Microsoft.Office.Interop.Excel.Worksheet, Worksheet> m_Worksheets = new ConditionalWeakTable<Microsoft.Office.Interop.Excel.Worksheet, Worksheet>();

		public Worksheet GetVstoObject(Microsoft.Office.Interop.Excel.Worksheet worksheet)
		{
			return m_Worksheets.GetValue(worksheet, w => new Worksheet(w));
		}

		public ListObject GetVstoObject(Microsoft.Office.Interop.Excel.ListObject listObject)
		{
			return m_ListObjects.GetValue(listObject, l => new ListObject(l));
		}
	}
}
