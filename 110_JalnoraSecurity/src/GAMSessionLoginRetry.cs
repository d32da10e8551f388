/*
 * Wraps a GamApi.SdtSessionSDT_LoginRetry, the element type of GAMSession's LoginRetries list, and
 * exposes UserLogin and Number directly over the inner SDT. It holds no collections, so both copy
 * hooks are empty. Its static helpers convert between 1-based GX collections and lists of these
 * wrappers.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using GeneXus.Application;
using GeneXus.Utils;

using GamApi = Jalnora.Security.API;

namespace Jalnora.Security
{
	public class GAMSessionLoginRetry : ExternalObject<GamApi.SdtSessionSDT_LoginRetry>
	{
		public GAMSessionLoginRetry() : base() { }
		public GAMSessionLoginRetry(GamApi.SdtSessionSDT_LoginRetry sdt) : base(sdt) { }
		public GAMSessionLoginRetry(IGxContext context) : base(context) { }
		public GAMSessionLoginRetry(IGxContext context, GamApi.SdtSessionSDT_LoginRetry sdt) : base(context, sdt) { }

		public string UserLogin
		{
			get { return m_Sdt.gxTpr_Userlogin; }
			set { m_Sdt.gxTpr_Userlogin = value; }
		}

		public short Number
		{
			get { return m_Sdt.gxTpr_Number; }
			set { m_Sdt.gxTpr_Number = value; }
		}


		/// <summary>
		/// Reads Item(1) through Item(Count) and binds each wrapper to GxContext.Current; the
		/// capacity is preset from Count.
		/// </summary>
		internal static List<GAMSessionLoginRetry> MapGxCollectionToList(IGxCollection gxCollection)
		{
			List<GAMSessionLoginRetry> lst = new List<GAMSessionLoginRetry>((int)gxCollection.Count);
			for (int i = 1; i <= gxCollection.Count; i++)
			{
				lst.Add(new GAMSessionLoginRetry(GxContext.Current, (GamApi.SdtSessionSDT_LoginRetry)gxCollection.Item(i)));
			}
			return lst;
		}

		/// <summary>
		/// Same mapping, but every wrapper uses the given context.
		/// </summary>
		internal static List<GAMSessionLoginRetry> MapGxCollectionToList(IGxContext context, IGxCollection gxCollection)
		{
			List<GAMSessionLoginRetry> lst = new List<GAMSessionLoginRetry>((int)gxCollection.Count);
			for (int i = 1; i <= gxCollection.Count; i++)
			{
				lst.Add(new GAMSessionLoginRetry(context, (GamApi.SdtSessionSDT_LoginRetry)gxCollection.Item(i)));
			}
			return lst;
		}

		/// <summary>
		/// Adds each retry's InnerSdt in list order; a null list throws when enumerated.
		/// </summary>
		internal static GXBaseCollection<GamApi.SdtSessionSDT_LoginRetry> MapListToGxCollection(List<GAMSessionLoginRetry> lst)
		{
			GXBaseCollection<GamApi.SdtSessionSDT_LoginRetry> gxCollection = new GXBaseCollection<GamApi.SdtSessionSDT_LoginRetry>();
			foreach (GAMSessionLoginRetry el in lst)
			{
				gxCollection.Add(el.InnerSdt);
			}
			return gxCollection;
		}
		/// <summary>
		/// Empty because every field lives directly in the inner SDT.
		/// </summary>
		protected override void CopyCollectionsFromSDT()
		{
		}

		protected override void CopyCollectionsToSDT()
		{
		}
	}
}
