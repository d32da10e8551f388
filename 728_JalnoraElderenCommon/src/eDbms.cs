namespace Jalnora.Elderen.Common
{
	/// <summary>
	/// DBMS identifiers of a data store (its Dbms value). MySql is the id the tree's data-access
	/// code gives (18); Shell, Csv and Composite were made for this build (nothing in the tree gives
	/// them).
	/// </summary>
	public enum eDbms
	{
		MySql = 18,
		Shell = 100,
		Csv = 101,
		Composite = 102
	}
}
