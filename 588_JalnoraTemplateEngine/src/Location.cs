/*
 * Maps positions from several named modules onto one global row counter, so that a single int
 * token can be turned back into a module name and a module-relative row. Push starts a module at
 * the highest token handed out so far, and the constructors add the row to that base and raise the
 * high-water mark.
 */
namespace Jalnora.TemplateEngine
{
    using System.Collections;

    /// <summary>This class gets the location for each </summary>
    public struct Location
    {
        public Location(int row)
        {
            if (row < 0)
            {
                this.token = -1;
            }
            else
            {
                this.token = m_ModuleBase + row;

                if (m_GlobalCount < this.token)
                    m_GlobalCount = this.token;
            }

            m_Column = 0;
        }

		/// <summary>
		/// Remove before Add replaces a name already stored for the same count, since Hashtable.Add
		/// rejects duplicate keys.
		/// </summary>
		public static void Push(string name)
		{
            m_map.Remove(m_GlobalCount);
			m_map.Add(m_GlobalCount, name);
            m_list.Add(m_GlobalCount);
            m_ModuleBase = m_GlobalCount;
        }
        public Location(int row, int column)
        {
            if (row < 0)
            {
                this.token = -1;
            }
            else
            {
                this.token = m_ModuleBase + row;

                if (m_GlobalCount < this.token)
                    m_GlobalCount = this.token;
            }

            m_Column = column;
        }

        public override string ToString()
        {
            return Name + ": (" + Row + ")";
        }
        public static bool IsNull(Location l)
        {
            return (l.token == -1);
        }
        public static Location Null
        {
            get
            {
                return new Location(-1);
            }
        }

        public string Name
        {
            get
            {
                int nn = 0;
                if (token < 0)
                    return "Internal";

				// Picks the last pushed base strictly below the token. Example: Push("a") at 0,
				// Location(5) gives token 5, Push("b") sets base 5, and Location(3) gives token 8,
				// named "b" row 3; token 5 itself still reads as "a" row 5.
				foreach (int index in m_list)
                {
                    if (token > index)
                        nn = index;
                }

                return (string)m_map[nn];
            }
        }
        public int Row
        {
            get
            {
                int nn = 0;
                if (token < 0)
                    return 1;

                foreach (int index in m_list)
                {
                    if (token > index)
                        nn = index;

                }

                // The row is the token minus the base, chosen the same way as in Name.
                return token - nn;
            }
        }
        public int Column
        {
            get
            {
                if (m_Column < 0)
                {
                    return 1;
                }
                return m_Column;
            }
        }

		public int token;
		
        static int m_Column;

		static Hashtable m_map = new Hashtable();
        
		static ArrayList m_list = new ArrayList();
               	
        static int m_GlobalCount = 0;
		static int m_ModuleBase = 0;
    }
}
