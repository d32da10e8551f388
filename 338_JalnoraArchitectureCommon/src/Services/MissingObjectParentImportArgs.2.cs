/*
 * Event arguments carrying a model and a parent's guid and type, plus a key that handlers can fill
 * in.
 */
using System;
using Jalnora.Architecture.Common.Events;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Udm.Framework;

namespace Jalnora.Architecture.Common.Services
{
	public class MissingObjectParentImportArgs : KBEventArgs
	{
		public KBModel Model
		{
			get;
		}

		public Guid ParentGuid
		{
			get;
		}

		public Guid ParentType
		{
			get;
		}

		/// <summary>
		/// This is the only settable property, so a handler can supply the parent's key after the
		/// arguments are built.
		/// </summary>
		public EntityKey ParentKey
		{
			get;
			set;
		}

		/// <summary>
		/// The model must not be null, since model.KB is read when the base constructor is called.
		/// </summary>
		public MissingObjectParentImportArgs(KBModel model, Guid parentGuid, Guid parentType)
			: base(model.KB)
		{
			Model = model;
			ParentGuid = parentGuid;
			ParentType = parentType;
		}
	}
}
