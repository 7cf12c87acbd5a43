/*
 * Declares the members of a CAD drawing control as one interface. Drawing calls take double
 * coordinates and a short layer number and return an int. Shapes are keyed by int numbers, layers
 * mostly by short numbers, fonts by short handles and groups by int numbers. Settings for one
 * shape, layer or font are get_X/set_X method pairs that take the key first. Settings for the
 * whole control are C# properties with a DispId. Shapes and layers also have ColorReset,
 * FontBehaviorReset and matching Is...Set queries, and the Cad level has a FontBehaviorReset.
 */
namespace CADATLLib {
    using System.Runtime.InteropServices;

    /// <summary>
    /// The FlpCAD control's interface, through which AxFlpCAD reaches the control: every member
    /// that the wrapper calls, in the form in which it calls it. Indexed properties are the get_X
    /// and set_X methods; colours travel as OLE colours (uint); the DispIds are the wrapper's.
    /// </summary>
    public interface IFlpCAD {
        /// <summary>
        /// The same five font values (scale, handle, orientation, align, justify) appear three
        /// times: keyed by short layer number here, keyed by int shape number in the Shape pairs,
        /// and unkeyed as the CadFont properties.
        /// </summary>
        short get_LayerFontScale(short layerNumber);
        void set_LayerFontScale(short layerNumber, short pVal);
        /// <summary>
        /// The value is a short font handle, the same type that FontOpen returns and FontClose
        /// takes back.
        /// </summary>
        short get_ShapeFontHandle(int shapeNumber);
        void set_ShapeFontHandle(int shapeNumber, short pVal);
        short get_ShapeFontOrientation(int shapeNumber);
        void set_ShapeFontOrientation(int shapeNumber, short pVal);
        short get_ShapeFontAlign(int shapeNumber);
        void set_ShapeFontAlign(int shapeNumber, short pVal);
        /// <summary>
        /// Only the getter is here; set_ShapeFontJustify is declared further down, so the pair is
        /// split and an edit to one must look for the other.
        /// </summary>
        short get_ShapeFontJustify(int shapeNumber);
        /// <summary>
        /// Every Draw method takes double coordinates, ends with a short layerNumber and returns an
        /// int, the same type that keys shape members such as ShapeDelete and ShapeSelect.
        /// </summary>
        int DrawPoint(double x, double y, short layerNumber);
        bool WorldZoom(short mode, double percentage, double zoomPointX, double zoomPointY);
        int DrawTwoPointEllipse(double x1, double y1, double x2, double y2, short layerNumber);
        bool ShapeSetNumber(int currentShapeNumber, int newShapeNumber);
        /// <summary>
        /// This member, LayerDeselectShapes, get_LayerIsColorSet and LayerColorReset take the layer
        /// number as int, while most layer members take short. A short widens to them implicitly,
        /// but an int layer number needs a cast before it can be passed to the short members.
        /// </summary>
        bool LayerSelectShapes(int layerNumber, bool add);
        bool LayerDeselectShapes(int layerNumber);
        bool ShapeDeselect(int shapeNumber);
        bool CadSelectShapes();
        bool CadDeselectShapes();
        bool get_LayerIsColorSet(int layerNumber);
        void LayerColorReset(int layerNumber);
        void Refresh();
        void AboutBox();
        /// <summary>
        /// The shape type comes back as short, the type the ShapeNumberAdded and
        /// ShapeNumberSelected events pass. ShapeAdd and ViewMouseTool use the flpViewMouseToolVals
        /// enum instead, and C# needs an explicit cast to move between an enum and a short.
        /// </summary>
        short get_ShapeType(int shapeNumber);
        /// <summary>
        /// dialogType and dialogData have the same types, short and int, as the
        /// HiddenViewDialogType and HiddenViewDialogData properties.
        /// </summary>
        bool ViewDialogShow(short dialogType, int dialogData);
        /// <summary>
        /// Returns a short, the value type that set_ViewMousePointer takes.
        /// </summary>
        short ViewMouseIconAdd(string fileName);
        short get_ShapeTextOrientation(int shapeNumber);
        void set_ShapeTextOrientation(int shapeNumber, short pVal);
        bool get_ShapeIsSelected(int shapeNumber);
        int DrawCircle(double centerX, double centerY, double radius, short layerNumber);
        int DrawThreePointArc(double startX, double startY, double curveX, double curveY, double endX, double endY, short layerNumber);
        bool MetafileToClipboard();
        bool MetafileSave(string fileName);
        /// <summary>
        /// Returns object, not a typed array, and the interface fixes no element type, so callers
        /// must test the runtime type before use. The same holds for ShapeFlowGetStickyPoints,
        /// ShapeFlowGetGluedShapes, ShapeFlowStickyPointGetGlued, get_LayerShapeNumbers,
        /// get_GroupShapeNumbers and ShapeSelectNumbers.
        /// </summary>
        object ShapeIntersectPoints(int shapeNumber, short layerNumber);
        bool ShapeConvert(int shapeNumber, short convertShapeType, short convertMode, double convertValue);
        bool get_ShapeIsFontBehaviorSet(int shapeNumber);
        short get_ShapeLineHeadStartType(int shapeNumber);
        void set_ShapeLineHeadStartType(int shapeNumber, short pVal);
        short get_ShapeLineHeadEndType(int shapeNumber);
        void set_ShapeLineHeadEndType(int shapeNumber, short pVal);
        string get_LayerNotes(short layerNumber);
        void set_LayerNotes(short layerNumber, string pVal);
        /// <summary>
        /// A sticky point is addressed by the shape's int number plus a short point index; the sex
        /// is passed here and read back by ShapeFlowStickyPointGetSex as a short.
        /// </summary>
        bool ShapeFlowStickyPointSetSex(int shapeNumber, short stickyPoint, short sex);
        bool ShapeFlowStickyPointDelete(int shapeNumber, short stickyPoint);
        short get_LayerLineHeadStartType(short layerNumber);
        void set_LayerLineHeadStartType(short layerNumber, short pVal);
        short get_LayerLineHeadEndType(short layerNumber);
        void set_LayerLineHeadEndType(short layerNumber, short pVal);
        void ShapeFlowUnglue(int shapeNumber, short unglueType);
        void ShapeFlowGlueWithinAperture(int shapeNumber);
        /// <summary>
        /// X and Y come from two separate calls with the same shape and point key; no member
        /// returns both at once.
        /// </summary>
        double ShapeFlowStickyPointGetX(int shapeNumber, short stickyPoint);
        double ShapeFlowStickyPointGetY(int shapeNumber, short stickyPoint);
        short ShapeFlowStickyPointGetSex(int shapeNumber, short stickyPoint);
        bool ShapeFlowStickyPointIsGlued(int shapeNumber, short stickyPoint);
        bool ShapeFlowIsGlued(int shapeNumber);
        object ShapeFlowGetStickyPoints(int shapeNumber, short criteria);
        /// <summary>
        /// Returns a short, so the count a caller can receive is capped at 32767. The short
        /// criteria parameter recurs in ShapeFlowGetStickyPoints, ShapeFlowStickyPointGetNearest,
        /// FlowConnectShapes and CadFlowStickyPointGetNearest.
        /// </summary>
        short ShapeFlowStickyPointCount(int shapeNumber, short criteria);
        bool ShapeFlowStickyPointIsValid(int shapeNumber, short stickyPoint);
        object ShapeFlowGetGluedShapes(int shapeNumber, short flowPathType, short shapeTypeFilter);
        bool FlowAreShapesOnSamePath(int shapeNumber1, int shapeNumber2);
        bool ShapeFlowStickyPointUnglue(int shapeNumber, short stickyPoint);
        /// <summary>
        /// Glue names a source and a destination shape and point. The FlowGlue and FlowUnglue
        /// events report a pair as male and female instead, with the same int and short types.
        /// </summary>
        bool ShapeFlowStickyPointGlue(int sourceShapeNumber, short sourceStickyPoint, int destShapeNumber, short destStickyPoint);
        object ShapeFlowStickyPointGetGlued(int shapeNumber, short stickyPoint);
        short ShapeFlowStickyPointGetNearest(int shapeNumber, short criteria, double x, double y);
        /// <summary>
        /// Both connect calls return an int and take the connecting shape type and then the layer
        /// as shorts at the end. FlowConnectShapes passes a criteria for each shape, where
        /// FlowConnectStickyPoints passes explicit sticky points.
        /// </summary>
        int FlowConnectShapes(int shapeNumber1, short criteria1, int shapeNumber2, short criteria2, short connectShapeType, short layerNumber);
        int FlowConnectStickyPoints(int shapeNumber1, short stickyPoint1, int shapeNumber2, short stickyPoint2, short connectShapeType, short layerNumber);
        /// <summary>
        /// Returns object, whereas the shape-level ShapeFlowStickyPointGetNearest returns a short.
        /// </summary>
        object CadFlowStickyPointGetNearest(short criteria, double x, double y);
        /// <summary>
        /// Shape bounds are four separate read-only getters. The layer form follows, keyed by short
        /// layer number, and the CadBounds properties give the same four values without a key.
        /// </summary>
        double get_ShapeBoundsLeft(int shapeNumber);
        double get_ShapeBoundsTop(int shapeNumber);
        double get_ShapeBoundsRight(int shapeNumber);
        double get_ShapeBoundsBottom(int shapeNumber);
        double get_LayerBoundsBottom(short layerNumber);
        double get_LayerBoundsLeft(short layerNumber);
        double get_LayerBoundsRight(short layerNumber);
        double get_LayerBoundsTop(short layerNumber);
        void set_ShapeFontJustify(int shapeNumber, short pVal);
        short get_ShapeFontScale(int shapeNumber);
        void set_ShapeFontScale(int shapeNumber, short pVal);
        void ShapeFontBehaviorReset(int shapeNumber);
        void LayerFontBehaviorReset(short layerNumber);
        void CadFontBehaviorReset();
        /// <summary>
        /// Font attributes are keyed by the short handle that FontOpen returns, not by a shape or
        /// layer; face, size and the four style flags each have their own pair.
        /// </summary>
        string get_FontFace(short fontHandle);
        void set_FontFace(short fontHandle, string pVal);
        bool get_FontBold(short fontHandle);
        void set_FontBold(short fontHandle, bool pVal);
        bool get_FontItalic(short fontHandle);
        void set_FontItalic(short fontHandle, bool pVal);
        bool get_FontUnderline(short fontHandle);
        void set_FontUnderline(short fontHandle, bool pVal);
        bool get_FontStrikeout(short fontHandle);
        void set_FontStrikeout(short fontHandle, bool pVal);
        /// <summary>
        /// Create and clear come at three levels, Cad, Layer and Shape; only the Layer and Shape
        /// forms return bool, so the Cad forms report nothing back.
        /// </summary>
        void CadFlowCreateStickyPoints();
        bool LayerFlowCreateStickyPoints(short layerNumber);
        bool ShapeFlowCreateStickyPoints(int shapeNumber);
        void CadFlowClearStickyPoints();
        bool LayerFlowClearStickyPoints(short layerNumber);
        bool ShapeFlowClearStickyPoints(int shapeNumber);
        /// <summary>
        /// Flow action is a bool at three levels: this Layer pair, the Shape pair below and the
        /// CadActionFlow property.
        /// </summary>
        bool get_LayerActionFlow(short layerNumber);
        void set_LayerActionFlow(short layerNumber, bool pVal);
        bool get_ShapeActionFlow(int shapeNumber);
        void set_ShapeActionFlow(int shapeNumber, bool pVal);
        double get_FontSize(short fontHandle);
        void set_FontSize(short fontHandle, double pVal);
        short get_LayerFontHandle(short layerNumber);
        void set_LayerFontHandle(short layerNumber, short pVal);
        short get_LayerFontOrientation(short layerNumber);
        void set_LayerFontOrientation(short layerNumber, short pVal);
        short get_LayerFontAlign(short layerNumber);
        void set_LayerFontAlign(short layerNumber, short pVal);
        short get_LayerFontJustify(short layerNumber);
        void set_LayerFontJustify(short layerNumber, short pVal);
        /// <summary>
        /// WorldSet takes the same four doubles in one call, ordered left, top, right, bottom. Each
        /// DispId is the number a property is known by through IDispatch, so it must stay
        /// unchanged.
        /// </summary>
        [DispId(51)]
        double WorldTop { get; set; }
        [DispId(52)]
        double WorldLeft { get; set; }
        [DispId(53)]
        double WorldBottom { get; set; }
        [DispId(54)]
        double WorldRight { get; set; }
        [DispId(56)]
        short LayerNumber { get; set; }
        /// <summary>
        /// Read-only: only a getter is declared, so assigning it does not compile. View sizes are
        /// int, while world values are double.
        /// </summary>
        [DispId(78)]
        int ViewHeight { get; }
        [DispId(79)]
        int ViewWidth { get; }
        [DispId(85)]
        int BackPicHeight { get; }
        [DispId(86)]
        int BackPicWidth { get; }
        [DispId(90)]
        bool WorldSquare { get; set; }
        /// <summary>
        /// The selection count is an int; the selected numbers themselves come from
        /// ShapeSelectNumbers as object.
        /// </summary>
        [DispId(93)]
        int ShapeSelectCount { get; }
        /// <summary>
        /// Print edges are short, unlike the double World edges.
        /// </summary>
        [DispId(101)]
        short PrintLeft { get; set; }
        [DispId(102)]
        short PrintTop { get; set; }
        [DispId(103)]
        short PrintRight { get; set; }
        [DispId(104)]
        short PrintBottom { get; set; }
        [DispId(105)]
        short PrintOrientation { get; set; }
        [DispId(106)]
        short PrintFrame { get; set; }
        [DispId(113)]
        bool PrintRatioSameAsView { get; set; }
        /// <summary>
        /// GridSet takes on, width, height and color together, with the same types as GridOn,
        /// GridWidth, GridHeight and GridColor.
        /// </summary>
        [DispId(120)]
        bool GridOn { get; set; }
        [DispId(121)]
        uint GridColor { get; set; }
        [DispId(122)]
        double GridHeight { get; set; }
        [DispId(123)]
        double GridWidth { get; set; }
        /// <summary>
        /// LayerNames is a single string, not a collection, whatever the short LayerCount is.
        /// </summary>
        [DispId(124)]
        short LayerCount { get; }
        [DispId(126)]
        string LayerNames { get; }
        [DispId(132)]
        short ViewSelectMode { get; set; }
        [DispId(151)]
        short ViewCopyMode { get; set; }
        [DispId(159)]
        short PrintLineWidth { get; set; }
        [DispId(161)]
        short AngleMode { get; set; }
        [DispId(163)]
        short ViewShapeMoveMode { get; set; }
        [DispId(164)]
        short ViewMouseBounds { get; set; }
        [DispId(165)]
        short WorldCoordPrecision { get; set; }
        [DispId(167)]
        short WorldAnglePrecision { get; set; }
        [DispId(170)]
        short ShapeSelectPoint { get; }
        [DispId(175)]
        short ViewSnapMode { get; set; }
        [DispId(176)]
        bool ViewSnapMarkerOn { get; set; }
        [DispId(177)]
        uint ViewSnapMarkerColor { get; set; }
        /// <summary>
        /// Layer transforms return void, so no result reports failure. The Shape forms further down
        /// have the same parameters, keyed by int shape number.
        /// </summary>
        void LayerReflect(short layerNumber, short mode, double x, double y);
        void LayerTranslate(short layerNumber, double deltaX, double deltaY);
        void LayerShear(short layerNumber, short mode, double displacement);
        void LayerScale(short layerNumber, double x, double y, double factorX, double factorY);
        /// <summary>
        /// Load and save return bool, and that result is the only failure report their signatures
        /// give.
        /// </summary>
        bool DXFLoad(string fileName);
        bool DXFSave(string fileName);
        void ShapeZOrderJump(int shapeNumber, int levels);
        int get_ShapeZOrder(int shapeNumber);
        void set_ShapeZOrder(int shapeNumber, int pVal);
        /// <summary>
        /// Point indices are short in every point member (count, nearest, get, set, insert, delete,
        /// snap), so the points that can be addressed stop at index 32767.
        /// </summary>
        short get_ShapePointCount(int shapeNumber);
        bool LayerCopy(short origin, short destination, bool createIfNotExist);
        short ShapePointGetNearest(int shapeNumber, double x, double y);
        string get_ShapeText(int shapeNumber);
        void set_ShapeText(int shapeNumber, string pVal);
        double ShapePointGetX(int shapeNumber, short point);
        double ShapePointGetY(int shapeNumber, short point);
        void ShapePointSetX(int shapeNumber, short point, double x);
        void ShapePointSetY(int shapeNumber, short point, double y);
        void ShapePointSet(int shapeNumber, short point, double x, double y);
        /// <summary>
        /// Image exports take width, height and dPI as short. ImageToBitmap adds bits, ImageToPNG
        /// adds interlaced and compression, and ImageToGIF adds neither.
        /// </summary>
        bool ImageToBitmap(string fileName, short width, short height, short bits, short dPI);
        int DrawLine(double x1, double y1, double x2, double y2, short layerNumber);
        int DrawEllipse(double centerX, double centerY, double radiusX, double radiusY, short layerNumber);
        int DrawRectangle(double x1, double y1, double x2, double y2, short layerNumber);
        int DrawArc(double centerX, double centerY, double radiusX, double radiusY, double startAngle, double endAngle, short layerNumber);
        int DrawPieSlice(double centerX, double centerY, double radiusX, double radiusY, double startAngle, double endAngle, short layerNumber);
        int DrawChord(double centerX, double centerY, double radiusX, double radiusY, double startAngle, double endAngle, short layerNumber);
        bool ImageToGIF(string fileName, short width, short height, short dPI);
        int get_LayerShapeCount(short layerNumber);
        /// <summary>
        /// Returns an int; searchMethod is a short, the same type as get_ShapeSearchMethod.
        /// </summary>
        int ShapeHitTest(double x, double y, short searchMethod);
        object get_LayerShapeNumbers(short layerNumber);
        object get_GroupShapeNumbers(int groupNumber);
        int get_GroupShapeCount(int groupNumber);
        short get_GroupAction(int groupNumber);
        void set_GroupAction(int groupNumber, short pVal);
        bool ShapePointInsert(int shapeNumber, short point, double x, double y);
        bool ShapePointDelete(int shapeNumber, short point);
        void LayerRotate(short layerNumber, double degrees, double pivotX, double pivotY);
        void PrintView(short flags, string printerName);
        short PrinterWidthDPI(string printerName);
        short PrinterHeightDPI(string printerName);
        string get_ShapeNotes(int shapeNumber);
        void set_ShapeNotes(int shapeNumber, string pVal);
        void PrintSetup();
        void ShapeRotate(int shapeNumber, double degrees, double pivotX, double pivotY);
        void ShapeReflect(int shapeNumber, short mode, double x, double y);
        void ShapeTranslate(int shapeNumber, double deltaX, double deltaY);
        void ShapeShear(int shapeNumber, short mode, double displacement);
        void ShapeScale(int shapeNumber, double x, double y, double factorX, double factorY);
        /// <summary>
        /// The key here is a short named shapeType, not a layer number; the getter,
        /// get_LayerSearchMethod(short shapeType), is declared further down.
        /// </summary>
        void set_LayerSearchMethod(short shapeType, short pVal);
        void ShapeDelete(int shapeNumber);
        short ShapeOnLayer(int shapeNumber);
        /// <summary>
        /// Returns an int, while ShapeOnLayer above returns the layer as a short.
        /// </summary>
        int ShapeToLayer(int shapeNumber, short layerNumber, bool copy);
        bool ShapeSelect(int shapeNumber, bool add);
        void ShapeSelectDelete();
        void ShapeSelectMoveDelta(double deltaX, double deltaY);
        /// <summary>
        /// The shape type is the flpViewMouseToolVals enum here, not the short that get_ShapeType
        /// returns.
        /// </summary>
        int ShapeAdd(flpViewMouseToolVals shapeType, short layerNumber);
        void ShapeSelectRect(double startX, double startY, double endX, double endY);
        short get_ShapeSearchMethod(int shapeNumber);
        void set_ShapeSearchMethod(int shapeNumber, short pVal);
        /// <summary>
        /// World values are double and absolute values are int. A world coordinate sent through
        /// WorldToAbsX and back through AbsToWorldX passes an int with no fraction, so it can come
        /// back as a different double than it went in.
        /// </summary>
        int WorldToAbsX(double worldX);
        int WorldToAbsY(double worldY);
        void CadClearShapes(short layerNumber);
        bool CadSave(string fileName, short layerNumber);
        /// <summary>
        /// Source layer, destination layer and load type are all short, after the file name.
        /// </summary>
        bool CadLoad(string fileName, short layerNumber, short destLayerNumber, short loadType);
        void WorldPan(double deltaX, double deltaY);
        bool BackPicSet(string fileName, short style, double x, double y);
        bool BackPicRemove();
        void ShapePointSnapToGrid(int shapeNumber, short point);
        bool GroupAddShape(int groupNumber, int shapeNumber);
        /// <summary>
        /// Group numbers are int, in this return value and in every Group member.
        /// </summary>
        int ShapeOnGroup(int shapeNumber);
        bool GroupAddSelection(int groupNumber);
        bool GroupRemoveShape(int groupNumber, int shapeNumber);
        bool GroupRemoveAll(int groupNumber);
        uint get_LayerBrushBg(short layerNumber);
        void set_LayerBrushBg(short layerNumber, uint pVal);
        short get_LayerBrushStyle(short layerNumber);
        void set_LayerBrushStyle(short layerNumber, short pVal);
        short get_LayerBrushMode(short layerNumber);
        void set_LayerBrushMode(short layerNumber, short pVal);
        void ShapeToBack(int shapeNumber);
        void ShapeToFront(int shapeNumber);
        double get_ShapeArea(int shapeNumber);
        /// <summary>
        /// LayerOpen and LayerFindByName return the layer as short; LayerClose takes it back and
        /// returns bool.
        /// </summary>
        short LayerOpen(string layerName);
        short get_LayerAction(short layerNumber);
        void set_LayerAction(short layerNumber, short pVal);
        void WorldSet(double left, double top, double right, double bottom);
        void WorldExtents();
        void CadClearAll();
        double AbsToWorldX(int absX);
        double AbsToWorldY(int absY);
        bool LayerClose(short layerNumber);
        short LayerFindByName(string layerName);
        string get_LayerName(short layerNumber);
        void set_LayerName(short layerNumber, string pVal);
        short get_LayerSearchMethod(short shapeType);
        /// <summary>
        /// FontClose takes the returned short handle back. The scale is a short, as in the
        /// Font...Scale members.
        /// </summary>
        short FontOpen(string fontName, short scale);
        void FontClose(short handle);
        /// <summary>
        /// Unlike the Draw methods, TextAdd takes the layer number first and the font handle last.
        /// </summary>
        int TextAdd(short layerNumber, string text, double x, double y, short fontHandle);
        uint get_ShapePenFg(int shapeNumber);
        void set_ShapePenFg(int shapeNumber, uint pVal);
        short get_ShapePenWidth(int shapeNumber);
        void set_ShapePenWidth(int shapeNumber, short pVal);
        short get_ShapePenStyle(int shapeNumber);
        void set_ShapePenStyle(int shapeNumber, short pVal);
        uint get_ShapeBrushFg(int shapeNumber);
        void set_ShapeBrushFg(int shapeNumber, uint pVal);
        uint get_ShapeBrushBg(int shapeNumber);
        void set_ShapeBrushBg(int shapeNumber, uint pVal);
        short get_ShapeBrushStyle(int shapeNumber);
        void set_ShapeBrushStyle(int shapeNumber, short pVal);
        short get_ShapeBrushMode(int shapeNumber);
        void set_ShapeBrushMode(int shapeNumber, short pVal);
        void ShapeColorReset(int shapeNumber);
        bool get_ShapeIsColorSet(int shapeNumber);
        uint get_LayerPenFg(short layerNumber);
        void set_LayerPenFg(short layerNumber, uint pVal);
        short get_LayerPenWidth(short layerNumber);
        void set_LayerPenWidth(short layerNumber, short pVal);
        short get_LayerPenStyle(short layerNumber);
        void set_LayerPenStyle(short layerNumber, short pVal);
        uint get_LayerBrushFg(short layerNumber);
        void set_LayerBrushFg(short layerNumber, uint pVal);
        bool ImageToPNG(string fileName, short width, short height, bool interlaced, short dPI, short compression);
        /// <summary>
        /// The lines are keyed by int numbers, the shape-number type; LineSnap's aperture is a
        /// short, like FlowAperture.
        /// </summary>
        bool LineJoin(int lineNumber1, int lineNumber2);
        bool LineFillet(int lineNumber1, int lineNumber2, short layerNumber);
        int LineSnap(int snapLineNumber, short snapAperture);
        void ShapeAlignHorizontal(int fixedShapeNumber, int moveShapeNumber);
        void ShapeAlignVertical(int fixedShapeNumber, int moveShapeNumber);
        short get_ShapeAction(int shapeNumber);
        void set_ShapeAction(int shapeNumber, short pVal);
        short get_ViewMousePointer(short mouseMode);
        void set_ViewMousePointer(short mouseMode, short pVal);
        /// <summary>
        /// This call takes together the same four values, with the same types, that GridOn,
        /// GridWidth, GridHeight and GridColor carry one at a time.
        /// </summary>
        void GridSet(bool on, double width, double height, uint color);
        /// <summary>
        /// The shape number here is a short, although shape numbers are int elsewhere in this
        /// interface, so values above 32767 cannot be passed.
        /// </summary>
        bool ImageOpenBitmap(short shapeNumber, string fileName, short style, short addFlag);
        /// <summary>
        /// One call carries the parameters that LayerRotate, LayerScale, LayerTranslate,
        /// LayerReflect and LayerShear take separately, plus transformMode. ShapeTransform below
        /// has the same form for an int shape number.
        /// </summary>
        void LayerTransform(short layerNumber, short transformMode, double pivotX, double pivotY, double angle, double scaleX, double scaleY, double translateX, double translateY, short reflectMode, short shearMode, double shearDisplacement);
        void ShapeTransform(int shapeNumber, short transformMode, double pivotX, double pivotY, double angle, double scaleX, double scaleY, double translateX, double translateY, short reflectMode, short shearMode, double shearDisplacement);
        bool get_LayerIsFontBehaviorSet(short layerNumber);
        /// <summary>
        /// -501 is the standard OLE stock DispId for BackColor; every other DispId in this
        /// interface is positive.
        /// </summary>
        [DispId(-501)]
        uint BackColor { get; set; }
        [DispId(178)]
        flpViewMouseToolVals ViewMouseTool { get; set; }
        [DispId(180)]
        bool ViewPersistMouseTool { get; set; }
        [DispId(181)]
        bool ViewKeyDelete { get; set; }
        [DispId(182)]
        bool ViewKeyCopy { get; set; }
        [DispId(183)]
        object ShapeSelectNumbers { get; }
        /// <summary>
        /// These two properties have the same types as ViewDialogShow's dialogType and dialogData.
        /// </summary>
        [DispId(187)]
        short HiddenViewDialogType { get; set; }
        [DispId(188)]
        int HiddenViewDialogData { get; set; }
        /// <summary>
        /// Read-only int, the same type as the shape count for one layer or one group.
        /// </summary>
        [DispId(189)]
        int CadShapeCount { get; }
        [DispId(190)]
        bool ViewKeySelect { get; set; }
        [DispId(200)]
        short GridDrawOrder { get; set; }
        [DispId(201)]
        double ZoomRealtimePercentage { get; set; }
        [DispId(205)]
        short ShapeNumberingMode { get; set; }
        /// <summary>
        /// Cad-level pen and brush values use the same types as the Layer and Shape pairs: colours
        /// as uint, and width, style and mode as short.
        /// </summary>
        [DispId(214)]
        uint CadPenFg { get; set; }
        [DispId(215)]
        short CadPenWidth { get; set; }
        [DispId(216)]
        short CadPenStyle { get; set; }
        [DispId(217)]
        uint CadBrushFg { get; set; }
        [DispId(218)]
        uint CadBrushBg { get; set; }
        [DispId(219)]
        short CadBrushStyle { get; set; }
        [DispId(220)]
        short CadBrushMode { get; set; }
        [DispId(223)]
        short ViewMenuMode { get; set; }
        [DispId(225)]
        short FlowAperture { get; set; }
        [DispId(226)]
        short CadFontHandle { get; set; }
        [DispId(227)]
        short CadFontOrientation { get; set; }
        [DispId(228)]
        short CadFontAlign { get; set; }
        [DispId(229)]
        short CadFontJustify { get; set; }
        [DispId(230)]
        short CadFontScale { get; set; }
        [DispId(255)]
        short FlowInitMode { get; set; }
        [DispId(256)]
        bool CadActionFlow { get; set; }
        [DispId(259)]
        bool FlowShowMaleStickyPoints { get; set; }
        [DispId(287)]
        double CadBoundsLeft { get; }
        [DispId(288)]
        double CadBoundsBottom { get; }
        [DispId(289)]
        double CadBoundsRight { get; }
        [DispId(290)]
        double CadBoundsTop { get; }
        /// <summary>
        /// Pen colour is declared for both male and female sticky points, but a pen style only for
        /// male ones.
        /// </summary>
        [DispId(291)]
        uint FlowMaleStickyPenFg { get; set; }
        [DispId(292)]
        uint FlowFemaleStickyPenFg { get; set; }
        [DispId(293)]
        short FlowMaleStickyPenStyle { get; set; }
    }
}
