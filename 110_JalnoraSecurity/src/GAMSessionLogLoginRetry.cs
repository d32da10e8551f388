/*
 * Wraps a SdtSessionLogLoginRetrySDT holding a user login string and a short retry Number, and
 * maps collections of these SDTs to lists of wrappers and back. Both properties read and write
 * m_Sdt directly.
 */
using System;
using System.Collections.Generic;
using Jalnora.Security.API;
using GeneXus.Application;
using GeneXus.Utils;
using System.Xml.Serialization;

namespace Jalnora.Security
{
	public class GAMSessionLogLoginRetry : ExternalObject<SdtSessionLogLoginRetrySDT>
	{
		public GAMSessionLogLoginRetry() : base() {}

		public GAMSessionLogLoginRetry(SdtSessionLogLoginRetrySDT sdt) : base(sdt) { }

		public GAMSessionLogLoginRetry(IGxContext context) : base(context) { }

		public GAMSessionLogLoginRetry(IGxContext context, SdtSessionLogLoginRetrySDT sdt) : base(context, sdt) { }

		public string UserLogin
		{
			get
			{
				return m_Sdt.gxTpr_Userlogin;
			}
			set
			{
				m_Sdt.gxTpr_Userlogin = value;
			}
		}

		/// <summary>
		/// Number is a short, so it holds at most 32767, and the setter passes the value on without
		/// any check.
		/// </summary>
		public short Number
		{
			get
			{
				return m_Sdt.gxTpr_Number;
			}
			set
			{
				m_Sdt.gxTpr_Number = value;
			}
		}

		/// <summary>
		/// Each element at 1-based index i becomes lst[i - 1]. For a two-element collection,
		/// Item(1) and Item(2) land at positions 0 and 1. An element of another type makes the cast
		/// throw InvalidCastException.
		/// </summary>
		internal static List<GAMSessionLogLoginRetry> MapGxCollectionToList(IGxCollection gxCollection)
		{
			List<GAMSessionLogLoginRetry> lst = new List<GAMSessionLogLoginRetry>(gxCollection.Count);
			for (int i = 1; i <= gxCollection.Count; i++)
			{
				lst.Add(new GAMSessionLogLoginRetry(GxContext.Current, (SdtSessionLogLoginRetrySDT)gxCollection.Item(i)));
			}
			return lst;
		}

		internal static List<GAMSessionLogLoginRetry> MapGxCollectionToList(IGxContext context, IGxCollection gxCollection)
		{
			List<GAMSessionLogLoginRetry> lst = new List<GAMSessionLogLoginRetry>(gxCollection.Count);
			for (int i = 1; i <= gxCollection.Count; i++)
			{
				lst.Add(new GAMSessionLogLoginRetry(context, (SdtSessionLogLoginRetrySDT)gxCollection.Item(i)));
			}
			return lst;
		}

		internal static GXBaseCollection<SdtSessionLogLoginRetrySDT> MapListToGxCollection(List<GAMSessionLogLoginRetry> lst)
		{
			GXBaseCollection<SdtSessionLogLoginRetrySDT> gxCollection = new GXBaseCollection<SdtSessionLogLoginRetrySDT>();
			foreach (GAMSessionLogLoginRetry item in lst)
			{
				gxCollection.Add(item.InnerSdt);
			}
			return gxCollection;
		}

		/// <summary>
		/// No collection fields exist here, so there is nothing to copy.
		/// </summary>
		protected override void CopyCollectionsFromSDT()
		{

		}

		protected override void CopyCollectionsToSDT()
		{

		}
	}
}
