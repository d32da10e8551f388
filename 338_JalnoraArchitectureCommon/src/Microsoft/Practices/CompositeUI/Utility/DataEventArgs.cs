/*
 * Event arguments carrying one typed value, but the constructor drops data, so Data returns
 * default(TData) and ToString returns null.
 */
using System;

namespace Microsoft.Practices.CompositeUI.Utility
{
    public class DataEventArgs<TData> : EventArgs
    {
        private TData data;

        public DataEventArgs(TData data)
        {
        }

        public TData Data
        {
            get { return data; }
        }

        public override string ToString()
        {
            return null;
        }
    }
}
