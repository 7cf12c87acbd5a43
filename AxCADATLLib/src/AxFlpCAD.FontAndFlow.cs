/*
 * Gives AxFlpCAD a set of virtual methods over the hosted ActiveX control: font attributes,
 * line-head types, layer notes, bounds, and flow operations on sticky points and glue. Every
 * method follows one pattern. It reads the control field declared in AxFlpCAD.cs. If that field is
 * null, it throws AxHost.InvalidActiveXStateException with its own name and
 * ActiveXInvokeKind.MethodInvoke. Otherwise it passes its arguments unchanged to the member of the
 * same name on the control and returns that member's result. No state is kept here, and the only
 * values the wrapper supplies itself are the default arguments in two shorter overloads.
 */
namespace AxCADATLLib
{
	public partial  class AxFlpCAD : System.Windows.Forms.AxHost
	{
		/// <summary>
		/// Shape members take an int shapeNumber, layer members take a short layerNumber, and font
		/// members take a short fontHandle. These widths are fixed by the signatures, so a layer
		/// index above 32767 cannot be passed. This getter returns the control's bool for one shape
		/// unchanged.
		/// </summary>
		public virtual bool get_ShapeIsFontBehaviorSet(int shapeNumber)
		{
			// The null test must come before the call. Without it, a missing control would surface
			// as a NullReferenceException with no member name. InvalidActiveXStateException
			// instead carries the method name and MethodInvoke, the same two pieces of information
			// every method in this file reports.
			if (this.control == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_ShapeIsFontBehaviorSet", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			// shapeNumber is not range-checked, so the control alone decides what happens with an
			// unknown or deleted shape number.
			bool retVal =  this.control.get_ShapeIsFontBehaviorSet(shapeNumber);
			return retVal;
		}
		/// <summary>
		/// Start and end line-head types are stored per shape as separate short codes, each with
		/// its own get_ and set_ pair. The wrapper gives the codes no meaning and accepts any
		/// short, negative values included.
		/// </summary>
		public virtual short get_ShapeLineHeadStartType(int shapeNumber)
		{
			if (this.control == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_ShapeLineHeadStartType", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			short retVal =  this.control.get_ShapeLineHeadStartType(shapeNumber);
			return retVal;
		}
		/// <summary>
		/// Setter methods take the index first and the new value second, named pVal after the COM
		/// parameter. Nothing is returned, so to see what the control kept, read it back with the
		/// matching getter.
		/// </summary>
		public virtual void set_ShapeLineHeadStartType(int shapeNumber, short pVal)
		{
			if (this.control == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("set_ShapeLineHeadStartType", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			 this.control.set_ShapeLineHeadStartType(shapeNumber, pVal);
		}
		public virtual short get_ShapeLineHeadEndType(int shapeNumber)
		{
			if (this.control == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_ShapeLineHeadEndType", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			short retVal =  this.control.get_ShapeLineHeadEndType(shapeNumber);
			return retVal;
		}
		public virtual void set_ShapeLineHeadEndType(int shapeNumber, short pVal)
		{
			if (this.control == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("set_ShapeLineHeadEndType", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			 this.control.set_ShapeLineHeadEndType(shapeNumber, pVal);
		}
		/// <summary>
		/// Layer notes pass as a .NET string in both directions. The wrapper neither trims the text
		/// nor replaces null or empty values, so whatever the caller gives set_LayerNotes reaches
		/// the control as it is.
		/// </summary>
		public virtual string get_LayerNotes(short layerNumber)
		{
			if (this.control == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_LayerNotes", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			string retVal =  this.control.get_LayerNotes(layerNumber);
			return retVal;
		}
		public virtual void set_LayerNotes(short layerNumber, string pVal)
		{
			if (this.control == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("set_LayerNotes", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			 this.control.set_LayerNotes(layerNumber, pVal);
		}
		/// <summary>
		/// A sticky point is addressed by the pair (shapeNumber, stickyPoint), the same pair every
		/// ShapeFlowStickyPoint member below takes. The bool comes straight from the control, and
		/// the wrapper throws nothing when it is false, so callers must test it themselves.
		/// </summary>
		public virtual bool ShapeFlowStickyPointSetSex(int shapeNumber, short stickyPoint, short sex)
		{
			if (this.control == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShapeFlowStickyPointSetSex", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			bool retVal =  this.control.ShapeFlowStickyPointSetSex(shapeNumber, stickyPoint, sex);
			return retVal;
		}
		/// <summary>
		/// ShapeFlowStickyPointIsValid further down takes the same (shapeNumber, stickyPoint) pair
		/// and can test an index before or after a delete. This method only forwards the call and
		/// returns the control's bool.
		/// </summary>
		public virtual bool ShapeFlowStickyPointDelete(int shapeNumber, short stickyPoint)
		{
			if (this.control == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShapeFlowStickyPointDelete", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			bool retVal =  this.control.ShapeFlowStickyPointDelete(shapeNumber, stickyPoint);
			return retVal;
		}
		/// <summary>
		/// Layer-level counterparts of the shape line-head members above. They are keyed by a short
		/// layerNumber instead of an int shapeNumber and use the same short type for the value.
		/// </summary>
		public virtual short get_LayerLineHeadStartType(short layerNumber)
		{
			if (this.control == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_LayerLineHeadStartType", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			short retVal =  this.control.get_LayerLineHeadStartType(layerNumber);
			return retVal;
		}
		public virtual void set_LayerLineHeadStartType(short layerNumber, short pVal)
		{
			if (this.control == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("set_LayerLineHeadStartType", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			 this.control.set_LayerLineHeadStartType(layerNumber, pVal);
		}
		public virtual short get_LayerLineHeadEndType(short layerNumber)
		{
			if (this.control == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_LayerLineHeadEndType", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			short retVal =  this.control.get_LayerLineHeadEndType(layerNumber);
			return retVal;
		}
		public virtual void set_LayerLineHeadEndType(short layerNumber, short pVal)
		{
			if (this.control == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("set_LayerLineHeadEndType", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			 this.control.set_LayerLineHeadEndType(layerNumber, pVal);
		}
		/// <summary>
		/// Short overload that hard-codes unglueType as (short)0, so ShapeFlowUnglue(7) forwards
		/// exactly what ShapeFlowUnglue(7, 0) does. Editing this constant changes the behaviour of
		/// every caller that uses the one-argument form.
		/// </summary>
		public virtual void ShapeFlowUnglue(int shapeNumber)
		{
			if (this.control == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShapeFlowUnglue", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			 this.control.ShapeFlowUnglue(shapeNumber,  (short)0);
		}
		/// <summary>
		/// Forwards the caller's unglueType without checking it. Both overloads report the name
		/// ShapeFlowUnglue when control is null, so the exception does not show which overload was
		/// called.
		/// </summary>
		public virtual void ShapeFlowUnglue(int shapeNumber, short unglueType)
		{
			if (this.control == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShapeFlowUnglue", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			 this.control.ShapeFlowUnglue(shapeNumber, unglueType);
		}
		/// <summary>
		/// Only the shape number is passed; the aperture is not an argument. FlowAperture in
		/// AxFlpCAD.cs reads and writes a short setting on the same control under the same null
		/// guard.
		/// </summary>
		public virtual void ShapeFlowGlueWithinAperture(int shapeNumber)
		{
			if (this.control == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShapeFlowGlueWithinAperture", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			 this.control.ShapeFlowGlueWithinAperture(shapeNumber);
		}
		/// <summary>
		/// A sticky point's position comes back as two doubles from two separate calls,
		/// ShapeFlowStickyPointGetX and ShapeFlowStickyPointGetY. Each is its own trip into the
		/// control, and the values are returned without unit or coordinate conversion.
		/// </summary>
		public virtual double ShapeFlowStickyPointGetX(int shapeNumber, short stickyPoint)
		{
			if (this.control == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShapeFlowStickyPointGetX", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			double retVal =  this.control.ShapeFlowStickyPointGetX(shapeNumber, stickyPoint);
			return retVal;
		}
		public virtual double ShapeFlowStickyPointGetY(int shapeNumber, short stickyPoint)
		{
			if (this.control == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShapeFlowStickyPointGetY", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			double retVal =  this.control.ShapeFlowStickyPointGetY(shapeNumber, stickyPoint);
			return retVal;
		}
		/// <summary>
		/// Returns a short, the same type ShapeFlowStickyPointSetSex takes for its sex argument, so
		/// a value read here can be handed to that method without a cast.
		/// </summary>
		public virtual short ShapeFlowStickyPointGetSex(int shapeNumber, short stickyPoint)
		{
			if (this.control == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShapeFlowStickyPointGetSex", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			short retVal =  this.control.ShapeFlowStickyPointGetSex(shapeNumber, stickyPoint);
			return retVal;
		}
		/// <summary>
		/// Glue state is available per sticky point here and per whole shape in ShapeFlowIsGlued
		/// below. Both return the control's bool unchanged.
		/// </summary>
		public virtual bool ShapeFlowStickyPointIsGlued(int shapeNumber, short stickyPoint)
		{
			if (this.control == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShapeFlowStickyPointIsGlued", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			bool retVal =  this.control.ShapeFlowStickyPointIsGlued(shapeNumber, stickyPoint);
			return retVal;
		}
		public virtual bool ShapeFlowIsGlued(int shapeNumber)
		{
			if (this.control == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShapeFlowIsGlued", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			bool retVal =  this.control.ShapeFlowIsGlued(shapeNumber);
			return retVal;
		}
		/// <summary>
		/// The result is typed object and returned without conversion, so callers must cast or
		/// inspect it themselves. criteria is forwarded unchecked and has the same short type that
		/// ShapeFlowStickyPointCount takes.
		/// </summary>
		public virtual object ShapeFlowGetStickyPoints(int shapeNumber, short criteria)
		{
			if (this.control == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShapeFlowGetStickyPoints", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			object retVal =  this.control.ShapeFlowGetStickyPoints(shapeNumber, criteria);
			return retVal;
		}
		/// <summary>
		/// Because the count is a short, it cannot exceed 32767. To compare this count with the
		/// result of ShapeFlowGetStickyPoints, pass both calls the same criteria value.
		/// </summary>
		public virtual short ShapeFlowStickyPointCount(int shapeNumber, short criteria)
		{
			if (this.control == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShapeFlowStickyPointCount", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			short retVal =  this.control.ShapeFlowStickyPointCount(shapeNumber, criteria);
			return retVal;
		}
		public virtual bool ShapeFlowStickyPointIsValid(int shapeNumber, short stickyPoint)
		{
			if (this.control == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShapeFlowStickyPointIsValid", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			bool retVal =  this.control.ShapeFlowStickyPointIsValid(shapeNumber, stickyPoint);
			return retVal;
		}
		/// <summary>
		/// Short overload that fills shapeTypeFilter with (short)-1, so ShapeFlowGetGluedShapes(5,
		/// t) forwards the same arguments as ShapeFlowGetGluedShapes(5, t, -1). The wrapper itself
		/// gives -1 no meaning.
		/// </summary>
		public virtual object ShapeFlowGetGluedShapes(int shapeNumber, short flowPathType)
		{
			if (this.control == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShapeFlowGetGluedShapes", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			object retVal =  this.control.ShapeFlowGetGluedShapes(shapeNumber, flowPathType,  (short)-1);
			return retVal;
		}
		/// <summary>
		/// Forwards the caller's filter as given. As with the shorter overload, the result is an
		/// object the caller must interpret, and both overloads report the same name in the
		/// exception.
		/// </summary>
		public virtual object ShapeFlowGetGluedShapes(int shapeNumber, short flowPathType, short shapeTypeFilter)
		{
			if (this.control == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShapeFlowGetGluedShapes", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			object retVal =  this.control.ShapeFlowGetGluedShapes(shapeNumber, flowPathType, shapeTypeFilter);
			return retVal;
		}
		/// <summary>
		/// Takes two int shape numbers, forwards them in the order given, and returns the control's
		/// bool unchanged.
		/// </summary>
		public virtual bool FlowAreShapesOnSamePath(int shapeNumber1, int shapeNumber2)
		{
			if (this.control == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FlowAreShapesOnSamePath", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			bool retVal =  this.control.FlowAreShapesOnSamePath(shapeNumber1, shapeNumber2);
			return retVal;
		}
		/// <summary>
		/// Unglues a single sticky point and reports the control's bool. ShapeFlowUnglue above, by
		/// contrast, takes a whole shape and returns nothing.
		/// </summary>
		public virtual bool ShapeFlowStickyPointUnglue(int shapeNumber, short stickyPoint)
		{
			if (this.control == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShapeFlowStickyPointUnglue", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			bool retVal =  this.control.ShapeFlowStickyPointUnglue(shapeNumber, stickyPoint);
			return retVal;
		}
		/// <summary>
		/// Argument order matters. The source shape and sticky point come first and the destination
		/// pair second, and they reach the control in that order, so swapping the pairs swaps which
		/// side is treated as source.
		/// </summary>
		public virtual bool ShapeFlowStickyPointGlue(int sourceShapeNumber, short sourceStickyPoint, int destShapeNumber, short destStickyPoint)
		{
			if (this.control == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShapeFlowStickyPointGlue", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			bool retVal =  this.control.ShapeFlowStickyPointGlue(sourceShapeNumber, sourceStickyPoint, destShapeNumber, destStickyPoint);
			return retVal;
		}
		/// <summary>
		/// Returns the control's object for one sticky point without conversion; the caller must
		/// know its runtime type before casting.
		/// </summary>
		public virtual object ShapeFlowStickyPointGetGlued(int shapeNumber, short stickyPoint)
		{
			if (this.control == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShapeFlowStickyPointGetGlued", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			object retVal =  this.control.ShapeFlowStickyPointGetGlued(shapeNumber, stickyPoint);
			return retVal;
		}
		/// <summary>
		/// Returns a short sticky point index for one shape, given a criteria filter and an x, y
		/// position as doubles. CadFlowStickyPointGetNearest below takes the same criteria and
		/// position without a shape number and returns an object instead.
		/// </summary>
		public virtual short ShapeFlowStickyPointGetNearest(int shapeNumber, short criteria, double x, double y)
		{
			if (this.control == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShapeFlowStickyPointGetNearest", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			short retVal =  this.control.ShapeFlowStickyPointGetNearest(shapeNumber, criteria, x, y);
			return retVal;
		}
		/// <summary>
		/// All six arguments are forwarded in order: the first shape with its criteria, the second
		/// shape with its criteria, then connectShapeType and layerNumber. The int result has the
		/// same width as the shape numbers used throughout.
		/// </summary>
		public virtual int FlowConnectShapes(int shapeNumber1, short criteria1, int shapeNumber2, short criteria2, short connectShapeType, short layerNumber)
		{
			if (this.control == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FlowConnectShapes", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int retVal =  this.control.FlowConnectShapes(shapeNumber1, criteria1, shapeNumber2, criteria2, connectShapeType, layerNumber);
			return retVal;
		}
		/// <summary>
		/// Same argument layout as FlowConnectShapes, except that each shape is paired with a
		/// specific sticky point index instead of a criteria value.
		/// </summary>
		public virtual int FlowConnectStickyPoints(int shapeNumber1, short stickyPoint1, int shapeNumber2, short stickyPoint2, short connectShapeType, short layerNumber)
		{
			if (this.control == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FlowConnectStickyPoints", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int retVal =  this.control.FlowConnectStickyPoints(shapeNumber1, stickyPoint1, shapeNumber2, stickyPoint2, connectShapeType, layerNumber);
			return retVal;
		}
		public virtual object CadFlowStickyPointGetNearest(short criteria, double x, double y)
		{
			if (this.control == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CadFlowStickyPointGetNearest", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			object retVal =  this.control.CadFlowStickyPointGetNearest(criteria, x, y);
			return retVal;
		}
		/// <summary>
		/// Shape bounds are exposed through getters only, as four doubles fetched one call at a
		/// time, so reading a full rectangle takes four calls into the control.
		/// </summary>
		public virtual double get_ShapeBoundsLeft(int shapeNumber)
		{
			if (this.control == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_ShapeBoundsLeft", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			double retVal =  this.control.get_ShapeBoundsLeft(shapeNumber);
			return retVal;
		}
		public virtual double get_ShapeBoundsTop(int shapeNumber)
		{
			if (this.control == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_ShapeBoundsTop", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			double retVal =  this.control.get_ShapeBoundsTop(shapeNumber);
			return retVal;
		}
		public virtual double get_ShapeBoundsRight(int shapeNumber)
		{
			if (this.control == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_ShapeBoundsRight", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			double retVal =  this.control.get_ShapeBoundsRight(shapeNumber);
			return retVal;
		}
		public virtual double get_ShapeBoundsBottom(int shapeNumber)
		{
			if (this.control == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_ShapeBoundsBottom", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			double retVal =  this.control.get_ShapeBoundsBottom(shapeNumber);
			return retVal;
		}
		/// <summary>
		/// Layer bounds follow the shape pattern, keyed by a short layerNumber. They appear in the
		/// order Bottom, Left, Right, Top, so when building a rectangle, pick each side by its name
		/// rather than by its position here.
		/// </summary>
		public virtual double get_LayerBoundsBottom(short layerNumber)
		{
			if (this.control == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_LayerBoundsBottom", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			double retVal =  this.control.get_LayerBoundsBottom(layerNumber);
			return retVal;
		}
		public virtual double get_LayerBoundsLeft(short layerNumber)
		{
			if (this.control == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_LayerBoundsLeft", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			double retVal =  this.control.get_LayerBoundsLeft(layerNumber);
			return retVal;
		}
		public virtual double get_LayerBoundsRight(short layerNumber)
		{
			if (this.control == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_LayerBoundsRight", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			double retVal =  this.control.get_LayerBoundsRight(layerNumber);
			return retVal;
		}
		public virtual double get_LayerBoundsTop(short layerNumber)
		{
			if (this.control == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_LayerBoundsTop", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			double retVal =  this.control.get_LayerBoundsTop(layerNumber);
			return retVal;
		}
		/// <summary>
		/// Writes one shape's justify code as a short. set_LayerFontJustify below and
		/// CadFontJustify in AxFlpCAD.cs take the same short type at layer and drawing level.
		/// </summary>
		public virtual void set_ShapeFontJustify(int shapeNumber, short pVal)
		{
			if (this.control == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("set_ShapeFontJustify", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			 this.control.set_ShapeFontJustify(shapeNumber, pVal);
		}
		/// <summary>
		/// Font scale is a short per shape, read and written through this get_/set_ pair.
		/// CadFontScale in AxFlpCAD.cs holds a drawing-level value of the same type.
		/// </summary>
		public virtual short get_ShapeFontScale(int shapeNumber)
		{
			if (this.control == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_ShapeFontScale", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			short retVal =  this.control.get_ShapeFontScale(shapeNumber);
			return retVal;
		}
		public virtual void set_ShapeFontScale(int shapeNumber, short pVal)
		{
			if (this.control == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("set_ShapeFontScale", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			 this.control.set_ShapeFontScale(shapeNumber, pVal);
		}
		/// <summary>
		/// Three reset methods follow one pattern at widening scope: one shape by int number, one
		/// layer by short number, and the whole drawing with no argument. None of them returns a
		/// value, so success cannot be read from the call.
		/// </summary>
		public virtual void ShapeFontBehaviorReset(int shapeNumber)
		{
			if (this.control == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShapeFontBehaviorReset", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			 this.control.ShapeFontBehaviorReset(shapeNumber);
		}
		public virtual void LayerFontBehaviorReset(short layerNumber)
		{
			if (this.control == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("LayerFontBehaviorReset", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			 this.control.LayerFontBehaviorReset(layerNumber);
		}
		public virtual void CadFontBehaviorReset()
		{
			if (this.control == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CadFontBehaviorReset", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			 this.control.CadFontBehaviorReset();
		}
		/// <summary>
		/// Font attributes are keyed by a short fontHandle, not by shape or layer.
		/// get_LayerFontHandle below and CadFontHandle in AxFlpCAD.cs produce shorts of this type,
		/// so a handle read there can be passed here to read or change that font.
		/// </summary>
		public virtual string get_FontFace(short fontHandle)
		{
			if (this.control == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_FontFace", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			string retVal =  this.control.get_FontFace(fontHandle);
			return retVal;
		}
		/// <summary>
		/// The face name is forwarded as a string with no check that it is empty or names an
		/// installed font; the control alone decides how to treat it.
		/// </summary>
		public virtual void set_FontFace(short fontHandle, string pVal)
		{
			if (this.control == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("set_FontFace", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			 this.control.set_FontFace(fontHandle, pVal);
		}
		/// <summary>
		/// Bold, italic, underline and strikeout are each a separate bool get_/set_ pair on the
		/// handle, so changing several styles takes one set_ call per style.
		/// </summary>
		public virtual bool get_FontBold(short fontHandle)
		{
			if (this.control == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_FontBold", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			bool retVal =  this.control.get_FontBold(fontHandle);
			return retVal;
		}
		public virtual void set_FontBold(short fontHandle, bool pVal)
		{
			if (this.control == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("set_FontBold", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			 this.control.set_FontBold(fontHandle, pVal);
		}
		public virtual bool get_FontItalic(short fontHandle)
		{
			if (this.control == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_FontItalic", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			bool retVal =  this.control.get_FontItalic(fontHandle);
			return retVal;
		}
		public virtual void set_FontItalic(short fontHandle, bool pVal)
		{
			if (this.control == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("set_FontItalic", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			 this.control.set_FontItalic(fontHandle, pVal);
		}
		public virtual bool get_FontUnderline(short fontHandle)
		{
			if (this.control == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_FontUnderline", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			bool retVal =  this.control.get_FontUnderline(fontHandle);
			return retVal;
		}
		public virtual void set_FontUnderline(short fontHandle, bool pVal)
		{
			if (this.control == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("set_FontUnderline", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			 this.control.set_FontUnderline(fontHandle, pVal);
		}
		public virtual bool get_FontStrikeout(short fontHandle)
		{
			if (this.control == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_FontStrikeout", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			bool retVal =  this.control.get_FontStrikeout(fontHandle);
			return retVal;
		}
		public virtual void set_FontStrikeout(short fontHandle, bool pVal)
		{
			if (this.control == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("set_FontStrikeout", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			 this.control.set_FontStrikeout(fontHandle, pVal);
		}
		/// <summary>
		/// Sticky point creation is offered at three scopes. The drawing-wide form returns nothing,
		/// while the layer and shape forms return the control's bool.
		/// </summary>
		public virtual void CadFlowCreateStickyPoints()
		{
			if (this.control == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CadFlowCreateStickyPoints", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			 this.control.CadFlowCreateStickyPoints();
		}
		public virtual bool LayerFlowCreateStickyPoints(short layerNumber)
		{
			if (this.control == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("LayerFlowCreateStickyPoints", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			bool retVal =  this.control.LayerFlowCreateStickyPoints(layerNumber);
			return retVal;
		}
		public virtual bool ShapeFlowCreateStickyPoints(int shapeNumber)
		{
			if (this.control == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShapeFlowCreateStickyPoints", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			bool retVal =  this.control.ShapeFlowCreateStickyPoints(shapeNumber);
			return retVal;
		}
		/// <summary>
		/// Clearing mirrors creation at the same three scopes and with the same return types: void
		/// for the whole drawing, bool for one layer or one shape.
		/// </summary>
		public virtual void CadFlowClearStickyPoints()
		{
			if (this.control == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CadFlowClearStickyPoints", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			 this.control.CadFlowClearStickyPoints();
		}
		public virtual bool LayerFlowClearStickyPoints(short layerNumber)
		{
			if (this.control == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("LayerFlowClearStickyPoints", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			bool retVal =  this.control.LayerFlowClearStickyPoints(layerNumber);
			return retVal;
		}
		public virtual bool ShapeFlowClearStickyPoints(int shapeNumber)
		{
			if (this.control == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShapeFlowClearStickyPoints", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			bool retVal =  this.control.ShapeFlowClearStickyPoints(shapeNumber);
			return retVal;
		}
		/// <summary>
		/// Action-flow flags exist per layer (short index) and per shape (int index) here, and for
		/// the whole drawing as CadActionFlow in AxFlpCAD.cs. Each is a bool passed through
		/// unchanged.
		/// </summary>
		public virtual bool get_LayerActionFlow(short layerNumber)
		{
			if (this.control == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_LayerActionFlow", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			bool retVal =  this.control.get_LayerActionFlow(layerNumber);
			return retVal;
		}
		public virtual void set_LayerActionFlow(short layerNumber, bool pVal)
		{
			if (this.control == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("set_LayerActionFlow", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			 this.control.set_LayerActionFlow(layerNumber, pVal);
		}
		public virtual bool get_ShapeActionFlow(int shapeNumber)
		{
			if (this.control == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_ShapeActionFlow", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			bool retVal =  this.control.get_ShapeActionFlow(shapeNumber);
			return retVal;
		}
		public virtual void set_ShapeActionFlow(int shapeNumber, bool pVal)
		{
			if (this.control == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("set_ShapeActionFlow", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			 this.control.set_ShapeActionFlow(shapeNumber, pVal);
		}
		/// <summary>
		/// Size is the only font attribute carried as a double. The wrapper applies no rounding or
		/// range check, so zero or negative sizes reach the control as given.
		/// </summary>
		public virtual double get_FontSize(short fontHandle)
		{
			if (this.control == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_FontSize", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			double retVal =  this.control.get_FontSize(fontHandle);
			return retVal;
		}
		public virtual void set_FontSize(short fontHandle, double pVal)
		{
			if (this.control == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("set_FontSize", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			 this.control.set_FontSize(fontHandle, pVal);
		}
		/// <summary>
		/// Assigns a font handle to a layer. The short passed as pVal is not checked against any
		/// known handle before it reaches the control.
		/// </summary>
		public virtual short get_LayerFontHandle(short layerNumber)
		{
			if (this.control == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_LayerFontHandle", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			short retVal =  this.control.get_LayerFontHandle(layerNumber);
			return retVal;
		}
		public virtual void set_LayerFontHandle(short layerNumber, short pVal)
		{
			if (this.control == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("set_LayerFontHandle", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			 this.control.set_LayerFontHandle(layerNumber, pVal);
		}
		/// <summary>
		/// Orientation, alignment and justification per layer are separate short get_/set_ pairs.
		/// They match CadFontOrientation, CadFontAlign and CadFontJustify at drawing level in
		/// AxFlpCAD.cs.
		/// </summary>
		public virtual short get_LayerFontOrientation(short layerNumber)
		{
			if (this.control == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_LayerFontOrientation", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			short retVal =  this.control.get_LayerFontOrientation(layerNumber);
			return retVal;
		}
		public virtual void set_LayerFontOrientation(short layerNumber, short pVal)
		{
			if (this.control == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("set_LayerFontOrientation", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			 this.control.set_LayerFontOrientation(layerNumber, pVal);
		}
		public virtual short get_LayerFontAlign(short layerNumber)
		{
			if (this.control == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_LayerFontAlign", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			short retVal =  this.control.get_LayerFontAlign(layerNumber);
			return retVal;
		}
		public virtual void set_LayerFontAlign(short layerNumber, short pVal)
		{
			if (this.control == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("set_LayerFontAlign", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			 this.control.set_LayerFontAlign(layerNumber, pVal);
		}
		public virtual short get_LayerFontJustify(short layerNumber)
		{
			if (this.control == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_LayerFontJustify", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			short retVal =  this.control.get_LayerFontJustify(layerNumber);
			return retVal;
		}
		public virtual void set_LayerFontJustify(short layerNumber, short pVal)
		{
			if (this.control == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("set_LayerFontJustify", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			 this.control.set_LayerFontJustify(layerNumber, pVal);
		}
	}
}
