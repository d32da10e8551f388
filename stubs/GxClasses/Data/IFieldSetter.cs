// Stand-in for GeneXus.Data.NTier.IFieldSetter of GxClasses.dll, the runtime library of the
// generated programs: what a helper's setParameters gives a cursor's parameter values to
// (parameters from 1, in the order of the cursor definition's parameters).
using System;
using System.Data;

namespace GeneXus.Data.NTier
{
	public interface IFieldSetter
	{
		void SetParameter(int id, Object value);
		void SetParameterDatetime(int id, DateTime value);
		void setNull(int id, SqlDbType type);
		/// <summary>A blob parameter from the file a cursor's getBLOBFile wrote (170's wfusersconversion, issue 19).</summary>
		void SetParameterBlob(int id, string fileName, bool dbBlob);
	}
}
