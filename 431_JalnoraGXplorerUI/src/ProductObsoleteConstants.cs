using System;

/// <summary>
/// Switches that say which obsolete members, grouped by version and by error or warning level, this
/// assembly may use.
/// </summary>
internal class ProductObsoleteConstants
{
	/// <summary>
	/// Tells if the assembly can use obsolete methods/classes marked with a Obsolete(false) attribute 
	/// and with version 1
	/// </summary>
	internal const bool OBSOLETE_FROM_1 = true;

	/// <summary>
	/// Tells if the assembly can use obsolete methods/classes marked with a Obsolete(false) attribute 
	/// and with version 10
	/// </summary>
	internal const bool OBSOLETE_FROM_10 = false;

	/// <summary>
	/// Tells if the assembly can use obsolete methods/classes marked with a Obsolete(false) attribute 
	/// and with version 11
	/// </summary>
	internal const bool OBSOLETE_FROM_11 = false;	

	/// <summary>
	/// Tells if the assembly can use obsolete methods/classes marked with a Obsolete(true) attribute 
	/// and with version 11
	/// </summary>
	internal const bool OBSOLETE_FROM_11_ERROR = true;
}
