using System.IO;
using System.Windows.Forms;
using System.Text;
using System.Threading;

namespace Jalnora.ReverseEngineering.Core.Prolog
{
	/// <summary>
	/// This class’ methods are all synchronous and use monitors to pause waiting for data.
	/// Read returns a single character from the buffer.
	/// The Write method is used to add data to the buffer, waking up a waiting reader.
	/// </summary>
	public class QueryReader : System.IO.TextReader
	{
		private StringBuilder buffer;

		public QueryReader()
		{
			buffer = new StringBuilder("");
		}

		// Read returns a single character, waiting until the buffer has data.
		public override int Read ()
		{
			int c;
			// The same monitor guards the buffer in Read and in Write; a reader waiting on it
			// gives up the lock so that Write can get in.
			lock (this)
			{
				// A loop rather than a single check, because a woken reader must test again for
				// data before it takes a character. With no writer this blocks forever and never
				// reports end of input.
				while (buffer.Length == 0)
				{
					Monitor.Wait(this);
				}
				
				c = (char)(buffer[0]);
				buffer.Remove(0,1);
			}
			return (c);
		}

		// The Write method is used to add data to the buffer, waking up a waiting reader.
		public void Write(string s)
		{
			lock (this)
			{
				buffer.Append(s);
				// After a Write of an empty string nothing is signalled. Pulse wakes a single
				// waiter, which is enough for one reader.
				if (buffer.Length > 0)
				{
					// We only want to wake the monitor if the buffer has data
					Monitor.Pulse(this);
				}
			}
		}

		/// <summary>
		/// Appends a CR LF pair so that the reader sees a complete line.
		/// </summary>
		public void WriteLine(string s)
		{
			Write (s + "\r\n");
		}
	}

}
