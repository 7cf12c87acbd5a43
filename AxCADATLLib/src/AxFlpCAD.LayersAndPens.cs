/*
 * Exposes a hosted CAD ActiveX control's world-coordinate, file, layer, shape, group, font, colour
 * and transform operations as virtual .NET members of an AxHost wrapper. Every member follows one
 * path: check that the shared control field is set, throw InvalidActiveXStateException naming the
 * member if it is not, then forward the arguments to the same-named call on the control and return
 * its result. Shorter overloads fill the trailing arguments with fixed values before forwarding.
 * Colour getters turn the control's uint OLE colour into System.Drawing.Color, while the matching
 * setters pass a raw uint straight through. Nothing here declares its own state; all members only
 * read the control field.
 */
namespace AxCADATLLib {
    public partial class AxFlpCAD : System.Windows.Forms.AxHost {
        /// <summary>
        /// Maps a world Y value to the control's integer absolute Y; the mapping itself happens
        /// inside the control, and because the result is an int, a world→absolute→world round trip
        /// through AbsToWorldY cannot in general give back a fractional input exactly.
        /// </summary>
        public virtual int WorldToAbsY(double worldY) {
            // A null control means no ActiveX instance is attached; this guard turns what would be
            // a NullReferenceException into an InvalidActiveXStateException, and the same guard
            // opens every member below.
            if ((this.control == null)) {
                // The name string is written by hand to match the member, including any get_ or
                // set_ prefix; keep it in step when renaming so the exception points at the right
                // member.
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("WorldToAbsY", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The result is copied into a local and returned unchanged; value-returning members
            // follow this pattern except the colour getters, which convert before returning.
            int retVal = this.control.WorldToAbsY(worldY);
            return retVal;
        }
        /// <summary>
        /// The parameterless form forwards -1 as the layer number, so CadClearShapes() and
        /// CadClearShapes(-1) reach the control with identical arguments.
        /// </summary>
        public virtual void CadClearShapes() {
            if ((this.control == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CadClearShapes", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.control.CadClearShapes(-1);
        }
        /// <summary>
        /// The caller's layer number goes through unchecked, so any short, including -1 or a
        /// negative value, reaches the control as given.
        /// </summary>
        public virtual void CadClearShapes(short layerNumber) {
            if ((this.control == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CadClearShapes", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.control.CadClearShapes(layerNumber);
        }
        /// <summary>
        /// Fills the layer argument with -1, so CadSave("a") forwards exactly as CadSave("a", -1);
        /// the bool returned is the control's own.
        /// </summary>
        public virtual bool CadSave(string fileName) {
            if ((this.control == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CadSave", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.control.CadSave(fileName, -1);
            return retVal;
        }
        /// <summary>
        /// No check on fileName is made here; a null or empty name is forwarded and the control
        /// alone decides the result.
        /// </summary>
        public virtual bool CadSave(string fileName, short layerNumber) {
            if ((this.control == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CadSave", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.control.CadSave(fileName, layerNumber);
            return retVal;
        }
        /// <summary>
        /// Supplies -1 for destLayerNumber and 0 for loadType, so CadLoad("a", 3) forwards as
        /// CadLoad("a", 3, -1, 0).
        /// </summary>
        public virtual bool CadLoad(string fileName, short layerNumber) {
            if ((this.control == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CadLoad", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.control.CadLoad(fileName, layerNumber, -1, 0);
            return retVal;
        }
        /// <summary>
        /// All four values pass through unchanged; the -1 and 0 used by the shorter overload are
        /// reached here only if the caller passes them.
        /// </summary>
        public virtual bool CadLoad(string fileName, short layerNumber, short destLayerNumber, short loadType) {
            if ((this.control == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CadLoad", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.control.CadLoad(fileName, layerNumber, destLayerNumber, loadType);
            return retVal;
        }
        /// <summary>
        /// Both deltas are forwarded as given; the wrapper neither validates nor accumulates them,
        /// so two calls of (5, 0) are two separate requests to the control.
        /// </summary>
        public virtual void WorldPan(double deltaX, double deltaY) {
            if ((this.control == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("WorldPan", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.control.WorldPan(deltaX, deltaY);
        }
        /// <summary>
        /// File name, style and position go straight to the control, and its bool is the only
        /// signal of success; no file existence check happens in the wrapper.
        /// </summary>
        public virtual bool BackPicSet(string fileName, short style, double x, double y) {
            if ((this.control == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("BackPicSet", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.control.BackPicSet(fileName, style, x, y);
            return retVal;
        }
        /// <summary>
        /// Takes no arguments, so what gets removed is decided entirely by the control; the bool
        /// result is passed back as is.
        /// </summary>
        public virtual bool BackPicRemove() {
            if ((this.control == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("BackPicRemove", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.control.BackPicRemove();
            return retVal;
        }
        /// <summary>
        /// point is a short while shapeNumber is an int; both go to the control untouched and
        /// nothing is returned, so a failed snap cannot be detected from this call.
        /// </summary>
        public virtual void ShapePointSnapToGrid(int shapeNumber, short point) {
            if ((this.control == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShapePointSnapToGrid", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.control.ShapePointSnapToGrid(shapeNumber, point);
        }
        /// <summary>
        /// The group members GroupAddShape, GroupAddSelection, GroupRemoveShape and GroupRemoveAll
        /// all take an int group number and return the control's bool unchanged.
        /// </summary>
        public virtual bool GroupAddShape(int groupNumber, int shapeNumber) {
            if ((this.control == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GroupAddShape", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.control.GroupAddShape(groupNumber, shapeNumber);
            return retVal;
        }
        /// <summary>
        /// Reads the group side for one shape and returns the control's int as is; no translation
        /// of special values happens here.
        /// </summary>
        public virtual int ShapeOnGroup(int shapeNumber) {
            if ((this.control == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShapeOnGroup", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.control.ShapeOnGroup(shapeNumber);
            return retVal;
        }
        /// <summary>
        /// Acts on whatever the control holds as its current selection, so the outcome depends on
        /// selection state set elsewhere before this call.
        /// </summary>
        public virtual bool GroupAddSelection(int groupNumber) {
            if ((this.control == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GroupAddSelection", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.control.GroupAddSelection(groupNumber);
            return retVal;
        }
        /// <summary>
        /// Returns the control's bool; the wrapper keeps no record of group membership, so the
        /// control is the only source of truth.
        /// </summary>
        public virtual bool GroupRemoveShape(int groupNumber, int shapeNumber) {
            if ((this.control == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GroupRemoveShape", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.control.GroupRemoveShape(groupNumber, shapeNumber);
            return retVal;
        }
        /// <summary>
        /// Takes only the group number; the bool result is forwarded without interpretation.
        /// </summary>
        public virtual bool GroupRemoveAll(int groupNumber) {
            if ((this.control == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GroupRemoveAll", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.control.GroupRemoveAll(groupNumber);
            return retVal;
        }
        /// <summary>
        /// Reads the layer's background brush colour as a uint OLE colour and converts it with
        /// AxHost's GetColorFromOleColor, where the low byte is red, the next green and the next
        /// blue: 0x000000FF gives red, 0x00FF0000 gives blue.
        /// </summary>
        public virtual System.Drawing.Color get_LayerBrushBg(short layerNumber) {
            if ((this.control == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_LayerBrushBg", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            uint retVal = this.control.get_LayerBrushBg(layerNumber);
            return GetColorFromOleColor(retVal);
        }
        /// <summary>
        /// Takes a raw uint rather than a Color, so a value read from get_LayerBrushBg must be
        /// turned back into an OLE colour, for example with ColorTranslator.ToOle cast to uint,
        /// before it is passed here.
        /// </summary>
        public virtual void set_LayerBrushBg(short layerNumber, uint pVal) {
            if ((this.control == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("set_LayerBrushBg", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.control.set_LayerBrushBg(layerNumber, pVal);
        }
        /// <summary>
        /// Style and mode are plain short codes to this wrapper: read and written unchanged, so any
        /// mapping to named values has to happen in the caller.
        /// </summary>
        public virtual short get_LayerBrushStyle(short layerNumber) {
            if ((this.control == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_LayerBrushStyle", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            short retVal = this.control.get_LayerBrushStyle(layerNumber);
            return retVal;
        }
        /// <summary>
        /// The short is forwarded without a range check; an unexpected value reaches the control as
        /// given.
        /// </summary>
        public virtual void set_LayerBrushStyle(short layerNumber, short pVal) {
            if ((this.control == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("set_LayerBrushStyle", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.control.set_LayerBrushStyle(layerNumber, pVal);
        }
        /// <summary>
        /// Returns the control's short unchanged, like get_LayerBrushStyle.
        /// </summary>
        public virtual short get_LayerBrushMode(short layerNumber) {
            if ((this.control == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_LayerBrushMode", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            short retVal = this.control.get_LayerBrushMode(layerNumber);
            return retVal;
        }
        /// <summary>
        /// Forwards layerNumber and pVal in that order; swapping them still compiles since both are
        /// short, so keep the order when editing.
        /// </summary>
        public virtual void set_LayerBrushMode(short layerNumber, short pVal) {
            if ((this.control == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("set_LayerBrushMode", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.control.set_LayerBrushMode(layerNumber, pVal);
        }
        /// <summary>
        /// Changes drawing order inside the control; nothing is returned, so an invalid shape
        /// number gives no result to check here.
        /// </summary>
        public virtual void ShapeToBack(int shapeNumber) {
            if ((this.control == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShapeToBack", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.control.ShapeToBack(shapeNumber);
        }
        /// <summary>
        /// Same forwarding as ShapeToBack, with the shape number passed unchanged.
        /// </summary>
        public virtual void ShapeToFront(int shapeNumber) {
            if ((this.control == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShapeToFront", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.control.ShapeToFront(shapeNumber);
        }
        /// <summary>
        /// The area comes back from the control as is.
        /// </summary>
        public virtual double get_ShapeArea(int shapeNumber) {
            if ((this.control == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_ShapeArea", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            double retVal = this.control.get_ShapeArea(shapeNumber);
            return retVal;
        }
        /// <summary>
        /// The short it returns has the same type as the layerNumber taken by the other layer
        /// members here and is passed back without any check.
        /// </summary>
        public virtual short LayerOpen(string layerName) {
            if ((this.control == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("LayerOpen", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            short retVal = this.control.LayerOpen(layerName);
            return retVal;
        }
        /// <summary>
        /// Layer action is an opaque short code to the wrapper, read and written unchanged through
        /// this getter and its setter.
        /// </summary>
        public virtual short get_LayerAction(short layerNumber) {
            if ((this.control == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_LayerAction", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            short retVal = this.control.get_LayerAction(layerNumber);
            return retVal;
        }
        /// <summary>
        /// The new action value goes to the control unchanged; no check against the getter's range
        /// happens here.
        /// </summary>
        public virtual void set_LayerAction(short layerNumber, short pVal) {
            if ((this.control == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("set_LayerAction", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.control.set_LayerAction(layerNumber, pVal);
        }
        /// <summary>
        /// The four edges go in left, top, right, bottom order; nothing here checks that left is
        /// less than right or top differs from bottom, so swapped values reach the control as
        /// given.
        /// </summary>
        public virtual void WorldSet(double left, double top, double right, double bottom) {
            if ((this.control == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("WorldSet", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.control.WorldSet(left, top, right, bottom);
        }
        /// <summary>
        /// Takes no arguments; the control computes and applies the new view on its own.
        /// </summary>
        public virtual void WorldExtents() {
            if ((this.control == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("WorldExtents", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.control.WorldExtents();
        }
        /// <summary>
        /// Takes no layer argument, unlike CadClearShapes, whose parameterless form still forwards
        /// -1.
        /// </summary>
        public virtual void CadClearAll() {
            if ((this.control == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CadClearAll", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.control.CadClearAll();
        }
        /// <summary>
        /// Integer absolute X in, world double out, with the mapping done by the control; pairs
        /// with AbsToWorldY for the other axis.
        /// </summary>
        public virtual double AbsToWorldX(int absX) {
            if ((this.control == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AbsToWorldX", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            double retVal = this.control.AbsToWorldX(absX);
            return retVal;
        }
        /// <summary>
        /// Same direction as AbsToWorldX but for Y; an input of 0 is forwarded like any other
        /// value.
        /// </summary>
        public virtual double AbsToWorldY(int absY) {
            if ((this.control == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AbsToWorldY", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            double retVal = this.control.AbsToWorldY(absY);
            return retVal;
        }
        /// <summary>
        /// Takes a short layer number such as the one LayerOpen or LayerFindByName returns, and
        /// passes back the control's bool.
        /// </summary>
        public virtual bool LayerClose(short layerNumber) {
            if ((this.control == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("LayerClose", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.control.LayerClose(layerNumber);
            return retVal;
        }
        /// <summary>
        /// Looks a layer up by name and returns its short number straight from the control; what an
        /// unknown or null name yields is decided there.
        /// </summary>
        public virtual short LayerFindByName(string layerName) {
            if ((this.control == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("LayerFindByName", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            short retVal = this.control.LayerFindByName(layerName);
            return retVal;
        }
        /// <summary>
        /// Returns the control's string as is, with no trimming or null replacement.
        /// </summary>
        public virtual string get_LayerName(short layerNumber) {
            if ((this.control == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_LayerName", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string retVal = this.control.get_LayerName(layerNumber);
            return retVal;
        }
        /// <summary>
        /// pVal is forwarded unchanged, so a null or empty name reaches the control without a
        /// check.
        /// </summary>
        public virtual void set_LayerName(short layerNumber, string pVal) {
            if ((this.control == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("set_LayerName", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.control.set_LayerName(layerNumber, pVal);
        }
        /// <summary>
        /// Keyed by shapeType rather than a layer number, although both are short; only a getter
        /// for this value appears among these members.
        /// </summary>
        public virtual short get_LayerSearchMethod(short shapeType) {
            if ((this.control == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_LayerSearchMethod", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            short retVal = this.control.get_LayerSearchMethod(shapeType);
            return retVal;
        }
        /// <summary>
        /// The short it returns has the same type as the handle taken by FontClose and the
        /// fontHandle taken by TextAdd, the only members here that accept a font handle.
        /// </summary>
        public virtual short FontOpen(string fontName, short scale) {
            if ((this.control == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FontOpen", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            short retVal = this.control.FontOpen(fontName, scale);
            return retVal;
        }
        /// <summary>
        /// Returns nothing, so closing a handle the control does not know cannot be detected from
        /// this call.
        /// </summary>
        public virtual void FontClose(short handle) {
            if ((this.control == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FontClose", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.control.FontClose(handle);
        }
        /// <summary>
        /// Forwards layer, text, position and font handle, and returns the control's int, the same
        /// type the shape members use as shapeNumber.
        /// </summary>
        public virtual int TextAdd(short layerNumber, string text, double x, double y, short fontHandle) {
            if ((this.control == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TextAdd", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.control.TextAdd(layerNumber, text, x, y, fontHandle);
            return retVal;
        }
        /// <summary>
        /// Same OLE-to-Color conversion as the layer colour getters, applied per shape: 0x0000FF00
        /// comes back as a green Color.
        /// </summary>
        public virtual System.Drawing.Color get_ShapePenFg(int shapeNumber) {
            if ((this.control == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_ShapePenFg", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            uint retVal = this.control.get_ShapePenFg(shapeNumber);
            return GetColorFromOleColor(retVal);
        }
        /// <summary>
        /// Takes a raw uint, so a Color from get_ShapePenFg needs converting to an OLE value before
        /// it can be written back.
        /// </summary>
        public virtual void set_ShapePenFg(int shapeNumber, uint pVal) {
            if ((this.control == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("set_ShapePenFg", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.control.set_ShapePenFg(shapeNumber, pVal);
        }
        /// <summary>
        /// Pen width is a short passed straight back from the control; no unit conversion happens
        /// here.
        /// </summary>
        public virtual short get_ShapePenWidth(int shapeNumber) {
            if ((this.control == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_ShapePenWidth", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            short retVal = this.control.get_ShapePenWidth(shapeNumber);
            return retVal;
        }
        /// <summary>
        /// The width goes through without a range check, so zero or negative values reach the
        /// control.
        /// </summary>
        public virtual void set_ShapePenWidth(int shapeNumber, short pVal) {
            if ((this.control == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("set_ShapePenWidth", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.control.set_ShapePenWidth(shapeNumber, pVal);
        }
        /// <summary>
        /// Pen style is an opaque short code, read and written unchanged.
        /// </summary>
        public virtual short get_ShapePenStyle(int shapeNumber) {
            if ((this.control == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_ShapePenStyle", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            short retVal = this.control.get_ShapePenStyle(shapeNumber);
            return retVal;
        }
        public virtual void set_ShapePenStyle(int shapeNumber, short pVal) {
            if ((this.control == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("set_ShapePenStyle", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.control.set_ShapePenStyle(shapeNumber, pVal);
        }
        /// <summary>
        /// Converts the shape's foreground brush colour from its uint OLE form to a Color before
        /// returning.
        /// </summary>
        public virtual System.Drawing.Color get_ShapeBrushFg(int shapeNumber) {
            if ((this.control == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_ShapeBrushFg", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            uint retVal = this.control.get_ShapeBrushFg(shapeNumber);
            return GetColorFromOleColor(retVal);
        }
        /// <summary>
        /// Raw uint in, forwarded unchanged; no conversion from Color is done here.
        /// </summary>
        public virtual void set_ShapeBrushFg(int shapeNumber, uint pVal) {
            if ((this.control == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("set_ShapeBrushFg", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.control.set_ShapeBrushFg(shapeNumber, pVal);
        }
        /// <summary>
        /// Background brush colour, converted from the OLE uint the same way as the foreground.
        /// </summary>
        public virtual System.Drawing.Color get_ShapeBrushBg(int shapeNumber) {
            if ((this.control == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_ShapeBrushBg", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            uint retVal = this.control.get_ShapeBrushBg(shapeNumber);
            return GetColorFromOleColor(retVal);
        }
        /// <summary>
        /// Raw uint forwarded as is, mirroring set_ShapeBrushFg.
        /// </summary>
        public virtual void set_ShapeBrushBg(int shapeNumber, uint pVal) {
            if ((this.control == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("set_ShapeBrushBg", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.control.set_ShapeBrushBg(shapeNumber, pVal);
        }
        /// <summary>
        /// Brush style for one shape as an opaque short, returned unchanged.
        /// </summary>
        public virtual short get_ShapeBrushStyle(int shapeNumber) {
            if ((this.control == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_ShapeBrushStyle", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            short retVal = this.control.get_ShapeBrushStyle(shapeNumber);
            return retVal;
        }
        /// <summary>
        /// The short is forwarded without checks, like the matching layer-level setter.
        /// </summary>
        public virtual void set_ShapeBrushStyle(int shapeNumber, short pVal) {
            if ((this.control == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("set_ShapeBrushStyle", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.control.set_ShapeBrushStyle(shapeNumber, pVal);
        }
        /// <summary>
        /// Brush mode for one shape, returned as the control's short.
        /// </summary>
        public virtual short get_ShapeBrushMode(int shapeNumber) {
            if ((this.control == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_ShapeBrushMode", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            short retVal = this.control.get_ShapeBrushMode(shapeNumber);
            return retVal;
        }
        /// <summary>
        /// Shape number and mode go to the control in that order; no value is returned.
        /// </summary>
        public virtual void set_ShapeBrushMode(int shapeNumber, short pVal) {
            if ((this.control == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("set_ShapeBrushMode", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.control.set_ShapeBrushMode(shapeNumber, pVal);
        }
        /// <summary>
        /// Takes only the shape number and returns nothing, so success is visible only by reading
        /// the shape's state afterwards, for example through get_ShapeIsColorSet.
        /// </summary>
        public virtual void ShapeColorReset(int shapeNumber) {
            if ((this.control == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShapeColorReset", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.control.ShapeColorReset(shapeNumber);
        }
        /// <summary>
        /// Returns the control's bool unchanged; there is no matching setter among these members.
        /// </summary>
        public virtual bool get_ShapeIsColorSet(int shapeNumber) {
            if ((this.control == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_ShapeIsColorSet", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.control.get_ShapeIsColorSet(shapeNumber);
            return retVal;
        }
        /// <summary>
        /// Layer pen colour, converted from the control's uint OLE value to a Color.
        /// </summary>
        public virtual System.Drawing.Color get_LayerPenFg(short layerNumber) {
            if ((this.control == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_LayerPenFg", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            uint retVal = this.control.get_LayerPenFg(layerNumber);
            return GetColorFromOleColor(retVal);
        }
        /// <summary>
        /// Raw uint written to the layer unchanged; convert from Color first if starting from
        /// get_LayerPenFg.
        /// </summary>
        public virtual void set_LayerPenFg(short layerNumber, uint pVal) {
            if ((this.control == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("set_LayerPenFg", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.control.set_LayerPenFg(layerNumber, pVal);
        }
        /// <summary>
        /// Layer pen width returned as the control's short.
        /// </summary>
        public virtual short get_LayerPenWidth(short layerNumber) {
            if ((this.control == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_LayerPenWidth", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            short retVal = this.control.get_LayerPenWidth(layerNumber);
            return retVal;
        }
        /// <summary>
        /// Forwarded without a range check, like set_ShapePenWidth.
        /// </summary>
        public virtual void set_LayerPenWidth(short layerNumber, short pVal) {
            if ((this.control == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("set_LayerPenWidth", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.control.set_LayerPenWidth(layerNumber, pVal);
        }
        /// <summary>
        /// Layer pen style as an opaque short code, returned unchanged.
        /// </summary>
        public virtual short get_LayerPenStyle(short layerNumber) {
            if ((this.control == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_LayerPenStyle", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            short retVal = this.control.get_LayerPenStyle(layerNumber);
            return retVal;
        }
        /// <summary>
        /// Style value forwarded as given.
        /// </summary>
        public virtual void set_LayerPenStyle(short layerNumber, short pVal) {
            if ((this.control == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("set_LayerPenStyle", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.control.set_LayerPenStyle(layerNumber, pVal);
        }
        /// <summary>
        /// Layer foreground brush colour, converted from OLE uint like the other colour getters.
        /// </summary>
        public virtual System.Drawing.Color get_LayerBrushFg(short layerNumber) {
            if ((this.control == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_LayerBrushFg", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            uint retVal = this.control.get_LayerBrushFg(layerNumber);
            return GetColorFromOleColor(retVal);
        }
        /// <summary>
        /// Raw uint forwarded unchanged, mirroring set_LayerBrushBg.
        /// </summary>
        public virtual void set_LayerBrushFg(short layerNumber, uint pVal) {
            if ((this.control == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("set_LayerBrushFg", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.control.set_LayerBrushFg(layerNumber, pVal);
        }
        /// <summary>
        /// Fills interlaced with false and dPI and compression with 0, so ImageToPNG("a", 640, 480)
        /// forwards as ImageToPNG("a", 640, 480, false, 0, 0); width and height are short, so
        /// neither can exceed 32767.
        /// </summary>
        public virtual bool ImageToPNG(string fileName, short width, short height) {
            if ((this.control == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ImageToPNG", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.control.ImageToPNG(fileName, width, height, false, 0, 0);
            return retVal;
        }
        /// <summary>
        /// All six values go through unchanged; the defaults of the shorter overload are reached
        /// here only if the caller passes them.
        /// </summary>
        public virtual bool ImageToPNG(string fileName, short width, short height, bool interlaced, short dPI, short compression) {
            if ((this.control == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ImageToPNG", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.control.ImageToPNG(fileName, width, height, interlaced, dPI, compression);
            return retVal;
        }
        /// <summary>
        /// Two line numbers in, the control's bool out; the order of the two numbers is kept as
        /// given.
        /// </summary>
        public virtual bool LineJoin(int lineNumber1, int lineNumber2) {
            if ((this.control == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("LineJoin", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.control.LineJoin(lineNumber1, lineNumber2);
            return retVal;
        }
        /// <summary>
        /// The layer number is passed alongside the two lines and the bool result comes straight
        /// from the control.
        /// </summary>
        public virtual bool LineFillet(int lineNumber1, int lineNumber2, short layerNumber) {
            if ((this.control == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("LineFillet", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.control.LineFillet(lineNumber1, lineNumber2, layerNumber);
            return retVal;
        }
        /// <summary>
        /// Returns the control's int as is; no special value is translated by the wrapper.
        /// </summary>
        public virtual int LineSnap(int snapLineNumber, short snapAperture) {
            if ((this.control == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("LineSnap", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.control.LineSnap(snapLineNumber, snapAperture);
            return retVal;
        }
        /// <summary>
        /// fixedShapeNumber goes first and moveShapeNumber second; swapping them still compiles
        /// since both are int, but asks the control to move the other shape.
        /// </summary>
        public virtual void ShapeAlignHorizontal(int fixedShapeNumber, int moveShapeNumber) {
            if ((this.control == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShapeAlignHorizontal", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.control.ShapeAlignHorizontal(fixedShapeNumber, moveShapeNumber);
        }
        /// <summary>
        /// Same argument order as ShapeAlignHorizontal.
        /// </summary>
        public virtual void ShapeAlignVertical(int fixedShapeNumber, int moveShapeNumber) {
            if ((this.control == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShapeAlignVertical", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.control.ShapeAlignVertical(fixedShapeNumber, moveShapeNumber);
        }
        /// <summary>
        /// Shape action is an opaque short code, read from the control unchanged.
        /// </summary>
        public virtual short get_ShapeAction(int shapeNumber) {
            if ((this.control == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_ShapeAction", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            short retVal = this.control.get_ShapeAction(shapeNumber);
            return retVal;
        }
        /// <summary>
        /// Shape number then value, forwarded without checks.
        /// </summary>
        public virtual void set_ShapeAction(int shapeNumber, short pVal) {
            if ((this.control == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("set_ShapeAction", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.control.set_ShapeAction(shapeNumber, pVal);
        }
        /// <summary>
        /// Indexed by mouseMode rather than by a layer or shape, and returned as the control's
        /// short.
        /// </summary>
        public virtual short get_ViewMousePointer(short mouseMode) {
            if ((this.control == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_ViewMousePointer", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            short retVal = this.control.get_ViewMousePointer(mouseMode);
            return retVal;
        }
        /// <summary>
        /// Both shorts are forwarded in order; since they share a type, swapping mouseMode and pVal
        /// still compiles.
        /// </summary>
        public virtual void set_ViewMousePointer(short mouseMode, short pVal) {
            if ((this.control == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("set_ViewMousePointer", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.control.set_ViewMousePointer(mouseMode, pVal);
        }
        /// <summary>
        /// color is a raw uint OLE colour here too, sent in one call together with the on flag and
        /// the grid width and height.
        /// </summary>
        public virtual void GridSet(bool on, double width, double height, uint color) {
            if ((this.control == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GridSet", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.control.GridSet(on, width, height, color);
        }
        /// <summary>
        /// Takes shapeNumber as a short, unlike the int used by the other shape members, so an int
        /// shape number must be cast and only values up to 32767 fit; addFlag is filled with 0.
        /// </summary>
        public virtual bool ImageOpenBitmap(short shapeNumber, string fileName, short style) {
            if ((this.control == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ImageOpenBitmap", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.control.ImageOpenBitmap(shapeNumber, fileName, style, 0);
            return retVal;
        }
        /// <summary>
        /// All four values are forwarded; the 0 supplied by the shorter overload is reached here
        /// only if the caller passes it.
        /// </summary>
        public virtual bool ImageOpenBitmap(short shapeNumber, string fileName, short style, short addFlag) {
            if ((this.control == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ImageOpenBitmap", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.control.ImageOpenBitmap(shapeNumber, fileName, style, addFlag);
            return retVal;
        }
        /// <summary>
        /// All twelve arguments are forwarded in declared order; many are adjacent doubles (pivot,
        /// angle, scale, translate, shear displacement), so a swapped pair still compiles, and
        /// positional order must be kept when calling or editing.
        /// </summary>
        public virtual void LayerTransform(short layerNumber, short transformMode, double pivotX, double pivotY, double angle, double scaleX, double scaleY, double translateX, double translateY, short reflectMode, short shearMode, double shearDisplacement) {
            if ((this.control == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("LayerTransform", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.control.LayerTransform(layerNumber, transformMode, pivotX, pivotY, angle, scaleX, scaleY, translateX, translateY, reflectMode, shearMode, shearDisplacement);
        }
        /// <summary>
        /// Same twelve-argument order as LayerTransform, but the first argument is an int shape
        /// number instead of a short layer number.
        /// </summary>
        public virtual void ShapeTransform(int shapeNumber, short transformMode, double pivotX, double pivotY, double angle, double scaleX, double scaleY, double translateX, double translateY, short reflectMode, short shearMode, double shearDisplacement) {
            if ((this.control == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShapeTransform", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.control.ShapeTransform(shapeNumber, transformMode, pivotX, pivotY, angle, scaleX, scaleY, translateX, translateY, reflectMode, shearMode, shearDisplacement);
        }
        /// <summary>
        /// Returns the control's bool for the layer unchanged; no setter for this value appears
        /// among these members.
        /// </summary>
        public virtual bool get_LayerIsFontBehaviorSet(short layerNumber) {
            if ((this.control == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_LayerIsFontBehaviorSet", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.control.get_LayerIsFontBehaviorSet(layerNumber);
            return retVal;
        }
    }
}
