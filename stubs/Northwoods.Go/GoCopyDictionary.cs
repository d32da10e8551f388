// Stand-in for Northwoods.Go.GoCopyDictionary of Northwoods.Go.dll: while objects are copied, maps
// each original to its copy, so that an object is copied once; links whose ports are copied after
// them are joined to the ports' copies when the delayed copies are finished.
using System.Collections;
using System.Collections.Generic;

namespace Northwoods.Go
{
	public class GoCopyDictionary : Hashtable
	{
		/// <summary>The document the copies are made for.</summary>
		public GoDocument DestinationDocument { get; set; }

		/// <summary>The originals whose copies wait for other copies (links waiting for their ports).</summary>
		public List<GoObject> Delayeds { get; } = new List<GoObject>();

		/// <summary>The copy of an original (null for no original, or none made yet).</summary>
		public override object this[object key]
		{
			get { return key == null ? null : base[key]; }
			set { base[key] = value; }
		}

		/// <summary>The copy of obj already made in this copying.</summary>
		public bool TryGetValue(GoObject obj, out GoObject copy)
		{
			copy = this[obj] as GoObject;
			return copy != null;
		}

		/// <summary>A copy of obj with the copies waiting for others finished.</summary>
		public GoObject CopyComplete(GoObject obj)
		{
			GoObject copy = Copy(obj);
			FinishDelayedCopies();
			return copy;
		}

		/// <summary>The copy of obj made in this copying, making it if there is none yet.</summary>
		public virtual GoObject Copy(GoObject obj)
		{
			if (obj == null)
				return null;
			GoObject copy;
			if (!TryGetValue(obj, out copy))
				copy = obj.CopyObject(this);
			return copy;
		}

		/// <summary>Finishes the copies that waited for others.</summary>
		public virtual void FinishDelayedCopies()
		{
			foreach (GoObject obj in Delayeds.ToArray())
			{
				GoObject copy;
				if (TryGetValue(obj, out copy))
					obj.CopyObjectDelayed(this, copy);
			}
			Delayeds.Clear();
		}
	}
}
