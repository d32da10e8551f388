/*
 * Holds one debug message: its type, its debug info (SId), two integer arguments, an object
 * argument and a tick count. ToString renders it as text, showing Arg1 as a GXDebugMsgCode for
 * SYSTEM messages and adding elapsed ticks only for REGISTER_PGM.
 */
using System;
using Jalnora.Udm.Framework;

namespace Jalnora.Debugx.Common.Coverage
{
	public class GXDebugItem
	{
		public GXDebugMsgType MsgType { get; internal set; }
		public IGXDebugInfo DbgInfo;

		public int Arg1;
		public int Arg2;
		public object ArgObj;
		public long Ticks;

		public override string ToString()
		{
			return String.Format("{0}/{1}:{2}-{3}-{4}{5}", MsgType, DbgInfo?.SId, ToStringArg1(), Arg2, ArgObj, ToStringTicks());
		}
		private string ToStringArg1()
		{
			if (MsgType == GXDebugMsgType.SYSTEM)
				return String.Format("{0}", (GXDebugMsgCode)((byte)Arg1));
			else
				return String.Format("{0}", Arg1);
		}
		private string ToStringTicks()
		{
			if (MsgType == GXDebugMsgType.REGISTER_PGM)
				return String.Format(" elapsed:{0}", Ticks);
			else
				return String.Empty;
		}

	}
}
