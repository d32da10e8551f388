/*
 * Pairs a UDM entity record with an offset from a native save-position call, and fetches the next
 * UDM entity id from native code for a type and entity key after setting the current KB.
 */
using System;
using System.Linq;

using CTreeStructures;
using Jalnora.Udm.Architecture.Common.CTreeKeys;
using Jalnora.Udm.Architecture.Common.CTreeDataObjects;

namespace GXIOWrapper
{
	public partial class GXIOUdmEntityWrapper : IDisposable
	{
		public class GXIOUdmEntityWrapperPosition {
			public UdmEntityData Data;
			public int Offset;
		}

		public GXIOUdmEntityWrapper()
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

		public static GXIOUdmEntityWrapperPosition SavePosition(UdmEntityData data)
		{
			GXIOUdmEntityWrapperPosition output = new GXIOUdmEntityWrapperPosition();
			UdmEntityData clonedData = UdmEntityData.CreateUdmEntityData(data);
			output.Data = clonedData;
			// The native call takes no arguments, so the offset does not depend on data.
			output.Offset = NativeCalls.entity_SavePos();

			return output;
		}

		public static int GetNextId(UdmEntityKey key)
		{
			// The KB comes from key.TypeKey; the native call then gets only the type id and the
			// entity id.
			KBContext.SetCurrentKB(key.TypeKey.KB);
			return NativeCalls.ioc_GetNextUdmEntityId(key.TypeKey.Id, key.Id);
		}
	} //public GXIOUdmEntityWrapper
} //namespace
