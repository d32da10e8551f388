using Jalnora.Common;
using Jalnora.Common.Diagnostics;
using System;
using System.Runtime.Serialization;

namespace Jalnora.Udm.Framework.Exceptions
{
	/// <summary>
	/// Encapsulates exceptions related to the udm entities's name.
	/// </summary>
	[Serializable]
	public class EntityInvalidNameException : GxException
	{
		/// <summary>
		/// The reason for the name to be invalid.
		/// </summary>
		public enum Reason
		{
			/// <summary>
			/// The name is empty.
			/// </summary>
			Empty,
			/// <summary>
			/// The name is too lengthy.
			/// </summary>
			MaxLength,
			/// <summary>
			/// The name has invalid chars.
			/// </summary>
			InvalidChars,
			/// <summary>
			/// The name is duplicated.
			/// </summary>
			Duplicated,
			/// <summary>
			/// The name is reserved.
			/// </summary>
			Reserved,
			/// <summary>
			/// The same as <see cref="Reserved"/>.
			/// </summary>
			ReservedName = Reserved
		}

		/// <summary>
		/// The reason for the name to be invalid.
		/// </summary>
		private readonly Reason _Reason;

		/// <summary>
		/// The name.
		/// </summary>
		private readonly string _Name;

		/// <summary>
		/// Gets the reason for the name to be invalid.
		/// </summary>
		/// <value>The invalid reason.</value>
		public Reason InvalidReason => _Reason;

		/// <summary>
		/// Gets the name.
		/// </summary>
		/// <value>The name.</value>
		public string Name => _Name;

		/// <summary>
		/// Initializes a new instance of the <see cref="T:Jalnora.Udm.Framework.Exceptions.EntityInvalidNameException"/> class.
		/// </summary>
		public EntityInvalidNameException()
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="T:Jalnora.Udm.Framework.Exceptions.EntityInvalidNameException"/> class.
		/// </summary>
		/// <param name="info">The SerializationInfo that holds the serialized object data about the exception being thrown.</param>
		/// <param name="context">The StreamingContext that contains contextual information about the source or destination.</param>
		protected EntityInvalidNameException(SerializationInfo info, StreamingContext context)
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="T:Jalnora.Udm.Framework.Exceptions.EntityInvalidNameException"/> class.
		/// </summary>
		/// <param name="errorMessage">The error message.</param>
		/// <param name="name">The name.</param>
		public EntityInvalidNameException(string errorMessage, string name) : base(errorMessage)
		{
			// The reason stays at its default, Reason.Empty.
			_Name = name;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="T:Jalnora.Udm.Framework.Exceptions.EntityInvalidNameException"/> class.
		/// </summary>
		/// <param name="errorMessage">The error message.</param>
		/// <param name="name">The name.</param>
		/// <param name="reason">The reason for the name to be invalid.</param>
		public EntityInvalidNameException(string errorMessage, string name, Reason reason) : base(errorMessage)
		{
			// Use this overload when the reason is known; the two-argument one leaves it at Empty.
			_Name = name;
			_Reason = reason;
		}

		/// <summary>
		/// Initializes a new instance of the EntityInvalidNameException class with a specified error message and a reference to the inner exception that is the cause of this exception.
		/// </summary>
		/// <param name="message">The error message that explains the reason for the exception.</param>
		/// <param name="innerException">The exception that is the cause of the current exception, or a null reference if no inner exception is specified.</param>
		public EntityInvalidNameException(string message, Exception innerException) : base(message, innerException)
		{
		}
	}
}
