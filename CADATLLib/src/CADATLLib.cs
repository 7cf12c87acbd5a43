/*
 * Declares the managed side of a COM automation event contract. _CADEvents lists the events a CAD
 * control raises, each identified by a DispId, and flpViewMouseToolVals names the integer tool
 * modes. _CADEvents_SinkHelper implements that interface so the COM source can call into managed
 * code. Each incoming event method checks its own delegate field and, if one is set, passes the
 * arguments straight through in the same order. The constructor sets every delegate field to null
 * and the cookie to zero, so events are no-ops until a delegate is assigned.
 */
namespace CADATLLib {
using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Because the interface is IDispatch-only, the caller invokes events by DispId rather than by
    /// vtable slot. The declaration order here (7, 8, 13, 14, 10 and so on) therefore has no
    /// effect, but each DispId and parameter type must match what the source sends or the call will
    /// not bind.
    /// </summary>
    [ComImportAttribute()]
    [GuidAttribute("F97D446B-3364-11D1-A060-00C04FC32E79")]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FDispatchable)]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _CADEvents {
        
        [DispId(7)]
        void DrawBegin([In()] short ShapeType, [In()] double X, [In()] double Y);
        
        [DispId(8)]
        void DrawEnd([In()] short ShapeType, [In()] double X, [In()] double Y);
        
        [DispId(13)]
        void DrawRadius([In()] double X, [In()] double Y);
        
        [DispId(14)]
        void ShapeNumberDeleted([In()] int ShapeNumber);
        
        [DispId(10)]
        void FontOpened([In()] short FontHandle);
        
        [DispId(6)]
        void PictureEntry([In()] int ShapeNumber);
        
        [DispId(11)]
        void ShapeNumberAdded([In()] short ShapeType, [In()] int ShapeNumber);
        
        [DispId(12)]
        void ShapeNumberSelected([In()] short ShapeType, [In()] int ShapeNumber);
        
        /// <summary>
        /// button, shift and action arrive as 16-bit integers and the position as doubles; the
        /// sink's WorldMouseDown receives them as a to e in this same order.
        /// </summary>
        [DispId(1)]
        void WorldMouseDown([In()] short button, [In()] short shift, [In()] short action, [In()] double X, [In()] double Y);
        
        [DispId(2)]
        void WorldMouseMove([In()] short shift, [In()] double X, [In()] double Y, [In()] double Magnitude, [In()] double Angle);
        
        [DispId(3)]
        void WorldMouseUp([In()] short button, [In()] short shift, [In()] double X, [In()] double Y);
        
        [DispId(4)]
        void WorldMouseSnap([In()] short action, [In()] double X, [In()] double Y);
        
        [DispId(5)]
        void WorldRectPos([In()] double StartX, [In()] double StartY, [In()] double EndX, [In()] double EndY);
        
        /// <summary>
        /// DispIds 195 to 199 form a separate block from the low numbers used above; Click and
        /// DblClick report only a position.
        /// </summary>
        [DispId(195)]
        void Click([In()] double X, [In()] double Y);
        
        [DispId(196)]
        void DblClick([In()] double X, [In()] double Y);
        
        /// <summary>
        /// FlowGlue and FlowUnglue share one signature: a shape number and a short sticky-point
        /// index for each of the two shapes involved.
        /// </summary>
        [DispId(197)]
        void FlowGlue([In()] int ShapeWithMale, [In()] short MaleStickyPoint, [In()] int ShapeWithFemale, [In()] short FemaleStickyPoint);
        
        [DispId(198)]
        void FlowSnap([In()] int MovingShapeNumber, [In()] short MovingStickyPoint, [In()] int SnappedToShapeNumber, [In()] short SnappedToStickyPoint);
        
        [DispId(199)]
        void FlowUnglue([In()] int ShapeWithMale, [In()] short MaleStickyPoint, [In()] int ShapeWithFemale, [In()] short FemaleStickyPoint);
    }
    
    /// <summary>
    /// Values at or below zero name selection, pan and zoom modes; positive values name drawing
    /// tools from rectangle (1) to ellipse (20).
    /// </summary>
    [GuidAttribute("6038D8E3-53E9-11D3-8C99-309853C10000")]
    public enum flpViewMouseToolVals {
        
        flpZoomRealtime = -4,
        
        flpNetZoom = -3,
        
        flpPan = -2,
        
        flpNetSelect = -1,
        
        flpSelect = 0,
        
        flpRectangle = 1,
        
        flpRoundRectangle = 2,
        
        flpLine = 3,
        
        flp2PointEllipse = 4,
        
        flpPolyline = 5,
        
        flpPolygon = 6,
        
        flpFreehand = 7,
        
        flpSpline = 8,
        
        flpClosedSpline = 9,
        
        flp3PointArc = 10,
        
        flpText = 11,
        
        flpPicture = 12,
        
        flpArc = 13,
        
        flpPieSlice = 14,
        
        flpChord = 15,
        
        /// <summary>
        /// No member has the value 16, so a tool value of 16 cast to this enum is still legal but
        /// has no name and prints as "16".
        /// </summary>
        flpPoint = 17,
        
        flpGroup = 18,
        
        flpCircle = 19,
        
        flpEllipse = 20,
    }
    
    [TypeLibTypeAttribute(TypeLibTypeFlags.FHidden)]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    public sealed partial class _CADEvents_SinkHelper : _CADEvents {
        
        /// <summary>
        /// Every sink method follows this pattern: if its delegate is set, it is called
        /// synchronously with the arguments unchanged; otherwise the event is dropped silently. An
        /// exception thrown by the delegate leaves this method and travels back to the COM caller.
        /// </summary>
        public void DrawBegin(short a, double b, double c) {
            if ((this.m_DrawBeginDelegate != null)) {
                this.m_DrawBeginDelegate(a, b, c);
                return;
            }
        }
        
        public void DrawEnd(short a, double b, double c) {
            if ((this.m_DrawEndDelegate != null)) {
                this.m_DrawEndDelegate(a, b, c);
                return;
            }
        }
        
        public void DrawRadius(double a, double b) {
            if ((this.m_DrawRadiusDelegate != null)) {
                this.m_DrawRadiusDelegate(a, b);
                return;
            }
        }
        
        public void ShapeNumberDeleted(int a) {
            if ((this.m_ShapeNumberDeletedDelegate != null)) {
                this.m_ShapeNumberDeletedDelegate(a);
                return;
            }
        }
        
        public void FontOpened(short a) {
            if ((this.m_FontOpenedDelegate != null)) {
                this.m_FontOpenedDelegate(a);
                return;
            }
        }
        
        public void PictureEntry(int a) {
            if ((this.m_PictureEntryDelegate != null)) {
                this.m_PictureEntryDelegate(a);
                return;
            }
        }
        
        public void ShapeNumberAdded(short a, int b) {
            if ((this.m_ShapeNumberAddedDelegate != null)) {
                this.m_ShapeNumberAddedDelegate(a, b);
                return;
            }
        }
        
        public void ShapeNumberSelected(short a, int b) {
            if ((this.m_ShapeNumberSelectedDelegate != null)) {
                this.m_ShapeNumberSelectedDelegate(a, b);
                return;
            }
        }
        
        /// <summary>
        /// Here a is button, b is shift, c is action, and d and e are X and Y, matching the
        /// _CADEvents declaration by position.
        /// </summary>
        public void WorldMouseDown(short a, short b, short c, double d, double e) {
            if ((this.m_WorldMouseDownDelegate != null)) {
                this.m_WorldMouseDownDelegate(a, b, c, d, e);
                return;
            }
        }
        
        /// <summary>
        /// a is shift, b and c are X and Y, d is Magnitude and e is Angle.
        /// </summary>
        public void WorldMouseMove(short a, double b, double c, double d, double e) {
            if ((this.m_WorldMouseMoveDelegate != null)) {
                this.m_WorldMouseMoveDelegate(a, b, c, d, e);
                return;
            }
        }
        
        public void WorldMouseUp(short a, short b, double c, double d) {
            if ((this.m_WorldMouseUpDelegate != null)) {
                this.m_WorldMouseUpDelegate(a, b, c, d);
                return;
            }
        }
        
        public void WorldMouseSnap(short a, double b, double c) {
            if ((this.m_WorldMouseSnapDelegate != null)) {
                this.m_WorldMouseSnapDelegate(a, b, c);
                return;
            }
        }
        
        /// <summary>
        /// a and b are the start X and Y, and c and d are the end X and Y of the rectangle.
        /// </summary>
        public void WorldRectPos(double a, double b, double c, double d) {
            if ((this.m_WorldRectPosDelegate != null)) {
                this.m_WorldRectPosDelegate(a, b, c, d);
                return;
            }
        }
        
        public void Click(double a, double b) {
            if ((this.m_ClickDelegate != null)) {
                this.m_ClickDelegate(a, b);
                return;
            }
        }
        
        public void DblClick(double a, double b) {
            if ((this.m_DblClickDelegate != null)) {
                this.m_DblClickDelegate(a, b);
                return;
            }
        }
        
        /// <summary>
        /// a and b are the shape and sticky point on the male side, and c and d are those on the
        /// female side; FlowSnap and FlowUnglue use the same positional layout.
        /// </summary>
        public void FlowGlue(int a, short b, int c, short d) {
            if ((this.m_FlowGlueDelegate != null)) {
                this.m_FlowGlueDelegate(a, b, c, d);
                return;
            }
        }
        
        public void FlowSnap(int a, short b, int c, short d) {
            if ((this.m_FlowSnapDelegate != null)) {
                this.m_FlowSnapDelegate(a, b, c, d);
                return;
            }
        }
        
        public void FlowUnglue(int a, short b, int c, short d) {
            if ((this.m_FlowUnglueDelegate != null)) {
                this.m_FlowUnglueDelegate(a, b, c, d);
                return;
            }
        }
        
        /// <summary>
        /// Because the constructor is internal, only code in this assembly can create a sink. Every
        /// delegate starts null, so an event that arrives before its delegate is assigned is
        /// ignored rather than failing, and m_dwCookie starts at zero.
        /// </summary>
        internal _CADEvents_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_DrawBeginDelegate = null;
            this.m_DrawEndDelegate = null;
            this.m_DrawRadiusDelegate = null;
            this.m_ShapeNumberDeletedDelegate = null;
            this.m_FontOpenedDelegate = null;
            this.m_PictureEntryDelegate = null;
            this.m_ShapeNumberAddedDelegate = null;
            this.m_ShapeNumberSelectedDelegate = null;
            this.m_WorldMouseDownDelegate = null;
            this.m_WorldMouseMoveDelegate = null;
            this.m_WorldMouseUpDelegate = null;
            this.m_WorldMouseSnapDelegate = null;
            this.m_WorldRectPosDelegate = null;
            this.m_ClickDelegate = null;
            this.m_DblClickDelegate = null;
            this.m_FlowGlueDelegate = null;
            this.m_FlowSnapDelegate = null;
            this.m_FlowUnglueDelegate = null;
        }
    }
}
