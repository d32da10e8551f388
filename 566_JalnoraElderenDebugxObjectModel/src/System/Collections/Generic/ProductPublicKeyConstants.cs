// The two constant classes below repeat 548_part/src/ProductConstants.cs and 617_SpcParser/src/ProductObsoleteConstants.cs, which are built.
#if PRODUCT_CONSTANTS_REPEAT
// Do not change this file ...
class ProductPublicKeyConstants
{

/* public key token: b994bc72ac16f7f3  -- sn.exe -p vista_key.snk vista_key_public.snk */
public const string KEY1 = "0024000004800000940000000602000000240000525341310004000001000100e"
						  +"52e348955bc6a30ec9c7319f94e2ec18fd73d4445273f81bd2132e7309b52f3582"
						  +"b72d9dcd0231806e6eea947b40d948767cd8bdc33b738e2787bef3d0c8200979748"
						  +"684fe3aa4a39adc2e81e05750291dde1b82362d82dc0e611c6048d51483f67bd65"
						  +"6f21db0a70679b30ec744b3e66d518d25b66f66be72674f664c58c97";

/* public key token: 18d5a26b7c9dbde9  -- sn.exe -p vista_key_a.snk vista_key_public_a.snk */
public const string KEY2 = "0024000004800000940000000602000000240000525341310004000001000100f"
						  +"9740de4754b900c75bd03c55877e6edc4645cbc9ade32f80b1425d0505cace7ad0"
						  +"7c6457f0d69102b52977480a2d0721ac48aa129ac7b04f3673f153fcf1f60f087f"
						  +"d7401ebfe9d5ea03859ae5879ba0f2e620f792e2fda8e60234e0726b3bfb350cd0"
						  +"11253ea87c98a2011aa5a8fc0d8281a9ddf2ac412da681b57700e9cc0";
}

/// <summary>
/// Compile-time switches; OBSOLETE_FROM_18 is false and OBSOLETE_FROM_18_ERROR is true.
/// </summary>
class ProductObsoleteConstants
{
    public const bool OBSOLETE_FROM_18 = false;
    public const bool OBSOLETE_FROM_18_ERROR = true;
}

#endif
// -------------------------------------
namespace System.Collections.Generic
{
	// Do not change this file ...
	public class ExtendedList<BaseType> : List<BaseType>
	{
		/// <summary>
		/// Returns a new list holding only the items that are DerivedType, in their original order.
		/// Null items fail the "is" test and are dropped, and an empty list gives an empty result.
		/// </summary>
		public ExtendedList<DerivedType> GetByType<DerivedType>() where DerivedType : BaseType
		{
			ExtendedList<DerivedType> newExtendedList = new ExtendedList<DerivedType>();

	        foreach (BaseType item in this)
	        {
	            if (item is DerivedType)
	            {
	                newExtendedList.Add( (DerivedType)item );
	            }
	        }

	        return newExtendedList;
		}
	}
}
// -------------------------------------
