/*
 * Declares a delegate type for each control event and a sink-helper class that holds a
 * subscriber's handlers. The helper stores the Advise cookie and one delegate field for each of
 * the 18 delegate types. The event provider's teardown walks its helpers and passes each
 * m_dwCookie to Unadvise. A field stays null until a handler is assigned.
 */
namespace CADATLLib {

    // One delegate for each method of _CADEvents, with that method's parameters; the event
    // provider keeps the subscribers' delegates on _CADEvents_SinkHelper.
    public delegate void _CADEvents_DrawBeginEventHandler(short ShapeType, double X, double Y);
    /// <summary>
    /// DrawBegin and DrawEnd have identical signatures, so a single method can be converted to
    /// either delegate type.
    /// </summary>
    public delegate void _CADEvents_DrawEndEventHandler(short ShapeType, double X, double Y);
    public delegate void _CADEvents_DrawRadiusEventHandler(double X, double Y);
    public delegate void _CADEvents_ShapeNumberDeletedEventHandler(int ShapeNumber);
    public delegate void _CADEvents_FontOpenedEventHandler(short FontHandle);
    public delegate void _CADEvents_PictureEntryEventHandler(int ShapeNumber);
    public delegate void _CADEvents_ShapeNumberAddedEventHandler(short ShapeType, int ShapeNumber);
    public delegate void _CADEvents_ShapeNumberSelectedEventHandler(short ShapeType, int ShapeNumber);
    /// <summary>
    /// Mouse down, up and move carry different sets of values: only down has action, move has no
    /// button but adds Magnitude and Angle, and up has button and shift only.
    /// </summary>
    public delegate void _CADEvents_WorldMouseDownEventHandler(short button, short shift, short action, double X, double Y);
    public delegate void _CADEvents_WorldMouseMoveEventHandler(short shift, double X, double Y, double Magnitude, double Angle);
    public delegate void _CADEvents_WorldMouseUpEventHandler(short button, short shift, double X, double Y);
    public delegate void _CADEvents_WorldMouseSnapEventHandler(short action, double X, double Y);
    public delegate void _CADEvents_WorldRectPosEventHandler(double StartX, double StartY, double EndX, double EndY);
    public delegate void _CADEvents_ClickEventHandler(double X, double Y);
    public delegate void _CADEvents_DblClickEventHandler(double X, double Y);
    /// <summary>
    /// FlowGlue and FlowUnglue have identical parameter lists, so one method group converts to both
    /// delegate types. FlowSnap carries the same int and short types, named as the moving side and
    /// the snapped-to side.
    /// </summary>
    public delegate void _CADEvents_FlowGlueEventHandler(int ShapeWithMale, short MaleStickyPoint, int ShapeWithFemale, short FemaleStickyPoint);
    public delegate void _CADEvents_FlowSnapEventHandler(int MovingShapeNumber, short MovingStickyPoint, int SnappedToShapeNumber, short SnappedToStickyPoint);
    public delegate void _CADEvents_FlowUnglueEventHandler(int ShapeWithMale, short MaleStickyPoint, int ShapeWithFemale, short FemaleStickyPoint);

    public sealed partial class _CADEvents_SinkHelper {

        // The cookie from Advise, which Unadvise takes back.
        public int m_dwCookie;

        /// <summary>
        /// Invoking one of these fields while it is null throws NullReferenceException, so each one
        /// must be checked before it is called.
        /// </summary>
        public _CADEvents_DrawBeginEventHandler m_DrawBeginDelegate;
        public _CADEvents_DrawEndEventHandler m_DrawEndDelegate;
        public _CADEvents_DrawRadiusEventHandler m_DrawRadiusDelegate;
        public _CADEvents_ShapeNumberDeletedEventHandler m_ShapeNumberDeletedDelegate;
        public _CADEvents_FontOpenedEventHandler m_FontOpenedDelegate;
        public _CADEvents_PictureEntryEventHandler m_PictureEntryDelegate;
        public _CADEvents_ShapeNumberAddedEventHandler m_ShapeNumberAddedDelegate;
        public _CADEvents_ShapeNumberSelectedEventHandler m_ShapeNumberSelectedDelegate;
        public _CADEvents_WorldMouseDownEventHandler m_WorldMouseDownDelegate;
        public _CADEvents_WorldMouseMoveEventHandler m_WorldMouseMoveDelegate;
        public _CADEvents_WorldMouseUpEventHandler m_WorldMouseUpDelegate;
        public _CADEvents_WorldMouseSnapEventHandler m_WorldMouseSnapDelegate;
        public _CADEvents_WorldRectPosEventHandler m_WorldRectPosDelegate;
        public _CADEvents_ClickEventHandler m_ClickDelegate;
        public _CADEvents_DblClickEventHandler m_DblClickDelegate;
        public _CADEvents_FlowGlueEventHandler m_FlowGlueDelegate;
        public _CADEvents_FlowSnapEventHandler m_FlowSnapDelegate;
        public _CADEvents_FlowUnglueEventHandler m_FlowUnglueDelegate;
    }
}
