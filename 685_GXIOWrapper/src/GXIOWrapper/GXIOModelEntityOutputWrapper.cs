/*
 * Pairs a model entity output record with an offset from a native save-position call; the wrapper
 * instance holds no state, and its Dispose does nothing beyond suppressing finalization.
 */
using System;
using System.Linq;

using CTreeStructures;
using Jalnora.Udm.Architecture.Common.CTreeKeys;
using Jalnora.Udm.Architecture.Common.CTreeDataObjects;

namespace GXIOWrapper
{
	public partial class GXIOModelEntityOutputWrapper : IDisposable
	{
		public class GXIOModelEntityOutputWrapperPosition {
			public ModelEntityOutputData Data;
			public int Offset;
		}

		public GXIOModelEntityOutputWrapper()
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
			// Runs the virtual overload so a subclass override can release its own resources
			// before finalization is suppressed.
			Dispose(true);
			// Prevent GC from calling Finalize( ) since we already cleaned.
			GC.SuppressFinalize(this);
		}
		#endregion

		public static GXIOModelEntityOutputWrapperPosition SavePosition(ModelEntityOutputData data)
		{
			GXIOModelEntityOutputWrapperPosition output = new GXIOModelEntityOutputWrapperPosition();
			ModelEntityOutputData clonedData = ModelEntityOutputData.CreateModelEntityOutputData(data);
			output.Data = clonedData;
			// Taken from native code with no arguments, so it does not depend on data.
			output.Offset = NativeCalls.mdlentout_SavePos();

			return output;
		}
	} //public GXIOModelEntityOutputWrapper
} //namespace
