namespace Jalnora.Elderen.Common
{
	/// <summary>
	/// Names of attribute properties (Properties, Pname) and of their stored values (Props); each
	/// constant is the name the property bags use.
	/// </summary>
	public static class Parms
	{
		public static class Properties
		{
			public const string ATT_PICTURE = "ATT_PICTURE";
			public const string Decimals = "Decimals";
			public const string Formula = "Formula";
			public const string Length = "Length";
			public const string Signed = "Signed";
			public const string idCHARCASE = "idCHARCASE";
			public const string idDATEFORMAT = "idDATEFORMAT";
			public const string idDATEPRECISION = "idDATEPRECISION";
			public const string idHOURFORMAT = "idHOURFORMAT";
			public const string idNUMNUMBERS = "idNUMNUMBERS";
			public const string idNUMPREFIX = "idNUMPREFIX";
			public const string idTHOUSANDSEP = "idTHOUSANDSEP";
		}

		public static class Props
		{
			public const string idCHARCASE_UPPER = "idCHARCASE_UPPER";
			public const string idDATEFORMAT_LONG = "idDATEFORMAT_LONG";
			public const string idDATEFORMAT_NONE = "idDATEFORMAT_NONE";
			public const string idDATEFORMAT_SHORT = "idDATEFORMAT_SHORT";
			public const string idDATEPRECISION_MILLISECONDS = "idDATEPRECISION_MILLISECONDS";
			public const string idHOURFORMAT_HOURMIN = "idHOURFORMAT_HOURMIN";
			public const string idHOURFORMAT_HOURMINSEC = "idHOURFORMAT_HOURMINSEC";
			public const string idHOURFORMAT_HOURMINSECMIL = "idHOURFORMAT_HOURMINSECMIL";
			public const string idHOURFORMAT_ONLYHOUR = "idHOURFORMAT_ONLYHOUR";
			public const string idNUMNUMBERS_BLANK = "idNUMNUMBERS_BLANK";
			public const string idNUMNUMBERS_BZERO = "idNUMNUMBERS_BZERO";
			public const string idNUMNUMBERS_ZERO = "idNUMNUMBERS_ZERO";
		}

		public static class Pname
		{
			public const string AttCols = "AttCols";
			public const string AttCustomType = "ATTCUSTOMTYPE";
			public const string AttID = "AttID";
			public const string AttRows = "AttRows";
			public const string AttType = "AttType";
			public const string AutoResize = "AutoResize";
			public const string Description = "Description";
			public const string OBJ_DATATYPE = "OBJ_DATATYPE";
			public const string RowCount = "RowCount";
			public const string VarBasedOn = "VarBasedOn";
		}
	}
}
