using System.Windows.Forms;

using Jalnora.Common.Framework.Commands;
using Jalnora.Common.Resources;
using Jalnora.FrameworkDE.Resources;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Architecture.UI.Framework.Services.Comparer;

namespace Jalnora.FrameworkDE.Comparer
{
	/// <summary>
	/// Base for comparison views: keeps the registered name and declares color and release hooks
	/// each view supplies.
	/// </summary>
	public abstract class DiffBaseView : IDiffBaseView
	{
		readonly string m_viewName;

		/// <summary>
		/// Flag that indicates wether its information is fully loaded.
		/// </summary>
		protected bool m_IsViewFullyLoaded;

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		protected DiffBaseView(string viewName)
		{
			m_viewName = viewName;
		}

		/// <summary>
		/// Returns the name of the view registered in ComparerService.
		/// </summary>
		public string Name
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return m_viewName; }
		}

		/// <summary>
		/// The control instance associated with this view content.
		/// </summary>
		public abstract Control Control { get; }

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual bool Exec(CommandKey cmdKey, CommandData cmdData)
		{
			return false;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual bool QueryState(CommandKey cmdKey, CommandData cmdData, ref CommandStatus status)
		{
			return false;
		}

		/// <summary>
		/// Gets called whenever the application color configuration has been changed.
		/// </summary>
		public abstract void OnColorChanged();

		/// <summary>
		/// Releases all acquired resources.
		/// </summary>
		public abstract void Release();

		/// <summary>
		/// Releases all acquired resources.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void Dispose() {}
	}
}
