using System;
using System.IO;
using System.Drawing;
using System.Reflection;
using DesignFileReader.Interfaces;
using DesignModel;

namespace DesignFileReader.Visitors
{
    /// <summary>
    /// No-op base visitor: subclasses override only the node kinds they handle, and it also acts as
    /// an output sink.
    /// </summary>
    public class BaseVisitor : IVisitor, IConversionOutput
    {
        public string Module { get; set; }
        public IConversionOutput Output;

        /// <summary>
        /// Messages go to Output when set, otherwise to the console with an "error: " prefix.
        /// </summary>
        public void AddErrorLine(string v)
        {
            if (Output != null)
                Output.AddErrorLine(v);
            else
                System.Console.WriteLine("error: " + v);
        }

        public void AddLine(string v)
        {
            if (Output != null)
                Output.AddLine(v);
            else
                System.Console.WriteLine(v);
        }

        public void AddWarningLine(string v)
        {
            if (Output != null)
                Output.AddWarningLine(v);
            else
                System.Console.WriteLine("warning: " + v);
        }

        /// <summary>
        /// Hidden layers and layers whose name starts with "_" are skipped and logged as such; true
        /// means the caller should not convert the object.
        /// </summary>
        public bool IgnoreDesignFileObject(IDesignFileObject obj)
        {
            if (!obj.IsVisible || obj.Name.StartsWith("_"))
            {
                AddLine("Layer " + obj.FullPath + " skipped");
                return true;
            }
            return false;
        }

        /// <summary>
        /// Returns null when the file is missing or unreadable or is not a valid image, so callers
        /// must check for null.
        /// </summary>
        protected Image LoadImage(string filepath)
        {
            try
            {
                // The stream is disposed on return, and the image has been read from it while it
                // was still open.
                using (var fs = File.OpenRead(filepath))
                {
                    return Image.FromStream(fs);
                }
            }
            catch (Exception)
            {
                return null;
            }
        }

        public void LogException(Exception ex)
        {
        }

        public virtual void Visit(IDesignFileObject p)
        {
        }

        public virtual void Visit(IDesignFilePolygon p)
        {
        }

        public virtual void Visit(IDesignFileRectangle r)
        {
        }

        public virtual void Visit(IDesignFileOval o)
        {
        }

        public virtual void Visit(IDesignFileSymbolInstance si)
        {
        }

        public virtual void Visit(IDesignFileStyle style)
        {
        }

        public virtual void Visit(IDesignFileColor color)
        {
        }

        public virtual void Visit(IDesignFileShapePath sp)
        {
        }

        public virtual void Visit(IDesignFilePage page)
        {
        }

        public virtual void Visit(IDesignFileSymbolMaster sm)
        {
        }

        public virtual void Visit(IDesignFileSymbolContainer sc)
        {
        }

        public virtual void Visit(IDesignFileGroup group)
        {
        }

        public virtual void Visit(IDesignFileShapeGroup sgroup)
        {
        }

        public virtual void Visit(IDesignFileArtboard ab)
        {
        }

        public virtual void Visit(IDesignFileText text)
        {
        }

        public virtual void Visit(IDesignFileBitmap bmp)
        {

        }

        #region IVisitor Members

        public virtual bool VisitEnter(IDesignFilePage page)
        {
            return true;
        }

        /// <summary>
        /// A symbol master exported as an image is not descended into, so its children are never
        /// visited.
        /// </summary>
        public virtual bool VisitEnter(IDesignFileSymbolMaster sm)
        {
            return !sm.IsExportedAsImage();
        }

        public virtual bool VisitEnter(IDesignFileSymbolContainer sc)
        {
            return true;
        }

        public virtual bool VisitEnter(IDesignFileGroup group)
        {
            return true;
        }

        public virtual bool VisitEnter(IDesignFileShapeGroup shapeGroup)
        {
            return true;
        }

        public virtual bool VisitEnter(IDesignFileArtboard ab)
        {
            return true;
        }

        public virtual void VisitLeave(IDesignFilePage page)
        {
        }

        public virtual void VisitLeave(IDesignFileSymbolMaster sm)
        {
        }

        public virtual void VisitLeave(IDesignFileSymbolContainer sc)
        {
        }

        public virtual void VisitLeave(IDesignFileGroup group)
        {
        }

        public virtual void VisitLeave(IDesignFileShapeGroup sgroup)
        {
        }

        public virtual void VisitLeave(IDesignFileArtboard ab)
        {
        }

        #endregion
    }
}
