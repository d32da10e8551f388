/*
 * Five information widgets, each pairing a localized display name with one panel control. The
 * framework reads Name, calls CreateWidget to get the control to show, and asks GetCommandTarget
 * for command handling. Every class builds its control lazily on the first CreateWidget call and
 * runs InitializeData on it once. Later calls return that same instance, so its data loads only
 * once per wrapper. None of them reads the model argument, and all of them report no command
 * target.
 */
using Jalnora.Architecture.UI.Framework.Packages;
using System.Windows.Forms;
using Jalnora.Common.Framework.Commands;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Packages.Elderen.UI.Resources;
using Jalnora.Common.ProductVersionHelper;
using Jalnora.Packages.Elderen.UI.InformationWidgets;

namespace Jalnora.Packages.Elderen.UI
{
	public class VisualInfoObjectsByType : VisualInformationWidget
	{
		/// <summary>
		/// Cached control, null until the first CreateWidget call.
		/// </summary>
		private ObjectsByTypeWidget m_Widget;

		public VisualInfoObjectsByType()
		{
			// The display name embeds the product name through the formatted message.
			Name = Messages.FormatMOObjectsByType0(Info.ProductName);
		}

		/// <summary>
		/// The model parameter is ignored. A second call returns the already initialized control
		/// rather than a fresh one.
		/// </summary>
		public override Control CreateWidget(KBModel model)
		{
		    if (m_Widget == null)
		    {
		        m_Widget = new ObjectsByTypeWidget();
		        m_Widget.InitializeData();
		    }
		    return m_Widget;
		}

		public override ICommandTarget GetCommandTarget()
		{
			// Null means this widget adds no command handling.
			return null;
		}
	}

	public class VisualInfoObjects: VisualInformationWidget
	{
		private InformationWidgets.ObjectsWidget m_Widget;

		public VisualInfoObjects()
		{
			Name = Messages.MONotReferencedObjects;
		}

		public override Control CreateWidget(KBModel model)
		{
			if (m_Widget == null)
			{
				m_Widget = new InformationWidgets.ObjectsWidget();
				m_Widget.InitializeData();
			}
			return m_Widget;
		}

		public override ICommandTarget GetCommandTarget()
		{
			return null;
		}
	}

	public class VisualInfoLeastObjects : VisualInformationWidget
	{
		private LeastReferencedObjectsWidget m_Widget;

		public VisualInfoLeastObjects()
		{
			Name = Messages.MOLeastReferencedObjects;
		}

		public override Control CreateWidget(KBModel model)
		{
			if (m_Widget == null)
			{
				m_Widget = new LeastReferencedObjectsWidget();
				m_Widget.InitializeData();
			}
			return m_Widget;
		}

		public override ICommandTarget GetCommandTarget()
		{
			return null;
		}
	}

	public class VisualInfoMostObjects : VisualInformationWidget
	{
		private MostReferencedObjectsWidget m_Widget;

		public VisualInfoMostObjects()
		{
			Name = Messages.MOMostReferencedObjects;
		}

		public override Control CreateWidget(KBModel model)
		{
			if (m_Widget == null)
			{
				m_Widget = new MostReferencedObjectsWidget();
				m_Widget.InitializeData();
			}
			return m_Widget;
		}

		public override ICommandTarget GetCommandTarget()
		{
			return null;
		}
	}

	public class DatabaseSchemaInfo : VisualInformationWidget
	{
		private DatabaseSchemaInformation m_Widget;

		public DatabaseSchemaInfo()
		{
			Name = Messages.MODatabaseSchema;
		}

		public override Control CreateWidget(KBModel model)
		{
			if (m_Widget == null)
			{
				m_Widget = new DatabaseSchemaInformation();
				m_Widget.InitializeData();
			}
			return m_Widget;
		}

		public override ICommandTarget GetCommandTarget()
		{
			return null;
		}
	}
}
