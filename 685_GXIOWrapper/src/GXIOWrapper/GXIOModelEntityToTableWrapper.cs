/*
 * Pairs a model entity-to-table record with an offset from a native save-position call and returns
 * both in one position object.
 */
using System;
using System.Linq;

using CTreeStructures;
using Jalnora.Udm.Architecture.Common.CTreeKeys;
using Jalnora.Udm.Architecture.Common.CTreeDataObjects;

namespace GXIOWrapper
{
	public partial class GXIOModelEntityToTableWrapper : IDisposable
	{
		/// <summary>
		/// Has only public fields; SavePosition fills both and nothing else in this class reads
		/// them.
		/// </summary>
		public class GXIOModelEntityToTableWrapperPosition {
			public ModelEntityToTableData Data;
			public int Offset;
		}

		public GXIOModelEntityToTableWrapper()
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

		public static GXIOModelEntityToTableWrapperPosition SavePosition(ModelEntityToTableData data)
		{
			GXIOModelEntityToTableWrapperPosition output = new GXIOModelEntityToTableWrapperPosition();
			ModelEntityToTableData clonedData = ModelEntityToTableData.CreateModelEntityToTableData(data);
			output.Data = clonedData;
			// Data is set before Offset, but the steps are independent: the native call takes no
			// input from data.
			output.Offset = NativeCalls.mdlenttotbl_SavePos();

			return output;
		}
	} //public GXIOModelEntityToTableWrapper
} //namespace
