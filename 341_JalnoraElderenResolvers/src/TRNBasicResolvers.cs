namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// The basic resolvers that TRNPropertyResolverFactory registers and no file of the parts holds, written from
	/// that factory: each only ties its property to the TRN resource set; the property keeps the
	/// default and converter its definition loader gives it, and the factory's own custom default,
	/// visibility and validity resolvers still apply.
	/// </summary>
	internal sealed class TRNWNUM_DATEPICKERResolver : TRNResourceResolverBase
	{
	}

	internal sealed class TRNFIRST_WD_DATEPICKERResolver : TRNResourceResolverBase
	{
	}

	internal sealed class TRNASSIGNED_FNC_KEYSResolver : TRNResourceResolverBase
	{
	}

	internal sealed class TRNKEY_HELPResolver : TRNResourceResolverBase
	{
	}

	internal sealed class TRNKEY_CHECKResolver : TRNResourceResolverBase
	{
	}

	internal sealed class TRNKEY_EXITResolver : TRNResourceResolverBase
	{
	}

	internal sealed class TRNKEY_PROMPTResolver : TRNResourceResolverBase
	{
	}

	internal sealed class TRNKEY_REFRESHResolver : TRNResourceResolverBase
	{
	}

	internal sealed class TRNKEY_INSERTResolver : TRNResourceResolverBase
	{
	}

	internal sealed class TRNKEY_PREVIOUSResolver : TRNResourceResolverBase
	{
	}

	internal sealed class TRNKEY_NEXTResolver : TRNResourceResolverBase
	{
	}

	internal sealed class TRNKEY_RETRIEVEResolver : TRNResourceResolverBase
	{
	}

	internal sealed class TRNKEY_MENUResolver : TRNResourceResolverBase
	{
	}

	internal sealed class TRNKEY_UPDATEResolver : TRNResourceResolverBase
	{
	}

	internal sealed class TRNKEY_CANCELResolver : TRNResourceResolverBase
	{
	}

	internal sealed class TRNKEY_DELETEResolver : TRNResourceResolverBase
	{
	}

	internal sealed class TRNKEY_DISPLAYResolver : TRNResourceResolverBase
	{
	}

	internal sealed class TRNKEY_SELECTResolver : TRNResourceResolverBase
	{
	}

	internal sealed class TRNKEY_FIRSTResolver : TRNResourceResolverBase
	{
	}

	internal sealed class TRNKEY_LASTResolver : TRNResourceResolverBase
	{
	}

	internal sealed class TRNKEY_ENTERResolver : TRNResourceResolverBase
	{
	}

	internal sealed class TRNKEY_MOREKEYSResolver : TRNResourceResolverBase
	{
	}

	internal sealed class TRNMENUBARResolver : TRNResourceResolverBase
	{
	}

	internal sealed class TRNBORSTYResolver : TRNResourceResolverBase
	{
	}

	internal sealed class TRNMAXBUTResolver : TRNResourceResolverBase
	{
	}

	internal sealed class TRNMINBUTResolver : TRNResourceResolverBase
	{
	}

	internal sealed class TRNS_TASKResolver : TRNResourceResolverBase
	{
	}

	internal sealed class TRNICONResolver : TRNResourceResolverBase
	{
	}

	internal sealed class TRNCTRBOXResolver : TRNResourceResolverBase
	{
	}

	internal sealed class TRNMODALResolver : TRNResourceResolverBase
	{
	}

	internal sealed class TRNSHOW_FRMResolver : TRNResourceResolverBase
	{
	}

	internal sealed class TRNAUTOSCROLL_FORMResolver : TRNResourceResolverBase
	{
	}

	internal sealed class TRNADD_BUTTONResolver : TRNResourceResolverBase
	{
	}

	internal sealed class TRNUPD_BUTTONResolver : TRNResourceResolverBase
	{
	}

	internal sealed class TRNCNF_BUTTONResolver : TRNResourceResolverBase
	{
	}

	internal sealed class TRNDLT_BUTTONResolver : TRNResourceResolverBase
	{
	}

	internal sealed class TRNAUTOCENTERResolver : TRNResourceResolverBase
	{
	}

	internal sealed class TRNWNDPOPResolver : TRNResourceResolverBase
	{
	}

	internal sealed class TRNWBCOLORResolver : TRNResourceResolverBase
	{
	}

	internal sealed class TRNWBATTRResolver : TRNResourceResolverBase
	{
	}

	internal sealed class TRNWBCHARResolver : TRNResourceResolverBase
	{
	}

	internal sealed class TRNSPC_WARNINGS_DISABLEDResolver : TRNResourceResolverBase
	{
	}
}
