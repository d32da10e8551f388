/*
 * Keeps an in-process data object as the application's clipboard and mirrors part of it to the
 * system clipboard. Every Add overload first drops the private object if the system clipboard no
 * longer carries the marker format, then appends to it. Every Set overload clears the system
 * clipboard and builds a new private object. After each write, the text, CSV and bitmap formats
 * plus the marker are pushed to the system clipboard, and AfterClipboardDataChanged is published.
 * Reads go through the drag-and-drop service against the private object, and closing a knowledge
 * base discards it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Exceptions;
using Microsoft.Practices.CompositeUI.EventBroker;
using Jalnora.Architecture.Common.Services;
using System.Runtime.InteropServices;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.UI.Framework.Services;

namespace Jalnora.Core.UI.Services
{
	[Guid("CE8846C8-0F51-40e7-9B51-3496F331CBAD")]
	public class ClipboardService : AbstractService, IClipboardService
	{
		/// <summary>
		/// Static, so the private clipboard content is shared by every instance of the service and
		/// by the internal static helpers below.
		/// </summary>
		private static IDataObject m_ClipboardDataObject = new DataObject();
		internal static IDataObject ClipboardDataObject
		{
			get { return m_ClipboardDataObject; }
			private set { m_ClipboardDataObject = value; }
		}
		
		#region Data transformation
		public void AddData(Jalnora.Architecture.Common.Objects.KBObject obj)
		{
			// Without this check, data added after another application replaced the system
			// clipboard would be appended to stale private content.
			CheckClipboardUpToDate();
			UIServices.DragAndDrop.AddData(ClipboardDataObject, obj);
			ReplicateKnownTypesToSystemClipboard();
		}
		public void SetData(Jalnora.Architecture.Common.Objects.KBObject obj)
		{
			// Clearing first leaves the merge in ReplicateKnownTypesToSystemClipboard no earlier
			// formats to carry over, so a Set replaces what was on the system clipboard instead of
			// extending it.
			Clipboard.Clear();			
			ClipboardDataObject = UIServices.DragAndDrop.CreateDataObject(obj);
			ReplicateKnownTypesToSystemClipboard();
		}
		public void AddData(IEnumerable<KBObject> objects)
		{
			CheckClipboardUpToDate();
			UIServices.DragAndDrop.AddData(ClipboardDataObject, objects);
			ReplicateKnownTypesToSystemClipboard();
		}
		public void SetData(IEnumerable<KBObject> objects)
		{
			Clipboard.Clear();
			ClipboardDataObject = UIServices.DragAndDrop.CreateDataObject(objects);
			ReplicateKnownTypesToSystemClipboard();
		}
		public void AddData<TData>(TData obj) where TData : class
		{
			// A KBObject or an enumerable of KBObject is routed to the dedicated overloads. Any
			// other class goes to the generic drag-and-drop path.
			if (obj is Jalnora.Architecture.Common.Objects.KBObject)
			{
				AddData(obj as Jalnora.Architecture.Common.Objects.KBObject);
				return;
			}
			else if (obj is IEnumerable<KBObject>)
			{
				AddData(obj as IEnumerable<KBObject>);
				return;
			}
			CheckClipboardUpToDate();
			UIServices.DragAndDrop.AddData<TData>(ClipboardDataObject, obj);
			ReplicateKnownTypesToSystemClipboard();
		}
		public void SetData<TData>(TData obj) where TData : class
		{
			if (obj is Jalnora.Architecture.Common.Objects.KBObject)
			{
				SetData(obj as Jalnora.Architecture.Common.Objects.KBObject);
				return;
			}
			else if (obj is IEnumerable<KBObject>)
			{
				SetData(obj as IEnumerable<KBObject>);
				return;
			}
			Clipboard.Clear();
			ClipboardDataObject = UIServices.DragAndDrop.CreateDataObject<TData>(obj);
			ReplicateKnownTypesToSystemClipboard();
		}
		/// <summary>
		/// Passes the text format and separator straight through to the drag-and-drop service. The
		/// single-object SetData overload below takes no separator.
		/// </summary>
		public void AddData<TData>(TData obj, TextFormat<TData> textFormat, string separator) where TData : class
		{
			CheckClipboardUpToDate();
			UIServices.DragAndDrop.AddData<TData>(ClipboardDataObject, obj, textFormat, separator);
			ReplicateKnownTypesToSystemClipboard();
		}
		public void SetData<TData>(TData obj, TextFormat<TData> textFormat) where TData : class
		{
			Clipboard.Clear();
			ClipboardDataObject = UIServices.DragAndDrop.CreateDataObject<TData>(obj, textFormat);
			ReplicateKnownTypesToSystemClipboard();
		}
		public void AddData<TData>(IEnumerable<TData> objects) where TData : class
		{
			// Covariance lets an IEnumerable of any KBObject subclass pass this test, so such
			// lists take the KBObject overload instead of the generic one.
			if (objects is IEnumerable<KBObject>)
			{
				AddData(objects as IEnumerable<KBObject>);
				return;
			}
			CheckClipboardUpToDate();
			UIServices.DragAndDrop.AddData<TData>(ClipboardDataObject, objects);
			ReplicateKnownTypesToSystemClipboard();
		}
		public void SetData<TData>(IEnumerable<TData> objects) where TData : class
		{
			if (objects is IEnumerable<KBObject>)
			{
				SetData(objects as IEnumerable<KBObject>);
				return;
			}
			Clipboard.Clear();
			ClipboardDataObject = UIServices.DragAndDrop.CreateDataObject<TData>(objects);
			ReplicateKnownTypesToSystemClipboard();
		}
		public void AddData<TData>(IEnumerable<TData> objects, TextFormat<TData> textFormat, string separator) where TData : class
		{
			CheckClipboardUpToDate();
			UIServices.DragAndDrop.AddData<TData>(ClipboardDataObject, objects, textFormat, separator);
			ReplicateKnownTypesToSystemClipboard();
		}
		public void SetData<TData>(IEnumerable<TData> objects, TextFormat<TData> textFormat, string separator) where TData : class
		{
			Clipboard.Clear();
			ClipboardDataObject = UIServices.DragAndDrop.CreateDataObject<TData>(objects, textFormat, separator);
			ReplicateKnownTypesToSystemClipboard();
		}
		/// <summary>
		/// Writes a raw format directly on the private object, bypassing the drag-and-drop service.
		/// autoConvert goes to DataObject.SetData, where it allows the value to be read back in
		/// compatible formats.
		/// </summary>
		public void AddData(string format, bool autoConvert, object data)
		{
			CheckClipboardUpToDate();
			ClipboardDataObject.SetData(format, autoConvert, data);
			ReplicateKnownTypesToSystemClipboard();
		}
		public void SetData(string format, bool autoConvert, object data)
		{
			Clipboard.Clear();
			// A fresh DataObject is created here because, unlike the other Set overloads, no
			// service call builds one.
			ClipboardDataObject = new DataObject();
			ClipboardDataObject.SetData(format, autoConvert, data);
			ReplicateKnownTypesToSystemClipboard();
		}
		#endregion
		#region Events
		/// <summary>
		/// Published through the CompositeUI event broker under this topic. ContextChange raises it
		/// after each successful replication and after a successful Clear.
		/// </summary>
		[EventPublication("event://KnowledgeBase/AfterClipboardDataChanged")]
		private event EventHandler<EventArgs> AfterClipboardDataChanged;
		private void ContextChange()
		{
			if (AfterClipboardDataChanged != null)
				AfterClipboardDataChanged(this, EventArgs.Empty);
		}
		#endregion
		#region Data access
		/// <summary>
		/// The read methods do not call CheckClipboardUpToDate, so they report the private object
		/// even if another application has since replaced the system clipboard.
		/// </summary>
		public bool HasObjects()
		{
			return UIServices.DragAndDrop.HasObjects(ClipboardDataObject);
		}
		public bool HasObjects(Guid[] objClasses)
		{
			return UIServices.DragAndDrop.HasObjects(ClipboardDataObject, objClasses);
		}
		public bool HasObjects<TKBObject>() where TKBObject : KBObject
		{
			return UIServices.DragAndDrop.HasObjects<TKBObject>(ClipboardDataObject);
		}
		public bool HasData<TData>() where TData : class
		{
			return UIServices.DragAndDrop.HasData<TData>(ClipboardDataObject);
		}
		public IEnumerable<KBObject> GetObjects()
		{
			return UIServices.DragAndDrop.GetObjects(ClipboardDataObject);
		}
		public IEnumerable<KBObject> GetObjects(Guid[] objClasses)
		{
			return UIServices.DragAndDrop.GetObjects(ClipboardDataObject, objClasses);
		}
		public IEnumerable<TKBObject> GetObjects<TKBObject>() where TKBObject : KBObject
		{
			return UIServices.DragAndDrop.GetObjects<TKBObject>(ClipboardDataObject);
		}
		public IEnumerable<TData> GetData<TData>() where TData : class
		{
			return UIServices.DragAndDrop.GetData<TData>(ClipboardDataObject);
		}
		#endregion
		public void Clear()
		{
			try
			{
				// If clearing the system clipboard throws, the failure is logged and no change
				// event is raised, but the private object is still replaced below.
				Clipboard.Clear();
				ContextChange();
			}
			catch (Exception ex)
			{
				ExceptionManager.LogException(ex);
			}
			ClipboardDataObject = new DataObject();
		}
		/// <summary>
		/// Runs on the knowledge-base close topic and drops the private content. The system
		/// clipboard is cleared only when it carries the marker, so content from other applications
		/// is left alone.
		/// </summary>
		[EventSubscription("event://KnowledgeBase/AfterCloseKB")]
		private void AfterCloseKB(object sender, EventArgs e)
		{
			ClipboardDataObject = new DataObject();
			IDataObject dataObject = Clipboard.GetDataObject();
			if (dataObject != null)
			{
				if (dataObject.GetDataPresent(DATA_FORMAT.Name))
					Clipboard.Clear();
			}
		}
		/// <summary>
		/// A registered clipboard format used as a marker: its presence on the system clipboard
		/// means the content was last written by this service.
		/// </summary>
		private static readonly DataFormats.Format DATA_FORMAT = DataFormats.GetFormat("Genexus.ClipboardService");
		/// <summary>
		/// Lets internal callers pass null to mean the private clipboard object, after the same
		/// staleness check the Add overloads use. A non-null argument is left untouched.
		/// </summary>
		internal static void CheckDataObject(ref IDataObject dataObject)
		{
			CheckClipboardUpToDate();
			if (dataObject == null)
				dataObject = ClipboardDataObject;
		}
		private static void CheckClipboardUpToDate()
		{
			try
			{
				// If the system clipboard cannot be read, the exception is logged and the private
				// object is kept as it was.
				if (!Clipboard.GetDataObject().GetDataPresent(DATA_FORMAT.Name))
					ClipboardDataObject = new DataObject();
			}
			catch (Exception ex)
			{
				ExceptionManager.LogException(ex);
			}
		}
		/// <summary>
		/// Builds a new data object instead of putting the private one on the clipboard. Only text,
		/// CSV, bitmap and the marker are copied from private content; formats already on the
		/// system clipboard that this set lacks are then merged in. Example: private content with
		/// Text, plus a system clipboard holding Text and HTML, gives Text from the private object
		/// and HTML kept from the system clipboard.
		/// </summary>
		private void ReplicateKnownTypesToSystemClipboard()
		{
			try
			{
				IDataObject knownObject = new DataObject();
				if (ClipboardDataObject.GetDataPresent(DataFormats.Text))
					knownObject.SetData(DataFormats.Text, true, ClipboardDataObject.GetData(DataFormats.Text));
				if (ClipboardDataObject.GetDataPresent(DataFormats.CommaSeparatedValue))
					knownObject.SetData(DataFormats.CommaSeparatedValue, true, ClipboardDataObject.GetData(DataFormats.CommaSeparatedValue));
				if (ClipboardDataObject.GetDataPresent(DataFormats.Bitmap))
					knownObject.SetData(DataFormats.Bitmap, ClipboardDataObject.GetData(DataFormats.Bitmap));
				// The marker carries an empty string, because only its presence is checked
				// elsewhere.
				knownObject.SetData(DATA_FORMAT.Name, string.Empty);
				IDataObject dataObject = Clipboard.GetDataObject();
				if (dataObject != null)
				{
					string[] formats = dataObject.GetFormats();
					foreach (string format in formats)
					{
						// Formats set above take precedence, the marker included, so the system
						// clipboard's own copies of them are not carried over.
						if (!knownObject.GetDataPresent(format))
						{
							object obj = dataObject.GetData(format);
							if (obj != null)
								knownObject.SetData(format, obj);
						}
					}
				}
				Clipboard.SetDataObject(knownObject);
				ContextChange();
			}
			catch (Exception ex)
			{
				ExceptionManager.LogException(ex);
			}
		}
	}
}
