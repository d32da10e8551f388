/*
 * Wraps a user control identifier so that references compare and hash by that identifier alone.
 * Two instances with equal Id strings are equal and share a hash code, which makes them usable as
 * dictionary keys.
 */
using System;

namespace Jalnora.Elderen.Common.CustomTypes
{
    public class UserControlReference
    {
		#region Member variables

		private string m_id;

		#endregion

		public UserControlReference(string id)
        {
            m_id = id;
        }
        public string Id { get { return m_id; } }

        public override bool Equals(object obj)
        {
            UserControlReference other = obj as UserControlReference;
            if (other == null)
            {
                return false;
            }
            return this.Id.Equals(other.Id);
        }

        public override int GetHashCode()
        {
            return this.Id.GetHashCode();
        }
    }
}
