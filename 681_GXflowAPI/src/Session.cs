/*
 * Base for objects that carry a server session handle and the Error from their last operation.
 */
using GeneXus.Application;
using GeneXus.Procedure;
using System.Xml.Serialization;
using GeneXus.XML;

namespace GXflow.API {
	public class Session : GXBase, IError
	{
		protected string _session;
		/// <summary>
		/// Only the context constructor sets this to code 0. The other two constructors leave it
		/// null until an operation sets it.
		/// </summary>
		protected Error _error;
	 
		public Session()
		{
			_session = "";
		}

		public Session(IGxContext context) : base(context)
		{
			_session = "";
            _error = new Error(context, 0);
        }

		internal Session(IGxContext context, string sessionId) : base(context)
		{
			_session = sessionId;
		}
		
		internal string SessionId
		{
			get
			{
				return _session;
			}
		}

		/// <summary>
		/// Clears the handle to an empty string and resets nothing else.
		/// </summary>
		internal void Invalidate()
		{
			_session = "";
		}
		
		public Error Error
		{
			get
			{
				return _error;
			}
		}
		
	}

}
