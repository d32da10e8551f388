namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// The basic resolvers that WBPPropertyResolverFactory registers and no file of the parts holds, written from
	/// that factory: each only ties its property to the WBP resource set; the property keeps the
	/// default and converter its definition loader gives it, and the factory's own custom default,
	/// visibility and validity resolvers still apply.
	/// </summary>
	internal sealed class WBPKEY_CANCELResolver : WBPResourceResolverBase
	{
	}

	internal sealed class WBPKEY_ENTERResolver : WBPResourceResolverBase
	{
	}

	internal sealed class WBPREFRESH_TOUTResolver : WBPResourceResolverBase
	{
	}

	internal sealed class WBPREFRESH_TOUT_TRIGResolver : WBPResourceResolverBase
	{
	}

	internal sealed class WBPDBMS_JOINSResolver : WBPResourceResolverBase
	{
	}

	internal sealed class WBPJOIN_TYPEResolver : WBPResourceResolverBase
	{
	}

	internal sealed class WBPHint_firstrowsResolver : WBPResourceResolverBase
	{
	}

	internal sealed class WBPOBJ_IS_INTERFACEResolver : WBPResourceResolverBase
	{
	}

	internal sealed class WBPGenerateObjectResolver : WBPResourceResolverBase
	{
	}
}
