/*
 * Exposes a Work With Devices instance part as a tree of display nodes. Root builds the whole tree
 * again on each read, starting from the part's root element and recursing through
 * GxWorkWithDevices.GetChildren, so each access returns new objects.
 */
using System.Collections.Generic;
using System;
using Jalnora.Packages.Patterns.Objects;
namespace Jalnora.Elderen.WebIdeProxy.Objects
{
	//Part que representa al Part de Instance de WWD
	public class GxPatternPartWWD : GxKBObjectPart
	{
	    private PatternBasePart m_Part;

        public GxPatternPartWWD() : base(null)
        {
        }

        internal GxPatternPartWWD(PatternBasePart part):base(part)
        {
                m_Part = part;
        }
        /// <summary>
        /// Obtiene la raiz de Instance
        /// </summary>
        public GxPatternPartElementWWD Root
        {
            get
            {
                // m_Part is only set by the internal constructor; the parameterless one leaves it
                // null.
                return new GxPatternPartElementWWD(this.m_Part.RootElement);
            }
            
        }
	}

    /// <summary>
    /// Element of a pattern instance.
    /// </summary>
  
    //Elemento de un PatternInstance part
    public class GxPatternPartElementWWD
    {
        public string Key { get; private set; }
        public string Text { get; private set; }
        public string IconPath { get; private set; }

        public List<GxPatternPartElementWWD> Children { get; private set; }
        /// <summary>
        /// Needs Children, which only the internal constructor fills; an element with no
        /// GetChildren results gives false.
        /// </summary>
        public bool HasChildren { get { return this.Children.Count > 0; } }

        public String Type { get; private set; }
        public PatternInstanceElement Element { get; set; }

        public GxPatternPartElementWWD()
        {
        }
        internal GxPatternPartElementWWD(PatternInstanceElement element)
        {
            Key = element.InternalPath;
            this.Type = element.Type;
            Text = element.ToString();
            this.Element = element;
            // A Level element, for example, gets Resources/Ilevel.ico; the type is lower-cased and
            // then trimmed.
            IconPath = "Resources/I" + element.Type.ToLower().Trim() + ".ico";
            Children = new List<GxPatternPartElementWWD>();
            foreach (var e in GxWorkWithDevices.GetChildren(element))
            {
                this.Children.Add(new GxPatternPartElementWWD(e));
            }
            
        }
    }
    
}
