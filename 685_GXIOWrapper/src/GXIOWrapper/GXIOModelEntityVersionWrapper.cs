/*
 * Pairs a model entity version record with an offset from a native save-position call and returns
 * both as one object; the instance members only implement an empty dispose pattern.
 */
using System;
using System.Linq;

using CTreeStructures;
using Jalnora.Udm.Architecture.Common.CTreeKeys;
using Jalnora.Udm.Architecture.Common.CTreeDataObjects;

namespace GXIOWrapper
{
	public partial class GXIOModelEntityVersionWrapper : IDisposable
	{
		public class GXIOModelEntityVersionWrapperPosition {
			public ModelEntityVersionData Data;
			public int Offset;
		}

		public GXIOModelEntityVersionWrapper()
		{

		}

		/// <summary>
		/// Releases nothing for either value of disposing; it is the override point the public
		/// Dispose calls.
		/// </summary>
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

		public static GXIOModelEntityVersionWrapperPosition SavePosition(ModelEntityVersionData data)
		{
			GXIOModelEntityVersionWrapperPosition output = new GXIOModelEntityVersionWrapperPosition();
			ModelEntityVersionData clonedData = ModelEntityVersionData.CreateModelEntityVersionData(data);
			output.Data = clonedData;
			// Argument-free native call, so the offset is independent of data.
			output.Offset = NativeCalls.mdlentver_SavePos();

			return output;
		}
	} //public GXIOModelEntityVersionWrapper
} //namespace
