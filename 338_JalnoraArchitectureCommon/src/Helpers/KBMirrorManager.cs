using System.Linq;
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Architecture.Common.Helpers
{
	/// <summary>
	/// Keeps track of the mirror versions of a knowledge base's versions.
	/// </summary>
	public class KBMirrorManager
	{
		/// <summary>
		/// The newest mirror of the version: a child version whose name starts with the version's
		/// Guid (the name KBVersionHelper.CreateMirrorVersion gives it). Its model is recorded as the
		/// version's suggested mirror. Null when the version has no mirror.
		/// </summary>
		public KBVersion GetMirrorVersion(KBVersion version)
		{
			string prefix = version.Guid.ToString();
			KBVersion mirror = KBVersion.GetAll(version.KB).LastOrDefault(v => v.Parent == version && v.Name.StartsWith(prefix));
			if (mirror != null)
				version.SuggestedMirror = mirror.Model;
			return mirror;
		}
	}
}
