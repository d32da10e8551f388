/*
 * Holds one encoded string constant, exposed internally as Payload.
 */
namespace ResourceStrings
{
    class EncodedStringTable
    {
		#region Constants

		internal const string Payload = "SzJXeigDaCsIsKGxNTh994zNDE1/xTqJWTy54evuhlEW5bPgc6D0PE4Rb+7zzrVr";
		#endregion
	}
}
