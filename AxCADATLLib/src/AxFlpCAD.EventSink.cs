/*
 * Wraps a COM CAD control in a WinForms AxHost and carries its events back out as .NET events.
 * Every property accessor and method wrapper first checks that the control interface field is set.
 * It then forwards the call to that interface and returns the result unchanged. The shorter
 * overloads fill in fixed trailing arguments. AttachInterfaces stores the OCX as the IFlpCAD
 * interface, and CreateSink hands that interface to a ConnectionPointCookie together with an
 * AxFlpCADEventMulticaster. Each COM event call on the multicaster becomes an argument object that
 * goes to a RaiseOn method of this class, which invokes the matching handler field. CreateSink
 * depends on AttachInterfaces having run first, because it passes the control field to the cookie.
 */
namespace AxCADATLLib 
{
    using System;
    using System.Security;
    using System.Windows.Forms;
    using System.Runtime.InteropServices;

    public partial class AxFlpCAD : AxHost
    {
        #region Property Access methods

        #region LayerFontScale

        /// <summary>
        /// The layer-indexed property is exposed as a get_/set_ pair of methods, because C# cannot
        /// declare a named property with a parameter. The layer number is a short here, while
        /// get_LayerIsColorSet, LayerSelectShapes and LayerDeselectShapes take an int layer.
        /// </summary>
        public virtual short get_LayerFontScale(short layerNumber) 
        {
            // The control field stays null until AttachInterfaces has stored the OCX interface,
            // and it also stays null if that cast failed. Calling this earlier throws
            // InvalidActiveXStateException with this member's name, instead of a
            // NullReferenceException from the COM call.
            if (control == null) throw new AxHost.InvalidActiveXStateException("get_LayerFontScale", AxHost.ActiveXInvokeKind.MethodInvoke); 
            // layerNumber reaches the COM method without any range check in this wrapper.
            short ret = control.get_LayerFontScale(layerNumber);
            return ret;
        }


        /// <summary>
        /// The value to store is passed as pVal, after the layer index, in the same order the COM
        /// setter takes.
        /// </summary>
        public virtual void set_LayerFontScale(short layerNumber, short pVal) 
        {
            if (control == null) throw new AxHost.InvalidActiveXStateException("set_LayerFontScale", AxHost.ActiveXInvokeKind.MethodInvoke); 
            control.set_LayerFontScale(layerNumber, pVal);
        }

        #endregion

        #region ShapeFontHandle

        /// <summary>
        /// Shape properties are keyed by an int shape number, but the font handle itself is a
        /// short. The FontOpened event carries its fontHandle as the same short type.
        /// </summary>
        public virtual short get_ShapeFontHandle(int shapeNumber) 
        {
            if (control == null) throw new AxHost.InvalidActiveXStateException("get_ShapeFontHandle", AxHost.ActiveXInvokeKind.MethodInvoke); 
            short ret = control.get_ShapeFontHandle(shapeNumber);
            return ret;
        }


        public virtual void set_ShapeFontHandle(int shapeNumber, short pVal) 
        {
            if (control == null) throw new AxHost.InvalidActiveXStateException("set_ShapeFontHandle", AxHost.ActiveXInvokeKind.MethodInvoke); 
            control.set_ShapeFontHandle(shapeNumber, pVal);
        }

        #endregion

        #region ShapeFontOrientation

        /// <summary>
        /// The getter returns the COM value as a short and does not interpret it. The set_
        /// counterpart below passes a short back unchanged.
        /// </summary>
        public virtual short get_ShapeFontOrientation(int shapeNumber) 
        {
            if (control == null) throw new AxHost.InvalidActiveXStateException("get_ShapeFontOrientation", AxHost.ActiveXInvokeKind.MethodInvoke); 
            short ret = control.get_ShapeFontOrientation(shapeNumber);
            return ret;
        }


        public virtual void set_ShapeFontOrientation(int shapeNumber, short pVal) 
        {
            if (control == null) throw new AxHost.InvalidActiveXStateException("set_ShapeFontOrientation", AxHost.ActiveXInvokeKind.MethodInvoke); 
            control.set_ShapeFontOrientation(shapeNumber, pVal);
        }

        #endregion

        #region ShapeFontAlign

        /// <summary>
        /// The getter follows the same keyed pattern as the other shape font properties: an int
        /// shape number in, a short value out.
        /// </summary>
        public virtual short get_ShapeFontAlign(int shapeNumber) 
        {
            if (control == null) throw new AxHost.InvalidActiveXStateException("get_ShapeFontAlign", AxHost.ActiveXInvokeKind.MethodInvoke); 
            short ret = control.get_ShapeFontAlign(shapeNumber);
            return ret;
        }


        public virtual void set_ShapeFontAlign(int shapeNumber, short pVal) 
        {
            if (control == null) throw new AxHost.InvalidActiveXStateException("set_ShapeFontAlign", AxHost.ActiveXInvokeKind.MethodInvoke); 
            control.set_ShapeFontAlign(shapeNumber, pVal);
        }

        #endregion

        #region ShapeFontJustify

        public virtual short get_ShapeFontJustify(int shapeNumber) 
        {
            if (control == null) throw new AxHost.InvalidActiveXStateException("get_ShapeFontJustify", AxHost.ActiveXInvokeKind.MethodInvoke); 
            short ret = control.get_ShapeFontJustify(shapeNumber);
            return ret;
        }

        #endregion

        #endregion

        #region Method Invoke methods

        #region DrawPoint

        /// <summary>
        /// This overload supplies 0 as the layer. DrawPoint(1.5, 2.0) therefore makes exactly the
        /// same COM call as DrawPoint(1.5, 2.0, 0).
        /// </summary>
        public virtual int DrawPoint(double x, double y) 
        {
            if (control == null) throw new AxHost.InvalidActiveXStateException("DrawPoint", AxHost.ActiveXInvokeKind.MethodInvoke); 
            int ret = control.DrawPoint(x, y, 0);
            return ret;
        }

        /// <summary>
        /// The layer is a short here, so a layer number above 32767 cannot be passed through this
        /// overload.
        /// </summary>
        public virtual int DrawPoint(double x, double y, short layerNumber) 
        {
            if (control == null) throw new AxHost.InvalidActiveXStateException("DrawPoint", AxHost.ActiveXInvokeKind.MethodInvoke); 
            int ret = control.DrawPoint(x, y, layerNumber);
            return ret;
        }

        #endregion

        #region WorldZoom

        /// <summary>
        /// This overload supplies 0, 0 as the zoom point. WorldZoom(m, 50) is therefore
        /// indistinguishable from WorldZoom(m, 50, 0, 0), and a caller cannot tell "no point" apart
        /// from the origin.
        /// </summary>
        public virtual bool WorldZoom(short mode, double percentage) 
        {
            if (control == null) throw new AxHost.InvalidActiveXStateException("WorldZoom", AxHost.ActiveXInvokeKind.MethodInvoke); 
            bool ret = control.WorldZoom(mode, percentage, 0, 0);
            return ret;
        }
        public virtual bool WorldZoom(short mode, double percentage, double zoomPointX
                                     ,double zoomPointY) 
        {
            if (control == null) throw new AxHost.InvalidActiveXStateException("WorldZoom", AxHost.ActiveXInvokeKind.MethodInvoke); 
            bool ret = control.WorldZoom(mode, percentage, zoomPointX, zoomPointY);
            return ret;
        }

        #endregion

        #region DrawTwoPointEllipse

        /// <summary>
        /// The two corner points are forwarded in the order x1, y1, x2, y2, with 0 supplied as the
        /// layer, as in the other drawing overloads.
        /// </summary>
        public virtual int DrawTwoPointEllipse(double x1, double y1, double x2, double y2) 
        {
            if (control == null) throw new AxHost.InvalidActiveXStateException("DrawTwoPointEllipse", AxHost.ActiveXInvokeKind.MethodInvoke); 
            int ret = control.DrawTwoPointEllipse(x1, y1, x2, y2, 0);
            return ret;
        }

        public virtual int DrawTwoPointEllipse(double x1, double y1, double x2, double y2
                                              ,short layerNumber) 
        {
            if (control == null) throw new AxHost.InvalidActiveXStateException("DrawTwoPointEllipse", AxHost.ActiveXInvokeKind.MethodInvoke); 
            int ret = control.DrawTwoPointEllipse(x1, y1, x2, y2, layerNumber);
            return ret;
        }

        #endregion

        #region ShapeSetNumber

        /// <summary>
        /// Both numbers go to the COM method unchanged. Only its bool result reports whether the
        /// renumbering took place. Any shape number the caller has stored for the old value is not
        /// updated by this wrapper.
        /// </summary>
        public virtual bool ShapeSetNumber(int currentShapeNumber, int newShapeNumber) 
        {
            if (control == null) throw new AxHost.InvalidActiveXStateException("ShapeSetNumber", AxHost.ActiveXInvokeKind.MethodInvoke); 
            bool ret = control.ShapeSetNumber(currentShapeNumber, newShapeNumber);
            return ret;
        }

        #endregion

        #region LayerSelectShapes

        /// <summary>
        /// The add flag is forwarded as given. Its effect on shapes that are already selected is
        /// decided by the COM control.
        /// </summary>
        public virtual bool LayerSelectShapes(int layerNumber, bool add) 
        {
            if (control == null) throw new AxHost.InvalidActiveXStateException("LayerSelectShapes", AxHost.ActiveXInvokeKind.MethodInvoke); 
            bool ret = control.LayerSelectShapes(layerNumber, add);
            return ret;
        }

        #endregion

        #region LayerDeselectShapes

        /// <summary>
        /// Takes an int layer, unlike the drawing overloads, which take a short layer.
        /// </summary>
        public virtual bool LayerDeselectShapes(int layerNumber) 
        {
            if (control == null) throw new AxHost.InvalidActiveXStateException("LayerDeselectShapes", AxHost.ActiveXInvokeKind.MethodInvoke); 
            bool ret = control.LayerDeselectShapes(layerNumber);
            return ret;
        }

        #endregion

        #region ShapeDeselect

        public virtual bool ShapeDeselect(int shapeNumber) 
        {
            if (control == null) throw new AxHost.InvalidActiveXStateException("ShapeDeselect", AxHost.ActiveXInvokeKind.MethodInvoke); 
            bool ret = control.ShapeDeselect(shapeNumber);
            return ret;
        }

        #endregion

        #region CadSelectShapes

        /// <summary>
        /// Takes no arguments and applies to the whole drawing. The COM method's bool result is
        /// returned unchanged.
        /// </summary>
        public virtual bool CadSelectShapes() 
        {
            if (control == null) throw new AxHost.InvalidActiveXStateException("CadSelectShapes", AxHost.ActiveXInvokeKind.MethodInvoke); 
            bool ret = control.CadSelectShapes();
            return ret;
        }

        #endregion

        #region CadDeselectShapes

        public virtual bool CadDeselectShapes() 
        {
            if (control == null) throw new AxHost.InvalidActiveXStateException("CadDeselectShapes", AxHost.ActiveXInvokeKind.MethodInvoke); 
            bool ret = control.CadDeselectShapes();
            return ret;
        }

        #endregion

        #region LayerIsColorSet

        /// <summary>
        /// This value is read-only; there is no set_ pair. To change it, use LayerColorReset below.
        /// </summary>
        public virtual bool get_LayerIsColorSet(int layerNumber) 
        {
            if (control == null) throw new AxHost.InvalidActiveXStateException("get_LayerIsColorSet", AxHost.ActiveXInvokeKind.MethodInvoke); 
            bool ret = control.get_LayerIsColorSet(layerNumber);
            return ret;
        }

        #endregion

        #region LayerColorReset

        /// <summary>
        /// Returns nothing, so a caller cannot see through this wrapper whether the reset had any
        /// effect.
        /// </summary>
        public virtual void LayerColorReset(int layerNumber) 
        {
            if (control == null) throw new AxHost.InvalidActiveXStateException("LayerColorReset", AxHost.ActiveXInvokeKind.MethodInvoke); 
            control.LayerColorReset(layerNumber);
        }

        #endregion

        #region Refresh

        /// <summary>
        /// This is declared virtual without override, so it hides Control.Refresh rather than
        /// replacing it. A call through a Control or AxHost reference runs the base-class Refresh,
        /// and only a call through an AxFlpCAD reference reaches the COM control.
        /// </summary>
        public virtual void Refresh() 
        {
            if (control == null) throw new AxHost.InvalidActiveXStateException("Refresh", AxHost.ActiveXInvokeKind.MethodInvoke); 
            control.Refresh();
        }

        #endregion

        #region AboutBox

        /// <summary>
        /// Forwards straight to the COM AboutBox. No arguments are passed and no result is
        /// returned.
        /// </summary>
        public virtual void AboutBox() 
        {
            if (control == null) throw new AxHost.InvalidActiveXStateException("AboutBox", AxHost.ActiveXInvokeKind.MethodInvoke); 
            control.AboutBox();
        }

        #endregion

        #region ShapeType

        /// <summary>
        /// The shape type comes back as a short. The DrawBegin, DrawEnd, ShapeNumberAdded and
        /// ShapeNumberSelected events report their shapeType with this same type.
        /// </summary>
        public virtual short get_ShapeType(int shapeNumber) 
        {
            if (control == null) throw new AxHost.InvalidActiveXStateException("get_ShapeType", AxHost.ActiveXInvokeKind.MethodInvoke); 
            short ret = control.get_ShapeType(shapeNumber);
            return ret;
        }

        #endregion

        #region ViewDialogShow

        /// <summary>
        /// dialogType and dialogData are forwarded unchanged. The bool result comes straight from
        /// the COM method.
        /// </summary>
        public virtual bool ViewDialogShow(short dialogType, int dialogData) 
        {
            if (control == null) throw new AxHost.InvalidActiveXStateException("ViewDialogShow", AxHost.ActiveXInvokeKind.MethodInvoke); 
            bool ret = control.ViewDialogShow(dialogType, dialogData);
            return ret;
        }

        #endregion

        #region ViewMouseIconAdd

        /// <summary>
        /// The file name is marshalled as a string to the COM method, and the short it returns is
        /// passed back unchanged. This wrapper does not check whether the file exists.
        /// </summary>
        public virtual short ViewMouseIconAdd(string fileName) 
        {
            if (control == null) throw new AxHost.InvalidActiveXStateException("ViewMouseIconAdd", AxHost.ActiveXInvokeKind.MethodInvoke); 
            short ret = control.ViewMouseIconAdd(fileName);
            return ret;
        }

        #endregion

        #region ShapeTextOrientation

        /// <summary>
        /// This is a separate property from ShapeFontOrientation. It is read and written through
        /// its own COM getter and setter.
        /// </summary>
        public virtual short get_ShapeTextOrientation(int shapeNumber) 
        {
            if (control == null) throw new AxHost.InvalidActiveXStateException("get_ShapeTextOrientation", AxHost.ActiveXInvokeKind.MethodInvoke); 
            short ret = control.get_ShapeTextOrientation(shapeNumber);
            return ret;
        }


        public virtual void set_ShapeTextOrientation(int shapeNumber, short pVal) 
        {
            if (control == null) throw new AxHost.InvalidActiveXStateException("set_ShapeTextOrientation", AxHost.ActiveXInvokeKind.MethodInvoke); 
            control.set_ShapeTextOrientation(shapeNumber, pVal);
        }

        #endregion

        #region ShapeIsSelected

        /// <summary>
        /// Read-only view of one shape's selection state. It can be compared before and after
        /// ShapeDeselect or LayerSelectShapes.
        /// </summary>
        public virtual bool get_ShapeIsSelected(int shapeNumber) 
        {
            if (control == null) throw new AxHost.InvalidActiveXStateException("get_ShapeIsSelected", AxHost.ActiveXInvokeKind.MethodInvoke); 
            bool ret = control.get_ShapeIsSelected(shapeNumber);
            return ret;
        }

        #endregion

        #region DrawCircle

        /// <summary>
        /// Like the other short drawing overloads, this passes 0 as the layer. DrawCircle(0, 0, 5)
        /// equals DrawCircle(0, 0, 5, 0).
        /// </summary>
        public virtual int DrawCircle(double centerX, double centerY, double radius) 
        {
            if (control == null) throw new AxHost.InvalidActiveXStateException("DrawCircle", AxHost.ActiveXInvokeKind.MethodInvoke); 
            int ret = control.DrawCircle(centerX, centerY, radius, 0);
            return ret;
        }

        public virtual int DrawCircle(double centerX, double centerY, double radius, short layerNumber) 
        {
            if (control == null) throw new AxHost.InvalidActiveXStateException("DrawCircle", AxHost.ActiveXInvokeKind.MethodInvoke); 
            int ret = control.DrawCircle(centerX, centerY, radius, layerNumber);
            return ret;
        }

        #endregion

        #region DrawThreePointArc

        /// <summary>
        /// The points are forwarded in the fixed order start, curve, end, with 0 as the layer.
        /// Swapping the start and end arguments changes the call made to COM.
        /// </summary>
        public virtual int DrawThreePointArc(double startX, double startY, double curveX
                                            ,double curveY, double endX, double endY) 
        {
            if (control == null) throw new AxHost.InvalidActiveXStateException("DrawThreePointArc", AxHost.ActiveXInvokeKind.MethodInvoke); 
            int ret = control.DrawThreePointArc(startX, startY, curveX, curveY, endX, endY, 0);
            return ret;
        }
        public virtual int DrawThreePointArc(double startX, double startY, double curveX
                                            ,double curveY, double endX, double endY
                                            ,short layerNumber) 
        {
            if (control == null) throw new AxHost.InvalidActiveXStateException("DrawThreePointArc", AxHost.ActiveXInvokeKind.MethodInvoke); 
            int ret = control.DrawThreePointArc(startX, startY, curveX, curveY, endX, endY
                                           ,layerNumber);
            return ret;
        }

        #endregion

        #region MetafileToClipboard

        /// <summary>
        /// MetafileToClipboard and MetafileSave sit together in this region. Both take the COM
        /// control's bool result as their only report of success.
        /// </summary>
        public virtual bool MetafileToClipboard() 
        {
            if (control == null) throw new AxHost.InvalidActiveXStateException("MetafileToClipboard", AxHost.ActiveXInvokeKind.MethodInvoke); 
            bool ret = control.MetafileToClipboard();
            return ret;
        }

        /// <summary>
        /// The path string is forwarded as given. Any failure is reported only through the returned
        /// bool, unless the COM call itself throws.
        /// </summary>
        public virtual bool MetafileSave(string fileName) 
        {
            if (control == null) throw new AxHost.InvalidActiveXStateException("MetafileSave", AxHost.ActiveXInvokeKind.MethodInvoke); 
            bool ret = control.MetafileSave(fileName);
            return ret;
        }

        #endregion

        #region ShapeIntersectPoints

        /// <summary>
        /// The result arrives as a COM VARIANT marshalled to object, so callers must cast it
        /// themselves. This overload passes -1 as the layer, not the 0 used by the drawing
        /// overloads, so ShapeIntersectPoints(7) equals ShapeIntersectPoints(7, -1).
        /// </summary>
        public virtual object ShapeIntersectPoints(int shapeNumber) 
        {
            if (control == null) throw new AxHost.InvalidActiveXStateException("ShapeIntersectPoints", AxHost.ActiveXInvokeKind.MethodInvoke); 
            object ret = control.ShapeIntersectPoints(shapeNumber, -1);
            return ret;
        }
        public virtual object ShapeIntersectPoints(int shapeNumber, short layerNumber) 
        {
            if (control == null) throw new AxHost.InvalidActiveXStateException("ShapeIntersectPoints", AxHost.ActiveXInvokeKind.MethodInvoke); 
            object ret = control.ShapeIntersectPoints(shapeNumber, layerNumber);
            return ret;
        }

        #endregion

        #region ShapeConvert

        /// <summary>
        /// This overload supplies 0 for the mode and 0.0 for the value. ShapeConvert(n, t)
        /// therefore equals ShapeConvert(n, t, 0, 0).
        /// </summary>
        public virtual bool ShapeConvert(int shapeNumber, short convertShapeType) 
        {
            if (control == null) throw new AxHost.InvalidActiveXStateException("ShapeConvert", AxHost.ActiveXInvokeKind.MethodInvoke); 
            bool ret = control.ShapeConvert(shapeNumber, convertShapeType, 0, 0);
            return ret;
        }
        public virtual bool ShapeConvert(int shapeNumber, short convertShapeType, short convertMode
                                        ,double convertValue) 
        {
            if (control == null) throw new AxHost.InvalidActiveXStateException("ShapeConvert", AxHost.ActiveXInvokeKind.MethodInvoke); 
            bool ret = control.ShapeConvert(shapeNumber, convertShapeType, convertMode, convertValue);
            return ret;
        }

        #endregion
        #endregion

        #region Sink creation/removal

        /// <summary>
        /// Builds the multicaster bound to this instance, then connects it to the control's
        /// connection point for the _CADEvents interface. Any exception is discarded. If control is
        /// null or the connection fails, no cookie is stored and no COM events reach the handlers.
        /// </summary>
        protected override void CreateSink() 
        {
            try 
            {
                eventMulticaster = new AxFlpCADEventMulticaster(this);
                // typeof(_CADEvents) picks the connection point, and the multicaster implements
                // that interface, so the COM control can call it. The cookie must be kept for
                // DetachSink to disconnect later.
                cookie = new ConnectionPointCookie(control, eventMulticaster, typeof(CADATLLib._CADEvents));
            }
            catch (Exception) 
            {
            }
        }
        /// <summary>
        /// Disconnect releases the connection that CreateSink made, after which the COM control
        /// stops calling the multicaster. Every exception is caught, including the one raised when
        /// CreateSink never stored a cookie.
        /// </summary>
        protected override void DetachSink() 
        {
            try 
            {
                cookie.Disconnect();
            }
            catch (Exception) 
            {
            }
        }
        #endregion

        #region Interface initialization

        /// <summary>
        /// GetOcx returns the underlying ActiveX object, and the cast stores it as the IFlpCAD
        /// interface that every wrapper uses. If the cast throws, the exception is discarded and
        /// control stays null. Every wrapper then throws InvalidActiveXStateException.
        /// </summary>
        protected  override void AttachInterfaces() 
        {
            try 
            {
                // CreateSink reads this field, so it must be assigned before the sink is created
                // for events to connect.
                control = (CADATLLib.IFlpCAD)GetOcx();
            }
            catch (Exception) 
            {
            }
        }
        #endregion

        #region Events raised by 'manually' implemented connection point.

        /// <summary>
        /// Each RaiseOn method invokes its handler field only when it is non-null. An event that
        /// arrives with no subscriber is simply dropped. The sender is whatever the multicaster
        /// passes, which is always the AxFlpCAD instance.
        /// </summary>
        internal void RaiseOnDrawBegin(object sender, _CADEvents_DrawBeginEvent e) 
        {
            if (drawBeginHandler != null)
                drawBeginHandler(sender, e);
        }
        internal void RaiseOnDrawEnd(object sender, _CADEvents_DrawEndEvent e) 
        {
            if (drawEndHandler != null)
                drawEndHandler(sender, e);
        }
        internal void RaiseOnDrawRadius(object sender, _CADEvents_DrawRadiusEvent e) 
        {
            if (drawRadiusHandler != null)
                drawRadiusHandler(sender, e);
        }
        /// <summary>
        /// This argument type has no _CADEvents_ prefix, and neither do those for
        /// ShapeNumberSelected and the four World mouse and rectangle events. Their handler types
        /// are not the delegates declared beside the prefixed argument classes.
        /// </summary>
        internal void RaiseOnShapeNumberDeleted(object sender, ShapeNumberDeletedEvent e) 
        {
            if (shapeNumberDeletedHandler != null)
                shapeNumberDeletedHandler(sender, e);
        }
        internal void RaiseOnFontOpened(object sender, _CADEvents_FontOpenedEvent e) 
        {
            if (fontOpenedHandler != null)
                fontOpenedHandler(sender, e);
        }
        internal void RaiseOnPictureEntry(object sender, _CADEvents_PictureEntryEvent e) 
        {
            if (pictureEntryHandler != null)
                pictureEntryHandler(sender, e);
        }
        internal void RaiseOnShapeNumberAdded(object sender, _CADEvents_ShapeNumberAddedEvent e) 
        {
            if (shapeNumberAddedHandler != null)
                shapeNumberAddedHandler(sender, e);
        }
        internal void RaiseOnShapeNumberSelected(object sender, ShapeNumberSelectedEvent e) 
        {
            if (shapeNumberSelectedHandler != null)
                shapeNumberSelectedHandler(sender, e);
        }
        /// <summary>
        /// All handlers registered on the field run in order with the same argument object. A
        /// handler that changes e.x changes what later handlers see.
        /// </summary>
        internal void RaiseOnWorldMouseDown(object sender, WorldMouseDownEvent e) 
        {
            if (worldMouseDownHandler != null)
                worldMouseDownHandler(sender, e);
        }
        internal void RaiseOnWorldMouseMove(object sender, WorldMouseMoveEvent e) 
        {
            if (worldMouseMoveHandler != null)
                worldMouseMoveHandler(sender, e);
        }
        internal void RaiseOnWorldMouseUp(object sender, WorldMouseUpEvent e) 
        {
            if (worldMouseUpHandler != null)
                worldMouseUpHandler(sender, e);
        }
        internal void RaiseOnWorldMouseSnap(object sender, WorldMouseSnapEvent e) 
        {
            if (worldMouseSnapHandler != null)
                worldMouseSnapHandler(sender, e);
        }
        internal void RaiseOnWorldRectPos(object sender, WorldRectPosEvent e) 
        {
            if (worldRectPosHandler != null)
                worldRectPosHandler(sender, e);
        }
        /// <summary>
        /// The .NET event name differs from the COM name Click. The Event suffix keeps it separate
        /// from Control.Click on the host.
        /// </summary>
        internal void RaiseOnClickEvent(object sender, _CADEvents_ClickEvent e) 
        {
            if (clickHandler != null)
                clickHandler(sender, e);
        }
        internal void RaiseOnDblClick(object sender, _CADEvents_DblClickEvent e) 
        {
            if (dblClickHandler != null)
                dblClickHandler(sender, e);
        }
        /// <summary>
        /// The glue, snap and unglue events each carry two shape numbers and two short sticky-point
        /// values. Those values are passed through without interpretation.
        /// </summary>
        internal void RaiseOnFlowGlue(object sender, _CADEvents_FlowGlueEvent e) 
        {
            if (flowGlueHandler != null)
                flowGlueHandler(sender, e);
        }
        internal void RaiseOnFlowSnap(object sender, _CADEvents_FlowSnapEvent e) 
        {
            if (flowSnapHandler != null)
                flowSnapHandler(sender, e);
        }
        internal void RaiseOnFlowUnglue(object sender, _CADEvents_FlowUnglueEvent e) 
        {
            if (flowUnglueHandler != null)
                flowUnglueHandler(sender, e);
        }
        #endregion
    }

    /// <summary>
    /// With ClassInterfaceType.None, COM sees only the interfaces this class implements, which here
    /// is _CADEvents, the interface the connection point calls.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public class AxFlpCADEventMulticaster : CADATLLib._CADEvents
    {
        /// <summary>
        /// This is set once by the constructor and is used by every callback. Each callback
        /// dereferences it without a check, so it must not be null.
        /// </summary>
        AxFlpCAD parent;

        public AxFlpCADEventMulticaster(AxFlpCAD parent) 
        {
            this.parent = parent;
        }

        /// <summary>
        /// Every callback follows the same two steps. It copies the COM parameters into a new
        /// argument object, then passes parent as both the target and the sender. Handlers
        /// therefore receive the AxFlpCAD control as sender, not this multicaster.
        /// </summary>
        public virtual void DrawBegin(System.Int16 shapeType, System.Double x, System.Double y)
        {
            _CADEvents_DrawBeginEvent e = new _CADEvents_DrawBeginEvent(shapeType, x, y);
            parent.RaiseOnDrawBegin(parent,e);
        }

        public virtual void DrawEnd(System.Int16 shapeType, System.Double x, System.Double y)
        {
            _CADEvents_DrawEndEvent e = new _CADEvents_DrawEndEvent(shapeType, x, y);
            parent.RaiseOnDrawEnd(parent,e);
        }

        public virtual void DrawRadius(System.Double x, System.Double y)
        {
            _CADEvents_DrawRadiusEvent e = new _CADEvents_DrawRadiusEvent(x, y);
            parent.RaiseOnDrawRadius(parent,e);
        }

        /// <summary>
        /// The int shape number is wrapped as it arrives, and the argument object is not read again
        /// after raising. Any change a handler makes to it is never returned to COM.
        /// </summary>
        public virtual void ShapeNumberDeleted(System.Int32 shapeNumber)
        {
            ShapeNumberDeletedEvent e = new ShapeNumberDeletedEvent(shapeNumber);
            parent.RaiseOnShapeNumberDeleted(parent,e);
        }

        public virtual void FontOpened(System.Int16 fontHandle)
        {
            _CADEvents_FontOpenedEvent e = new _CADEvents_FontOpenedEvent(fontHandle);
            parent.RaiseOnFontOpened(parent,e);
        }

        public virtual void PictureEntry(System.Int32 shapeNumber)
        {
            _CADEvents_PictureEntryEvent e = new _CADEvents_PictureEntryEvent(shapeNumber);
            parent.RaiseOnPictureEntry(parent,e);
        }

        public virtual void ShapeNumberAdded(System.Int16 shapeType, System.Int32 shapeNumber)
        {
            _CADEvents_ShapeNumberAddedEvent e = new _CADEvents_ShapeNumberAddedEvent(shapeType, shapeNumber);
            parent.RaiseOnShapeNumberAdded(parent,e);
        }

        public virtual void ShapeNumberSelected(System.Int16 shapeType, System.Int32 shapeNumber)
        {
            ShapeNumberSelectedEvent e = new ShapeNumberSelectedEvent(shapeType, shapeNumber);
            parent.RaiseOnShapeNumberSelected(parent,e);
        }

        /// <summary>
        /// The parameters are copied in the order button, shift, action, x, y, which matches the
        /// WorldMouseDownEvent constructor. Reordering either side would swap the values that
        /// handlers read.
        /// </summary>
        public virtual void WorldMouseDown(System.Int16 button, System.Int16 shift, System.Int16 action, System.Double x, System.Double y)
        {
            WorldMouseDownEvent e = new WorldMouseDownEvent(button, shift, action, x, y);
            parent.RaiseOnWorldMouseDown(parent,e);
        }

        /// <summary>
        /// magnitude and angle are passed through as the COM control computed them; nothing is
        /// derived here.
        /// </summary>
        public virtual void WorldMouseMove(System.Int16 shift, System.Double x, System.Double y, System.Double magnitude, System.Double angle)
        {
            WorldMouseMoveEvent e = new WorldMouseMoveEvent(shift, x, y, magnitude, angle);
            parent.RaiseOnWorldMouseMove(parent,e);
        }

        /// <summary>
        /// Unlike WorldMouseDown, this callback has no action parameter, so its argument object
        /// holds only button, shift, x and y.
        /// </summary>
        public virtual void WorldMouseUp(System.Int16 button, System.Int16 shift, System.Double x, System.Double y)
        {
            WorldMouseUpEvent e = new WorldMouseUpEvent(button, shift, x, y);
            parent.RaiseOnWorldMouseUp(parent,e);
        }

        public virtual void WorldMouseSnap(System.Int16 action, System.Double x, System.Double y)
        {
            WorldMouseSnapEvent e = new WorldMouseSnapEvent(action, x, y);
            parent.RaiseOnWorldMouseSnap(parent,e);
        }

        public virtual void WorldRectPos(System.Double startX, System.Double startY, System.Double endX, System.Double endY)
        {
            WorldRectPosEvent e = new WorldRectPosEvent(startX, startY, endX, endY);
            parent.RaiseOnWorldRectPos(parent,e);
        }

        /// <summary>
        /// This routes to RaiseOnClickEvent, whose name differs from the COM method name Click.
        /// </summary>
        public virtual void Click(System.Double x, System.Double y)
        {
            _CADEvents_ClickEvent e = new _CADEvents_ClickEvent(x, y);
            parent.RaiseOnClickEvent(parent,e);
        }

        public virtual void DblClick(System.Double x, System.Double y)
        {
            _CADEvents_DblClickEvent e = new _CADEvents_DblClickEvent(x, y);
            parent.RaiseOnDblClick(parent,e);
        }

        /// <summary>
        /// The male shape and point come first and the female shape and point second. This order is
        /// kept unchanged into _CADEvents_FlowGlueEvent.
        /// </summary>
        public virtual void FlowGlue(System.Int32 shapeWithMale, System.Int16 maleStickyPoint, System.Int32 shapeWithFemale, System.Int16 femaleStickyPoint)
        {
            _CADEvents_FlowGlueEvent e = new _CADEvents_FlowGlueEvent(shapeWithMale, maleStickyPoint, shapeWithFemale, femaleStickyPoint);
            parent.RaiseOnFlowGlue(parent,e);
        }

        /// <summary>
        /// The moving shape's number and sticky point are placed before those of the shape it
        /// snapped to.
        /// </summary>
        public virtual void FlowSnap(System.Int32 movingShapeNumber, System.Int16 movingStickyPoint, System.Int32 snappedToShapeNumber, System.Int16 snappedToStickyPoint)
        {
            _CADEvents_FlowSnapEvent e = new _CADEvents_FlowSnapEvent(movingShapeNumber, movingStickyPoint, snappedToShapeNumber, snappedToStickyPoint);
            parent.RaiseOnFlowSnap(parent,e);
        }

        /// <summary>
        /// This has the same parameter layout as FlowGlue but raises a separate argument type and
        /// handler.
        /// </summary>
        public virtual void FlowUnglue(System.Int32 shapeWithMale, System.Int16 maleStickyPoint, System.Int32 shapeWithFemale, System.Int16 femaleStickyPoint)
        {
            _CADEvents_FlowUnglueEvent e = new _CADEvents_FlowUnglueEvent(shapeWithMale, maleStickyPoint, shapeWithFemale, femaleStickyPoint);
            parent.RaiseOnFlowUnglue(parent,e);
        }
    }
}
