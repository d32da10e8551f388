/*
 * Describes one build dependency: the referenced name, its kind, optional arguments, and
 * post-build and force flags; Equals treats two references as the same by name and kind alone.
 */
using System;

namespace EldeRen.Builder
{
	/// <summary>
	/// A build dependency of a GX object.
	/// </summary>
	public class ObjectReference
	{
		private string reference;
		private object args;
		private ObjectReferenceType type;
		private bool isPostBuild;
		private bool force;

		public ObjectReference()
		{
		}

		public ObjectReference(string objRef, ObjectReferenceType objType):this(objRef, null, objType)
		{}

		public ObjectReference(string objRef, object args, ObjectReferenceType objType) : this(objRef, args, objType, false)
		{}

		public ObjectReference(string objRef, object args, ObjectReferenceType objType, bool force)
		{
			reference = objRef;
			type = objType;
			this.args = args;
			this.Force = force;
		}

		public string Reference
		{
			get { return reference;}
			set {reference = value; }
		}

		public ObjectReferenceType Type
		{
			get {return type;}
			set {type = value;}
		}

		public Object Arguments
		{
			// Read-only; only the constructors set it.
			get {return args;}
		}

		public bool IsPostBuild
		{
			get { return isPostBuild;}
			set {isPostBuild = value;}
		}
		public bool Force
		{
			get { return force;}
			set {force = value;}
		}

		public override bool Equals(object obj)
		{
			// Compares the exact runtime type, the reference string and the kind; arguments and
			// both flags are ignored, and a null obj throws.
			return obj.GetType().Equals(this.GetType()) && 
				   ((this.reference.Equals(((ObjectReference) obj).reference) && (this.type == ((ObjectReference) obj).type))); 
		}
	}
}
