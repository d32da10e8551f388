/*
 * Pairs a UDM model record with an offset from a native save-position call, and gets the next UDM
 * model id from native code after setting the current KB.
 */
using System;
using System.Linq;

using CTreeStructures;
using Jalnora.Udm.Architecture.Common.CTreeKeys;
using Jalnora.Udm.Architecture.Common.CTreeDataObjects;

namespace GXIOWrapper
{
	public partial class GXIOUdmModelWrapper : IDisposable
	{
		public class GXIOUdmModelWrapperPosition {
			public UdmModelData Data;
			public int Offset;
		}

		public GXIOUdmModelWrapper()
		{

		}

		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
			}

		}//dispose

		#region IDisposable Members
		public void Dispose()
		{
			Dispose(true);
			// Prevent GC from calling Finalize( ) since we already cleaned.
			GC.SuppressFinalize(this);
		}
		#endregion

		public static GXIOUdmModelWrapperPosition SavePosition(UdmModelData data)
		{
			GXIOUdmModelWrapperPosition output = new GXIOUdmModelWrapperPosition();
			UdmModelData clonedData = UdmModelData.CreateUdmModelData(data);
			output.Data = clonedData;
			// The native call takes no arguments, so the offset does not depend on data.
			output.Offset = NativeCalls.mdl_SavePos();

			return output;
		}

		public static int GetNextId(UdmModelKey key)
		{
			KBContext.SetCurrentKB(key.KB);
			// No id or key is passed to this call, so the KB set just before is the only part of
			// key that is used.
			return NativeCalls.ioc_GetNextUdmModelId();
		}
	} //public GXIOUdmModelWrapper
} //namespace
