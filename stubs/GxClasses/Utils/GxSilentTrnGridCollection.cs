// Stand-in for GeneXus.Utils.GxSilentTrnGridCollection of GxClasses.dll, the runtime library of the
// generated programs: the lines of a business component's level. A line added is marked modified
// and to insert; a line removed is dropped when it was to insert, else kept and marked to delete,
// so that saving the component deletes it (the same as 051's copy, GXquery_EndSession_api.cs).
using System;
using GeneXus.Application;

namespace GeneXus.Utils
{
	public class GxSilentTrnGridCollection : GxObjectCollection
	{
		public GxSilentTrnGridCollection(IGxContext context, string containedName, string containedXmlNamespace, string containedType, string containedTypeNamespace)
			: base(context, containedName, containedXmlNamespace, containedType, containedTypeNamespace)
		{
		}

		public GxSilentTrnGridCollection()
		{
		}

		public override int Add(object o)
		{
			IGxSilentTrnGridItem item = (IGxSilentTrnGridItem)o;
			item.gxTpr_Modified = 1;
			item.gxTpr_Mode = "INS";
			return base.Add(item);
		}

		public override void RemoveAt(int idx)
		{
			IGxSilentTrnGridItem item = (IGxSilentTrnGridItem)this[idx];
			if (StringUtil.StrCmp(item.gxTpr_Mode, "INS") == 0)
				base.RemoveAt(idx);
			else
				item.gxTpr_Mode = "DLT";
		}

		/// <summary>Drops every line outright (before the level is read again).</summary>
		public void ClearCollection()
		{
			base.Clear();
		}

		/// <summary>Drops the line at the 1-based index outright (once its delete is saved).</summary>
		public void RemoveElement(int idx)
		{
			base.RemoveAt(idx - 1);
		}

		public override void Clear()
		{
			for (int idx = Count - 1; idx >= 0; idx--)
				RemoveAt(idx);
		}
	}
}
