namespace AxCADATLLib
{
    public partial class AxFlpCAD : System.Windows.Forms.AxHost
    {
        
        /// <summary>
        /// Returns event when the area in the World that the control is displaying changes
        /// </summary>
        public event WorldRectPosEventHandler WorldRectPos
        {
            // The Synchronized attribute makes the add and remove accessors lock on this instance,
            // so concurrent subscribers cannot lose each other's handlers during the read, combine
            // and write of the field.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                // Delegate.Combine accepts a null first argument, so the first subscriber needs no
                // special case. Adding the same handler twice makes it run twice per event.
                this.worldRectPosHandler = ((WorldRectPosEventHandler)(System.Delegate.Combine(this.worldRectPosHandler, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                // Delegate.Remove removes the last matching occurrence and leaves the field
                // unchanged if the handler was never added. When the last handler is removed the
                // field becomes null, so code that raises the event must check for null.
                this.worldRectPosHandler = ((WorldRectPosEventHandler)(System.Delegate.Remove(this.worldRectPosHandler, value)));
            }
        }
        
        /// <summary>
        /// Returns event when mouse clicks on a shape
        /// </summary>
        public event _CADEvents_ClickEventHandler ClickEvent
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                // Same locking and combine rules as the WorldRectPos event. A duplicate
                // subscription runs the handler once per add.
                this.clickHandler = ((_CADEvents_ClickEventHandler)(System.Delegate.Combine(this.clickHandler, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                // Removing an unknown handler has no effect. Removing the only handler sets the
                // field to null.
                this.clickHandler = ((_CADEvents_ClickEventHandler)(System.Delegate.Remove(this.clickHandler, value)));
            }
        }
        
        /// <summary>
        /// Returns when mouse double clicks on a shape/layer
        /// </summary>
        public event _CADEvents_DblClickEventHandler DblClick
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                // Same locking and combine rules as the other events.
                this.dblClickHandler = ((_CADEvents_DblClickEventHandler)(System.Delegate.Combine(this.dblClickHandler, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                this.dblClickHandler = ((_CADEvents_DblClickEventHandler)(System.Delegate.Remove(this.dblClickHandler, value)));
            }
        }
        
        /// <summary>
        /// Returns users type of shape being glued
        /// </summary>
        public event _CADEvents_FlowGlueEventHandler FlowGlue
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                // Same locking and combine rules as the other events.
                this.flowGlueHandler = ((_CADEvents_FlowGlueEventHandler)(System.Delegate.Combine(this.flowGlueHandler, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                this.flowGlueHandler = ((_CADEvents_FlowGlueEventHandler)(System.Delegate.Remove(this.flowGlueHandler, value)));
            }
        }
        
        /// <summary>
        /// Returns when users type of shape being snapped
        /// </summary>
        public event _CADEvents_FlowSnapEventHandler FlowSnap
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                // Same locking and combine rules as the other events.
                this.flowSnapHandler = ((_CADEvents_FlowSnapEventHandler)(System.Delegate.Combine(this.flowSnapHandler, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                this.flowSnapHandler = ((_CADEvents_FlowSnapEventHandler)(System.Delegate.Remove(this.flowSnapHandler, value)));
            }
        }
        
        /// <summary>
        /// Returns users type of shape being unglued
        /// </summary>
        public event _CADEvents_FlowUnglueEventHandler FlowUnglue
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                // Same locking and combine rules as the other events.
                this.flowUnglueHandler = ((_CADEvents_FlowUnglueEventHandler)(System.Delegate.Combine(this.flowUnglueHandler, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                this.flowUnglueHandler = ((_CADEvents_FlowUnglueEventHandler)(System.Delegate.Remove(this.flowUnglueHandler, value)));
            }
        }
        
        /// <summary>
        /// Calculates new coordinates for all the shapes on a layer as if they were in a mirror to simulate flipping all the shapes at once
        /// </summary>
        public virtual void LayerReflect(short layerNumber, short mode, double x, double y)
        {
            // Every member of this class first checks that the underlying ActiveX control exists.
            // Before the control is created, or after it is released, calls throw
            // InvalidActiveXStateException naming the member and the invoke kind instead of a
            // NullReferenceException.
            if ((this.control == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("LayerReflect", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.control.LayerReflect(layerNumber, mode, x, y);
        }
        
        /// <summary>
        /// Move all the shapes on a layer at once along the x and the y world plane
        /// </summary>
        public virtual void LayerTranslate(short layerNumber, double deltaX, double deltaY)
        {
            if ((this.control == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("LayerTranslate", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.control.LayerTranslate(layerNumber, deltaX, deltaY);
        }
        
        /// <summary>
        /// Makes all the shapes on a layer slant by the given displacement all at once
        /// </summary>
        public virtual void LayerShear(short layerNumber, short mode, double displacement)
        {
            if ((this.control == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("LayerShear", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.control.LayerShear(layerNumber, mode, displacement);
        }
        
        /// <summary>
        /// Change the size of all the shapes on a layer uniformily
        /// </summary>
        public virtual void LayerScale(short layerNumber, double x, double y, double factorX, double factorY)
        {
            if ((this.control == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("LayerScale", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.control.LayerScale(layerNumber, x, y, factorX, factorY);
        }
        
        /// <summary>
        /// Reads shapes from a DXF file
        /// </summary>
        public virtual bool DXFLoad(string fileName)
        {
            if ((this.control == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DXFLoad", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool _ret = this.control.DXFLoad(fileName);
            return _ret;
        }
        
        /// <summary>
        /// Saves shapes into a DXF file
        /// </summary>
        public virtual bool DXFSave(string fileName)
        {
            if ((this.control == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DXFSave", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool _ret = this.control.DXFSave(fileName);
            return _ret;
        }
        
        /// <summary>
        /// Swaps the zorder of a shape up or down so it hides or unhides what shape is drawn lower or higher
        /// </summary>
        public virtual void ShapeZOrderJump(int shapeNumber, int levels)
        {
            if ((this.control == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShapeZOrderJump", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.control.ShapeZOrderJump(shapeNumber, levels);
        }
        
        /// <summary>
        /// Indexed COM property exposed as a get_/set_ method pair, because C# has no named indexed
        /// properties. Reads the z-order for one shape number.
        /// </summary>
        public virtual int get_ShapeZOrder(int shapeNumber)
        {
            if ((this.control == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_ShapeZOrder", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int _ret = this.control.get_ShapeZOrder(shapeNumber);
            return _ret;
        }

        /// <summary>
        /// Setter half of the indexed ShapeZOrder property. The value is passed through without
        /// range checks.
        /// </summary>
        public virtual void set_ShapeZOrder(int shapeNumber, int pVal)
        {
            if ((this.control == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("set_ShapeZOrder", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.control.set_ShapeZOrder(shapeNumber, pVal);
        }

        /// <summary>
        /// Point indices used by the ShapePoint members are short, so a shape's point count is
        /// limited to the short range by this signature.
        /// </summary>
        public virtual short get_ShapePointCount(int shapeNumber)
        {
            if ((this.control == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_ShapePointCount", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            short _ret = this.control.get_ShapePointCount(shapeNumber);
            return _ret;
        }
        
        /// <summary>
        /// Copies shapes on layer to another
        /// </summary>
        public virtual bool LayerCopy(short origin, short destination, bool createIfNotExist)
        {
            if ((this.control == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("LayerCopy", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The destination layer is only created when createIfNotExist is true. The bool result
            // reports the control's success flag.
            bool _ret = this.control.LayerCopy(origin, destination, createIfNotExist);
            return _ret;
        }
        
        /// <summary>
        /// Returns the number of the point of the shape that is nearest to the given coordinates
        /// </summary>
        public virtual short ShapePointGetNearest(int shapeNumber, double x, double y)
        {
            if ((this.control == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShapePointGetNearest", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            short _ret = this.control.ShapePointGetNearest(shapeNumber, x, y);
            return _ret;
        }
        
        /// <summary>
        /// Gets the text associated with a shape (used by Text shape type mostly)
        /// </summary>
        public virtual string get_ShapeText(int shapeNumber)
        {
            if ((this.control == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_ShapeText", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string _ret = this.control.get_ShapeText(shapeNumber);
            return _ret;
        }
        
        /// <summary>
        /// Sets the text associated with a shape (used by Text shape type mostly)
        /// </summary>
        public virtual void set_ShapeText(int shapeNumber, string pVal)
        {
            if ((this.control == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("set_ShapeText", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.control.set_ShapeText(shapeNumber, pVal);
        }
        
        /// <summary>
        /// Returns the x coordinate of a particular point in a shape
        /// </summary>
        public virtual double ShapePointGetX(int shapeNumber, short point)
        {
            if ((this.control == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShapePointGetX", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            double _ret = this.control.ShapePointGetX(shapeNumber, point);
            return _ret;
        }
        
        /// <summary>
        /// Returns the y coordinate of a particular point in a shape
        /// </summary>
        public virtual double ShapePointGetY(int shapeNumber, short point)
        {
            if ((this.control == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShapePointGetY", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            double _ret = this.control.ShapePointGetY(shapeNumber, point);
            return _ret;
        }
        
        /// <summary>
        /// Sets the x coordinate of a particular point in a shape
        /// </summary>
        public virtual void ShapePointSetX(int shapeNumber, short point, double x)
        {
            if ((this.control == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShapePointSetX", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.control.ShapePointSetX(shapeNumber, point, x);
        }
        
        /// <summary>
        /// Sets the y coordinate of a particular point in a shape
        /// </summary>
        public virtual void ShapePointSetY(int shapeNumber, short point, double y)
        {
            if ((this.control == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShapePointSetY", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.control.ShapePointSetY(shapeNumber, point, y);
        }
        
        /// <summary>
        /// Used to set both the x and y axis of a particular point in a shape
        /// </summary>
        public virtual void ShapePointSet(int shapeNumber, short point, double x, double y)
        {
            if ((this.control == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShapePointSet", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.control.ShapePointSet(shapeNumber, point, x, y);
        }
        
        /// <summary>
        /// Saves the image to a bitmap (.bmp) with the specified file name
        /// </summary>
        public virtual bool ImageToBitmap(string fileName, short width, short height)
        {
            if ((this.control == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ImageToBitmap", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // This overload passes 0 for both the bit depth and the DPI. Whatever the control does
            // with zero values is what callers of the three-argument form get.
            bool _ret = this.control.ImageToBitmap(fileName, width, height, 0, 0);
            return _ret;
        }
        
        /// <summary>
        /// Saves the image to a bitmap (.bmp) with the specified file name, bit depth and DPI
        /// </summary>
        public virtual bool ImageToBitmap(string fileName, short width, short height, short bits, short dPI)
        {
            if ((this.control == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ImageToBitmap", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Bits and DPI are passed through unchecked, so the control alone decides what range
            // it accepts.
            bool _ret = this.control.ImageToBitmap(fileName, width, height, bits, dPI);
            return _ret;
        }
        
        /// <summary>
        /// Create/Draw a line on layer number zero
        /// </summary>
        public virtual int DrawLine(double x1, double y1, double x2, double y2)
        {
            if ((this.control == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DrawLine", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // This overload always draws on layer 0. The returned int is the control's shape
            // number for the new line.
            int _ret = this.control.DrawLine(x1, y1, x2, y2, 0);
            return _ret;
        }
        
        /// <summary>
        /// Create/Draw a line on layer
        /// </summary>
        public virtual int DrawLine(double x1, double y1, double x2, double y2, short layerNumber)
        {
            if ((this.control == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DrawLine", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int _ret = this.control.DrawLine(x1, y1, x2, y2, layerNumber);
            return _ret;
        }
        
        /// <summary>
        /// Create/Draw an elipse on layer number zero
        /// </summary>
        public virtual int DrawEllipse(double centerX, double centerY, double radiusX, double radiusY)
        {
            if ((this.control == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DrawEllipse", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // This overload always places the ellipse on layer 0.
            int _ret = this.control.DrawEllipse(centerX, centerY, radiusX, radiusY, 0);
            return _ret;
        }
        
        /// <summary>
        /// Create/Draw an elipse on layer
        /// </summary>
        public virtual int DrawEllipse(double centerX, double centerY, double radiusX, double radiusY, short layerNumber)
        {
            if ((this.control == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DrawEllipse", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int _ret = this.control.DrawEllipse(centerX, centerY, radiusX, radiusY, layerNumber);
            return _ret;
        }
        
        /// <summary>
        /// Create/Draw a rectangle on layer number zero
        /// </summary>
        public virtual int DrawRectangle(double x1, double y1, double x2, double y2)
        {
            if ((this.control == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DrawRectangle", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // This overload always places the rectangle on layer 0.
            int _ret = this.control.DrawRectangle(x1, y1, x2, y2, 0);
            return _ret;
        }
        
        /// <summary>
        /// Create/Draw a rectangle on layer
        /// </summary>
        public virtual int DrawRectangle(double x1, double y1, double x2, double y2, short layerNumber)
        {
            if ((this.control == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DrawRectangle", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int _ret = this.control.DrawRectangle(x1, y1, x2, y2, layerNumber);
            return _ret;
        }
        
        /// <summary>
        /// Create/Draw an Arc shape on layer number zero
        /// </summary>
        public virtual int DrawArc(double centerX, double centerY, double radiusX, double radiusY, double startAngle, double endAngle)
        {
            if ((this.control == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DrawArc", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // This overload always places the arc on layer 0. The angles are passed through
            // unchanged, so their unit and direction are defined by the control.
            int _ret = this.control.DrawArc(centerX, centerY, radiusX, radiusY, startAngle, endAngle, 0);
            return _ret;
        }
        
        /// <summary>
        /// Create/Draw an Arc shape on layer
        /// </summary>
        public virtual int DrawArc(double centerX, double centerY, double radiusX, double radiusY, double startAngle, double endAngle, short layerNumber)
        {
            if ((this.control == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DrawArc", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int _ret = this.control.DrawArc(centerX, centerY, radiusX, radiusY, startAngle, endAngle, layerNumber);
            return _ret;
        }
        
        /// <summary>
        /// Create/Draw a Pie Slice shape on layer number zero
        /// </summary>
        public virtual int DrawPieSlice(double centerX, double centerY, double radiusX, double radiusY, double startAngle, double endAngle)
        {
            if ((this.control == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DrawPieSlice", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // This overload always places the pie slice on layer 0.
            int _ret = this.control.DrawPieSlice(centerX, centerY, radiusX, radiusY, startAngle, endAngle, 0);
            return _ret;
        }
        
        /// <summary>
        /// Create/Draw a Pie Slice shape on layer
        /// </summary>
        public virtual int DrawPieSlice(double centerX, double centerY, double radiusX, double radiusY, double startAngle, double endAngle, short layerNumber)
        {
            if ((this.control == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DrawPieSlice", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int _ret = this.control.DrawPieSlice(centerX, centerY, radiusX, radiusY, startAngle, endAngle, layerNumber);
            return _ret;
        }
        
        /// <summary>
        /// Create/Draw a Chord shape on layer number zero
        /// </summary>
        public virtual int DrawChord(double centerX, double centerY, double radiusX, double radiusY, double startAngle, double endAngle)
        {
            if ((this.control == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DrawChord", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // This overload always places the chord on layer 0.
            int _ret = this.control.DrawChord(centerX, centerY, radiusX, radiusY, startAngle, endAngle, 0);
            return _ret;
        }
        
        /// <summary>
        /// Create/Draw a Chord shape on layer
        /// </summary>
        public virtual int DrawChord(double centerX, double centerY, double radiusX, double radiusY, double startAngle, double endAngle, short layerNumber)
        {
            if ((this.control == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DrawChord", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int _ret = this.control.DrawChord(centerX, centerY, radiusX, radiusY, startAngle, endAngle, layerNumber);
            return _ret;
        }
        
        /// <summary>
        /// Saves the image to a GIF (.gif) with the specified file name
        /// </summary>
        public virtual bool ImageToGIF(string fileName, short width, short height)
        {
            if ((this.control == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ImageToGIF", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // This overload passes 0 as the DPI.
            bool _ret = this.control.ImageToGIF(fileName, width, height, 0);
            return _ret;
        }
        
        /// <summary>
        /// Saves the image to a GIF (.gif) with the specified file name and DPI
        /// </summary>
        public virtual bool ImageToGIF(string fileName, short width, short height, short dPI)
        {
            if ((this.control == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ImageToGIF", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool _ret = this.control.ImageToGIF(fileName, width, height, dPI);
            return _ret;
        }
        
        /// <summary>
        /// Returns how many shapes are on the layer that is passed to the function
        /// </summary>
        public virtual int get_LayerShapeCount(short layerNumber)
        {
            if ((this.control == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_LayerShapeCount", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int _ret = this.control.get_LayerShapeCount(layerNumber);
            return _ret;
        }
        
        /// <summary>
        /// Returns the shape number that is at the x and y point.  Performs a worldhittest.
        /// </summary>
        public virtual int ShapeHitTest(double x, double y)
        {
            if ((this.control == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShapeHitTest", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // This overload always uses search method 1. Use the three-argument overload to choose
            // another method.
            int _ret = this.control.ShapeHitTest(x, y, 1);
            return _ret;
        }
        
        /// <summary>
        /// Returns the shape number that is at the x and y point.  Performs a worldhittest.
        /// </summary>
        public virtual int ShapeHitTest(double x, double y, short searchMethod)
        {
            if ((this.control == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShapeHitTest", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int _ret = this.control.ShapeHitTest(x, y, searchMethod);
            return _ret;
        }
        
        /// <summary>
        /// Gets shape numbers on a layer
        /// </summary>
        public virtual object get_LayerShapeNumbers(short layerNumber)
        {
            if ((this.control == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_LayerShapeNumbers", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The control returns the shape numbers as an untyped COM value, and it is returned
            // here without conversion. Callers must cast it to the array type the control actually
            // produces.
            object _ret = this.control.get_LayerShapeNumbers(layerNumber);
            return _ret;
        }
        
        /// <summary>
        /// Gets shape numbers in a group
        /// </summary>
        public virtual object get_GroupShapeNumbers(int groupNumber)
        {
            if ((this.control == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_GroupShapeNumbers", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The value is returned untyped, as it comes from the control. Callers must cast it
            // themselves.
            object _ret = this.control.get_GroupShapeNumbers(groupNumber);
            return _ret;
        }
        
        /// <summary>
        /// Returns the number of shapes in a given group number
        /// </summary>
        public virtual int get_GroupShapeCount(int groupNumber)
        {
            if ((this.control == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_GroupShapeCount", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int _ret = this.control.get_GroupShapeCount(groupNumber);
            return _ret;
        }
        
        /// <summary>
        /// Returns the action for a given group number
        /// </summary>
        public virtual short get_GroupAction(int groupNumber)
        {
            if ((this.control == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_GroupAction", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            short _ret = this.control.get_GroupAction(groupNumber);
            return _ret;
        }
        
        /// <summary>
        /// Sets the action for a given group number
        /// </summary>
        public virtual void set_GroupAction(int groupNumber, short pVal)
        {
            if ((this.control == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("set_GroupAction", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.control.set_GroupAction(groupNumber, pVal);
        }
        
        /// <summary>
        /// Returns true for successful insertion
        /// </summary>
        public virtual bool ShapePointInsert(int shapeNumber, short point, double x, double y)
        {
            if ((this.control == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShapePointInsert", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The point is inserted at the given index. The control reports through the bool
            // result whether the index and shape were accepted, and no exception is thrown here
            // for a bad index.
            bool _ret = this.control.ShapePointInsert(shapeNumber, point, x, y);
            return _ret;
        }
        
        /// <summary>
        /// Deletes a point at the provided point on the indicated shape
        /// </summary>
        public virtual bool ShapePointDelete(int shapeNumber, short point)
        {
            if ((this.control == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShapePointDelete", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // A false result rather than an exception signals a rejected deletion.
            bool _ret = this.control.ShapePointDelete(shapeNumber, point);
            return _ret;
        }
        
        /// <summary>
        /// Rotate layer by provided degrees
        /// </summary>
        public virtual void LayerRotate(short layerNumber, double degrees, double pivotX, double pivotY)
        {
            if ((this.control == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("LayerRotate", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.control.LayerRotate(layerNumber, degrees, pivotX, pivotY);
        }
        
        /// <summary>
        /// Prints the view of all shapes on the default printer
        /// </summary>
        public virtual void PrintView(short flags)
        {
            if ((this.control == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PrintView", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The argument order in this array must match the PrintView(flags, printerName)
            // signature of the COM interface, because reflection binds by position.
            object[] paramsArray = new object[] {
                    flags,
                    ""};
            // The one-argument overload supplies the printer name itself as an empty string and
            // calls the control by name through reflection on the IFlpCAD interface type, rather
            // than through the typed member. Because of this, renaming or re-signing PrintView on
            // that interface breaks here only at run time, not at compile time. The return value
            // of the call is not used.
            System.Type targ = typeof(CADATLLib.IFlpCAD);
            object result = targ.InvokeMember("PrintView", System.Reflection.BindingFlags.InvokeMethod, null, this.control, paramsArray);
        }
        
        /// <summary>
        /// Prints to a printer that's not windows default printer for a view of shapes
        /// </summary>
        public virtual void PrintView(short flags, string printerName)
        {
            if ((this.control == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PrintView", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.control.PrintView(flags, printerName);
        }
        
        /// <summary>
        /// Retrieves the printer capabilities - width DPI
        /// </summary>
        public virtual short PrinterWidthDPI()
        {
            if ((this.control == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PrinterWidthDPI", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            object[] paramsArray = new object[] {
                    ""};
            System.Type targ = typeof(CADATLLib.IFlpCAD);
            // Late-bound call by member name. A missing or renamed PrinterWidthDPI member on
            // IFlpCAD raises a reflection exception at run time instead of a compile error.
            object result = targ.InvokeMember("PrinterWidthDPI", System.Reflection.BindingFlags.InvokeMethod, null, this.control, paramsArray);
            // This cast unboxes the result, so it only succeeds if the boxed value is exactly a
            // short. Any other boxed numeric type throws InvalidCastException instead of being
            // converted.
            short _ret = ((short)(result));
            return _ret;
        }
        
        /// <summary>
        /// Retrieves the printer capabilities - width DPI for the printer requested
        /// </summary>
        public virtual short PrinterWidthDPI(string printerName)
        {
            if ((this.control == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PrinterWidthDPI", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            short _ret = this.control.PrinterWidthDPI(printerName);
            return _ret;
        }
        
        /// <summary>
        /// Retrieves the printer capabilities - height DPI
        /// </summary>
        public virtual short PrinterHeightDPI()
        {
            if ((this.control == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PrinterHeightDPI", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            object[] paramsArray = new object[] {
                    ""};
            System.Type targ = typeof(CADATLLib.IFlpCAD);
            // Late-bound call by member name, like PrinterWidthDPI above. The empty string fills
            // the printer name parameter that this overload does not take.
            object result = targ.InvokeMember("PrinterHeightDPI", System.Reflection.BindingFlags.InvokeMethod, null, this.control, paramsArray);
            // Unboxing cast: the control must return a boxed short, or this throws
            // InvalidCastException.
            short _ret = ((short)(result));
            return _ret;
        }
        
        /// <summary>
        /// Retrieves the printer capabilities - height DPI for the printer requested
        /// </summary>
        public virtual short PrinterHeightDPI(string printerName)
        {
            if ((this.control == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PrinterHeightDPI", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            short _ret = this.control.PrinterHeightDPI(printerName);
            return _ret;
        }
        
        /// <summary>
        /// Gets the notes field for a given shape
        /// </summary>
        public virtual string get_ShapeNotes(int shapeNumber)
        {
            if ((this.control == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_ShapeNotes", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string _ret = this.control.get_ShapeNotes(shapeNumber);
            return _ret;
        }
        
        /// <summary>
        /// Sets the notes for a given shape
        /// </summary>
        public virtual void set_ShapeNotes(int shapeNumber, string pVal)
        {
            if ((this.control == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("set_ShapeNotes", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.control.set_ShapeNotes(shapeNumber, pVal);
        }
        
        /// <summary>
        /// Invokes the print setup dialog
        /// </summary>
        public virtual void PrintSetup()
        {
            if ((this.control == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PrintSetup", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.control.PrintSetup();
        }
        
        /// <summary>
        /// Rotate shape around pivot point with the number of degrees specified
        /// </summary>
        public virtual void ShapeRotate(int shapeNumber, double degrees, double pivotX, double pivotY)
        {
            if ((this.control == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShapeRotate", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.control.ShapeRotate(shapeNumber, degrees, pivotX, pivotY);
        }
        
        /// <summary>
        /// Reflect shape around pivot point flipping it upside down or backwards.
        /// </summary>
        public virtual void ShapeReflect(int shapeNumber, short mode, double x, double y)
        {
            if ((this.control == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShapeReflect", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.control.ShapeReflect(shapeNumber, mode, x, y);
        }
        
        /// <summary>
        /// Move shape along x and y axis based on the numbers specified
        /// </summary>
        public virtual void ShapeTranslate(int shapeNumber, double deltaX, double deltaY)
        {
            if ((this.control == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShapeTranslate", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.control.ShapeTranslate(shapeNumber, deltaX, deltaY);
        }
        
        /// <summary>
        /// Slants the shape by the given displacement
        /// </summary>
        public virtual void ShapeShear(int shapeNumber, short mode, double displacement)
        {
            if ((this.control == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShapeShear", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.control.ShapeShear(shapeNumber, mode, displacement);
        }
        
        /// <summary>
        /// Scale the shape based on the x and y factors provided and based on a chosen set of x and y coordinates - stretching or shrinking
        /// </summary>
        public virtual void ShapeScale(int shapeNumber, double x, double y, double factorX, double factorY)
        {
            if ((this.control == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShapeScale", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.control.ShapeScale(shapeNumber, x, y, factorX, factorY);
        }

        /// <summary>
        /// Setter-only indexed property. There is no matching getter in this class, and the key
        /// here is a shape type, not a layer number.
        /// </summary>
        public virtual void set_LayerSearchMethod(short shapeType, short pVal)
        {
            if ((this.control == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("set_LayerSearchMethod", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.control.set_LayerSearchMethod(shapeType, pVal);
        }
        
        /// <summary>
        /// Delete the shape with the provided shape number
        /// </summary>
        public virtual void ShapeDelete(int shapeNumber)
        {
            if ((this.control == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShapeDelete", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.control.ShapeDelete(shapeNumber);
        }
        
        /// <summary>
        /// Returns layer a shape is on
        /// </summary>
        public virtual short ShapeOnLayer(int shapeNumber)
        {
            if ((this.control == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShapeOnLayer", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            short _ret = this.control.ShapeOnLayer(shapeNumber);
            return _ret;
        }
        
        /// <summary>
        /// Copy or move a shape to another layer
        /// </summary>
        public virtual int ShapeToLayer(int shapeNumber, short layerNumber, bool copy)
        {
            if ((this.control == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShapeToLayer", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // When copy is true the original shape stays where it is. The returned int is the
            // shape number the control reports after the copy or move.
            int _ret = this.control.ShapeToLayer(shapeNumber, layerNumber, copy);
            return _ret;
        }
        
        /// <summary>
        /// Selects a shape, optionally adding it to the current selection
        /// </summary>
        public virtual bool ShapeSelect(int shapeNumber, bool add)
        {
            if ((this.control == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShapeSelect", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // When add is false, the previous selection is replaced rather than extended.
            bool _ret = this.control.ShapeSelect(shapeNumber, add);
            return _ret;
        }
        
        /// <summary>
        /// Deletes shapes that are selected
        /// </summary>
        public virtual void ShapeSelectDelete()
        {
            if ((this.control == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShapeSelectDelete", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.control.ShapeSelectDelete();
        }
        
        /// <summary>
        /// Moves all selected shapes by provided deltas from current point
        /// </summary>
        public virtual void ShapeSelectMoveDelta(double deltaX, double deltaY)
        {
            if ((this.control == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShapeSelectMoveDelta", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.control.ShapeSelectMoveDelta(deltaX, deltaY);
        }
        
        /// <summary>
        /// Adds a shape of the indicated type on layer zero
        /// </summary>
        public virtual int ShapeAdd(CADATLLib.flpViewMouseToolVals shapeType)
        {
            if ((this.control == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShapeAdd", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // This overload always adds the shape to layer 0. The return value is the new shape
            // number from the control.
            int _ret = this.control.ShapeAdd(shapeType, 0);
            return _ret;
        }
        
        /// <summary>
        /// Adds a shape of the indicated type
        /// </summary>
        public virtual int ShapeAdd(CADATLLib.flpViewMouseToolVals shapeType, short layerNumber)
        {
            if ((this.control == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShapeAdd", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int _ret = this.control.ShapeAdd(shapeType, layerNumber);
            return _ret;
        }
        
        /// <summary>
        /// Selects all shapes in the rectangle specified by two coordinate points.
        /// </summary>
        public virtual void ShapeSelectRect(double startX, double startY, double endX, double endY)
        {
            if ((this.control == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShapeSelectRect", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.control.ShapeSelectRect(startX, startY, endX, endY);
        }
        
        /// <summary>
        /// Getter half of the indexed ShapeSearchMethod property, keyed by shape number.
        /// </summary>
        public virtual short get_ShapeSearchMethod(int shapeNumber)
        {
            if ((this.control == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_ShapeSearchMethod", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            short _ret = this.control.get_ShapeSearchMethod(shapeNumber);
            return _ret;
        }
        
        /// <summary>
        /// Setter half of the indexed ShapeSearchMethod property. The value is passed through
        /// unchecked.
        /// </summary>
        public virtual void set_ShapeSearchMethod(int shapeNumber, short pVal)
        {
            if ((this.control == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("set_ShapeSearchMethod", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.control.set_ShapeSearchMethod(shapeNumber, pVal);
        }
        
        /// <summary>
        /// Converts a world x coordinate to an absolute coordinate based on the current view
        /// </summary>
        public virtual int WorldToAbsX(double worldX)
        {
            if ((this.control == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("WorldToAbsX", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The result is truncated to an int by the control's signature, so sub-unit world
            // precision is lost in this conversion.
            int _ret = this.control.WorldToAbsX(worldX);
            return _ret;
        }
    }
}
