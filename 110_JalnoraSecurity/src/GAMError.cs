/*
 * Wraps an error SDT holding a numeric code and a message, each passed straight through to its SDT
 * field. Static mappers convert a 1-based GeneXus collection of error records into a List of
 * wrappers and back. The collection hooks are empty because the record has no nested lists.
 */
using Jalnora.Security.API;
using GeneXus.Application;
using GeneXus.Utils;
using System;
using System.Collections.Generic;

namespace Jalnora.Security
{
	public class GAMError : ExternalObject<SdtErrorSDT>
	{
		public GAMError() {
		}

		public GAMError(SdtErrorSDT sdt) : base(sdt){
		}

		public GAMError(IGxContext context) : base(context) {
		}

		public GAMError(IGxContext context, SdtErrorSDT sdt) : base(context, sdt) {
		}

		/// <summary>
		/// Code is a long and is read and written with no range check or conversion.
		/// </summary>
		public long Code
		{
            get
            {
                return m_Sdt.gxTpr_Code;
            }
            set
            {
                m_Sdt.gxTpr_Code = value;
            }
		}

		public string Message
		{
            get
            {
                return m_Sdt.gxTpr_Message;
            }
            set
            {
                m_Sdt.gxTpr_Message = value;
            }
		}

		internal static List<GAMError> MapGxCollectionToList(IGxCollection gxCollection)
		{
            List<GAMError> list = new List<GAMError>(gxCollection.Count);
            for(int i = 1; i <= gxCollection.Count; i++)
            {
                list.Add(new GAMError(GxContext.Current, (SdtErrorSDT)gxCollection.Item(i)));
            }
			return list;
		}

		/// <summary>
		/// Same as the overload above, except that the caller's context goes to every wrapper
		/// rather than GxContext.Current.
		/// </summary>
		internal static List<GAMError> MapGxCollectionToList(IGxContext context, IGxCollection gxCollection)
		{
            List<GAMError> list = new List<GAMError>(gxCollection.Count);
            for(int i = 1; i <= gxCollection.Count; i++)
            {
                list.Add(new GAMError(context, (SdtErrorSDT)gxCollection.Item(i)));
            }
			return list;
		}
		internal static GXBaseCollection<SdtErrorSDT> MapListToGxCollection(List<GAMError> lst)
		{
			GXBaseCollection<SdtErrorSDT> gxBaseCollection = new GXBaseCollection<SdtErrorSDT>();
			foreach (GAMError item in lst)
			{
				gxBaseCollection.Add(item.InnerSdt);
			}
			return gxBaseCollection;
		}
		protected override void CopyCollectionsFromSDT()
		{
		}

		protected override void CopyCollectionsToSDT()
		{
		}
	}
}
