/*
 * Gives the table editor's commands fixed keys. Each key pairs this package's GUID with a command
 * name, so the keys stay unique to this package even where other packages use the same names. The
 * keys are built once, when the class is first used, and each property returns that same shared
 * instance.
 */
using Jalnora.Common.Framework.Commands;

namespace Jalnora.Packages.Editors.TableEditor.Commands
{
	internal static class CommandKeys
	{
        /// <summary>
        /// Type.GUID reads the Guid attribute on Package. This field has to be declared above the
        /// CommandKey fields: static initializers run in textual order, and the keys below read it.
        /// </summary>
        private static System.Guid packageId = typeof(Package).GUID;

		/// <summary>
		/// The name strings are how commands are told apart within this package, so each one must
		/// stay distinct.
		/// </summary>
		private static CommandKey m_InsertIndex = new CommandKey(packageId, "InsertIndex");
		private static CommandKey m_InsertIndexMember = new CommandKey(packageId, "InsertIndexMember");
		private static CommandKey m_InsertCompositionAttribute = new CommandKey(packageId, "InsertCompositionAttribute");
		private static CommandKey m_InsertDatastore = new CommandKey(packageId, "InsertDatastore");
		private static CommandKey m_RemoveIndex = new CommandKey(packageId, "RemoveIndex");
		private static CommandKey m_RemoveIndexMember = new CommandKey(packageId, "RemoveIndexMember");
		private static CommandKey m_RemoveCompositionAttribute = new CommandKey(packageId, "RemoveCompositionAttribute");
		private static CommandKey m_RemoveDatastore = new CommandKey(packageId, "RemoveDatastore");


		/// <summary>
		/// Each property only returns its cached key, so callers that compare keys get the same
		/// object every time.
		/// </summary>
		public static CommandKey InsertIndex
		{
			get { return m_InsertIndex; }
		}

		public static CommandKey InsertIndexMember
		{
			get { return m_InsertIndexMember; }
		}

		public static CommandKey InsertCompositionAttribute
		{
			get { return m_InsertCompositionAttribute; }
		}

		public static CommandKey InsertDatastore
		{
			get { return m_InsertDatastore; }
		}

		public static CommandKey RemoveIndex
		{
			get { return m_RemoveIndex; }
		}

		public static CommandKey RemoveIndexMember
		{
			get { return m_RemoveIndexMember; }
		}

		public static CommandKey RemoveCompositionAttribute
		{
			get { return m_RemoveCompositionAttribute; }
		}

		public static CommandKey RemoveDatastore
		{
			get { return m_RemoveDatastore; }
		}
	}
}
