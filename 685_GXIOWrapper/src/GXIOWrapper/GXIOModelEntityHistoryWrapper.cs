/*
 * Pairs a model entity history record with an offset from a native save-position call, and gets
 * the next history id for a model and entity from native code after setting the current KB.
 */
using System;
using System.Linq;

using CTreeStructures;
using Jalnora.Udm.Architecture.Common.CTreeKeys;
using Jalnora.Udm.Architecture.Common.CTreeDataObjects;

namespace GXIOWrapper
{
	public partial class GXIOModelEntityHistoryWrapper : IDisposable
	{
		/// <summary>
		/// Holds a record together with the int offset returned by the native save-position call.
		/// </summary>
		public class GXIOModelEntityHistoryWrapperPosition {
			public ModelEntityHistoryData Data;
			public int Offset;
		}

		public GXIOModelEntityHistoryWrapper()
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

		public static GXIOModelEntityHistoryWrapperPosition SavePosition(ModelEntityHistoryData data)
		{
			GXIOModelEntityHistoryWrapperPosition output = new GXIOModelEntityHistoryWrapperPosition();
			ModelEntityHistoryData clonedData = ModelEntityHistoryData.CreateModelEntityHistoryData(data);
			output.Data = clonedData;
			// The native call takes no arguments, so the offset cannot depend on data.
			output.Offset = NativeCalls.mdlenthistory_SavePos();

			return output;
		}

		public static int GetNextId(ModelEntityHistoryKey key)
		{
			// The native call gets ids only and never the KB, so the KB is set on KBContext first.
			KBContext.SetCurrentKB(key.UdmModelKey.KB);
			return NativeCalls.ioc_GetNextHistoryId(key.UdmModelKey.Id, key.UdmEntityKey.TypeKey.Id, key.UdmEntityKey.Id);
		}
	} //public GXIOModelEntityHistoryWrapper
} //namespace
