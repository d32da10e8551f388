namespace Jalnora.GXquery.Clients.Excel.AddIn.Model
{
	/// <summary>
	/// Type of a query parameter as the server names it: integer, real, boolean, date, date-time; anything else is edited as text.
	/// </summary>
	public enum GXqueryParameterType
	{
		C,
		I,
		R,
		B,
		D,
		T
	}
}
