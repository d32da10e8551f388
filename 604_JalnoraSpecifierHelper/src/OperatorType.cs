namespace Jalnora.Specifier.Helper
{
	/// <summary>
	/// The type of an operator
	/// </summary>
	public enum OperatorType
	{
		/// <summary>
		/// missing value (i.e. not defined)
		/// </summary>
		Invalid				= 0,

		// binary mathematical operators 

		/// <summary>
		/// expr + expr
		/// </summary>
		Plus				= 1,
		/// <summary>
		/// expr - expr
		/// </summary>
		Subtract			= 2,
		/// <summary>
		/// expr * expr
		/// </summary>
		Multiply			= 3,
		/// <summary>
		/// expr / expr
		/// </summary>
		Divide				= 4,
		/// <summary>
		/// expr ** expr
		/// </summary>
		Power				= 5,
		/// <summary>
		/// unary -expr
		/// </summary>
		UnarySubtract		= 6,

		// logical operators (3 are binary, NOT is unary)
		/// <summary>
		/// expr and expr
		/// </summary>
		And					= 10,
		/// <summary>
		/// expr or expr
		/// </summary>
		Or					= 11,
		/// <summary>
		/// not expr
		/// </summary>
		Not					= 12,

		// relational operators 

		/// <summary>
		/// expr = expr
		/// </summary>
		Equals				= 100,
		/// <summary>
		/// expr <> expr, expr != expr
		/// </summary>
		NotEquals			= 101,
		/// <summary>
		/// expr > expr
		/// </summary>
		Greater				= 102,
		/// <summary>
		/// expr >= expr
		/// </summary>
		GreaterOrEqual		= 103,
		/// <summary>
		/// expr < expr
		/// </summary>
		Less				= 104,
		/// <summary>
		/// expr <= expr
		/// </summary>
		LessOrEqual			= 105,
		/// <summary>
		/// expr like expr
		/// </summary>
		Like				= 106,

		// others

		/// <summary>
		/// (expr)
		/// </summary>
		Parenthesized		= 1000,
		/// <summary>
		/// expr in (expr,...,expr) *@must not use as Block Expression @*
		/// </summary>
		In					= 2000,

		/// <summary>
		/// *@used as Optim clause in Data Selector, otherwise equal to Invalid @*
		/// </summary>
		None				= 9999
	}
}
