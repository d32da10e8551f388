/*
 * Receives callbacks while a design tree is walked. Leaf kinds get a single Visit. Container kinds
 * get VisitEnter, Visit and VisitLeave. In DesignFileReaderHelper.VisitIDesignParent, a false
 * VisitEnter skips the container's Visit, its children and its VisitLeave. IgnoreDesignFileObject
 * lets the visitor filter out individual objects.
 */
namespace DesignFileReader.Interfaces
{
    public interface IVisitor
    {
        void Visit(IDesignFileText text);

        void Visit(IDesignFileBitmap bmp);

        void Visit(IDesignFileSymbolInstance si);
        void Visit(IDesignFileStyle style);
        void Visit(IDesignFileColor color);
        void Visit(IDesignFileShapePath sp);
        void Visit(IDesignFilePolygon obj);


        bool VisitEnter(IDesignFilePage page);
        void Visit(IDesignFilePage page);
        void VisitLeave(IDesignFilePage page);


        bool VisitEnter(IDesignFileSymbolMaster sm);
        void Visit(IDesignFileSymbolMaster sm);
        void VisitLeave(IDesignFileSymbolMaster sm);


        bool VisitEnter(IDesignFileSymbolContainer sc);
        void Visit(IDesignFileSymbolContainer sc);
        void VisitLeave(IDesignFileSymbolContainer sc);


        bool VisitEnter(IDesignFileGroup group);
        void Visit(IDesignFileGroup group);
        void VisitLeave(IDesignFileGroup group);

        bool VisitEnter(IDesignFileShapeGroup shapeGroup);
        void Visit(IDesignFileShapeGroup sgroup);
        void VisitLeave(IDesignFileShapeGroup sgroup);

        bool VisitEnter(IDesignFileArtboard ab);
        void Visit(IDesignFileArtboard ab);
        void VisitLeave(IDesignFileArtboard ab);

        bool IgnoreDesignFileObject(IDesignFileObject obj);

    }
}
