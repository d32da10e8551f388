// Written for this build (no part of the tree holds this licence check); only the members its
// callers use. No licence is available in this build: it never grants anything. Every request
// for protection is refused, and no key is read, written or made.
namespace Jalnora.Common.Protection
{
	/// <summary>
	/// The licence protection a generator takes while it runs.
	/// </summary>
	public static class LicenseManager
	{
		/// <summary>
		/// Asks for the licence protection of the generator (or product) id: always refused here, as no
		/// licence is available.
		/// </summary>
		public static bool StartProtection(int genId)
		{
			return false;
		}

		/// <summary>
		/// Gives back the protection of the generator id; as none is ever granted, there is nothing to
		/// give back.
		/// </summary>
		public static void EndProtection(int genId)
		{
		}
	}
}
