// Stand-in for GeneXus.Utils.GxGenericCollectionItem<T> of GxClasses.dll, the runtime library of
// the generated programs: the base of the REST views that wrap one structured data type.
using GeneXus.Application;

namespace GeneXus.Utils
{
	public class GxGenericCollectionItem<T> where T : GxUserType
	{
		public GxGenericCollectionItem()
		{
		}

		public GxGenericCollectionItem(T sdt)
		{
			Sdt = sdt;
		}

		/// <summary>
		/// The wrapped structured data type.
		/// </summary>
		public GxUserType Sdt { get; set; }

		/// <summary>
		/// The context of the request the view serves, through which it writes and reads dates; none
		/// is set outside a request.
		/// </summary>
		protected IGxContext context;

		/// <summary>
		/// The hash that a REST view sends with a record (gx_md5_hash): the MD5 of the wrapped record's
		/// JSON, in lower-case hex, so that a client can tell whether the record changed since it read it.
		/// </summary>
		protected string getHash()
		{
			string json = Sdt == null ? "" : Sdt.ToJSonString(false);
			using (System.Security.Cryptography.MD5 md5 = System.Security.Cryptography.MD5.Create())
			{
				byte[] hash = md5.ComputeHash(System.Text.Encoding.UTF8.GetBytes(json));
				System.Text.StringBuilder sb = new System.Text.StringBuilder(hash.Length * 2);
				foreach (byte b in hash)
					sb.Append(b.ToString("x2"));
				return sb.ToString();
			}
		}
	}
}
