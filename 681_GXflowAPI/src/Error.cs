
/*
 * Carries a short result code from interop calls and looks up its text on demand.
 */
namespace GXflow.API{
	public class Error: GXBase{

	#region attributes
		short _error;
		string _msg;
	#endregion

	#region properties

		public Error(GeneXus.Application.IGxContext context) : base(context){
		}

		internal Error(GeneXus.Application.IGxContext context, short code) : base(context){
			_error = code;
		}

		public short Code{
			get{
				return _error;
			}
			set{
				_error = value;
			}
		}

		public string Message{
			get{
				// The message is fetched anew on each read, from the current code. When no interop
				// object is available, it is empty.
				if(GXInterop != null )_msg = GXInterop.ErrorGetMessage(_error,"");
				else _msg = "";
				return _msg;
			}
		}
		#endregion

	}
}
