using System;
using System.Collections.Generic;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.UI.Framework.ModelExplorer.Nodes;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common.Exceptions;
using Jalnora.Core.UI.Dialogs;
using Jalnora.Core.UI.Managers;

namespace Jalnora.Core.UI.Services
{
	/// <summary>
	/// Implementation of the <see cref="INewObjectDialogService"/> interface
	/// </summary>
	public class NewObjectDialogService : AbstractService, INewObjectDialogService
	{
		#region AbstractService Members

		/// <summary>
		/// See <see cref="IService"/> for more information
		/// </summary>
		public override Guid Id
		{
			get
			{
				return UIServicesGuid.SNewObjectDialogService;
			}
		}

		#endregion

		#region INewObjectDialogService Members

		public KBObject CreateObject(CreateObjectOptions options)
		{
			// The dialog must run on the UI thread, so calls from other threads are marshalled
			// there and return its result. Null options are replaced with defaults.
			if (UIServices.Environment.InvokeRequired)
			{
				return UIServices.Environment.Invoke<KBObject>(() => CreateObject(options));
			}

			if (options == null)
			{
				options = new CreateObjectOptions();
			}

			using (DlgNewObject dlg = new DlgNewObject())
			{
				if (dlg.Run(options))
				{
					return Create(dlg, options);
				}
			}
			// Returns null when the dialog is cancelled.
			return null;
		}

		private KBObject Create(DlgNewObject dialog, CreateObjectOptions options)
		{
			IUIObjectBuilder builder;

			//Get the builder using the KBObjectType
			if (options.IgnoreBuilder || !m_Builders.TryGetValue(dialog.SelectedType, out builder))
			{
				// Not available, use the default builder
				builder = new DefaultUITypeBuilder();
			}

			// Any failure during construction is reported and turned into a null result rather
			// than being thrown to the caller.
			try
			{
				KBObject obj = builder.Construct(dialog.SelectedType, dialog.SelectedName,
												 dialog.SelectedDescription, dialog.SelectedParent, options.Category);

				if (obj != null)
				{
					// The user's description is applied only if the user edited it and the builder
					// left Description at its default. For example, a builder that sets its own
					// description keeps it.
					if (!dialog.IsDefaultDescription)
					{
						// Check if the Description property not already set to something different from the default by the builder
						if (obj.IsPropertyDefault("Description"))
						{
							obj.Description = dialog.SelectedDescription;
						}
					}

					UIServices.Navigator.GetNavigator().OnObjectCreated(obj);
					if (options.OpenAfterwards)
					{
						builder.DoDefaultAction(obj);
					}
				}
				return obj;
			}
			catch (Exception ex)
			{
				// Catch any exceptions that might arise because of the Model Explorer not being populated
				ExceptionManager.HandleException(ex);
				return null;
			}
		}

		/// <summary>
		/// A later registration for the same descriptor replaces the earlier builder.
		/// </summary>
		public void AttachBuilder(IUIObjectBuilder builder, KBObjectDescriptor descriptor)
		{
			m_Builders[descriptor] = builder;
		}

		/// <summary>
		/// Returns the default builder
		/// </summary>
		public IUIObjectBuilder DefaultBuilder
		{
			get { return s_DefaultBuilder; }
		}

		#endregion

		private static readonly IUIObjectBuilder s_DefaultBuilder = new DefaultUITypeBuilder();

		private readonly Dictionary<KBObjectDescriptor, IUIObjectBuilder> m_Builders =
			new Dictionary<KBObjectDescriptor, IUIObjectBuilder>();
	}
}
