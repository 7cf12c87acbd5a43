/*
 * Holds the argument objects built by AxFlpCADEventMulticaster for each COM event, and delegate
 * types for the argument classes named with the _CADEvents_ prefix. Each class is a plain holder,
 * not derived from EventArgs, with public mutable fields. Its constructor copies each COM
 * parameter into the field of the same name. The multicaster does not read an object again after
 * raising it. Field changes made by handlers reach only later handlers on the same event and never
 * the COM control.
 */
namespace AxCADATLLib 
{
    using System;
    using System.Windows.Forms;

    /// <summary>
    /// There are delegates here only for the argument types that keep the _CADEvents_ prefix. The
    /// other events use the handler types in EventHandlers.cs.
    /// </summary>
    public delegate void _CADEvents_DrawBeginEventHandler(object sender, _CADEvents_DrawBeginEvent e);
    /// <summary>
    /// Every delegate here has the same sender-plus-argument signature, differing only in the
    /// argument type, so a handler for one event cannot be attached to another.
    /// </summary>
    public delegate void _CADEvents_DrawEndEventHandler(object sender, _CADEvents_DrawEndEvent e);
    public delegate void _CADEvents_DrawRadiusEventHandler(object sender, _CADEvents_DrawRadiusEvent e);
    public delegate void _CADEvents_FontOpenedEventHandler(object sender, _CADEvents_FontOpenedEvent e);
    public delegate void _CADEvents_PictureEntryEventHandler(object sender, _CADEvents_PictureEntryEvent e);
    public delegate void _CADEvents_ShapeNumberAddedEventHandler(object sender, _CADEvents_ShapeNumberAddedEvent e);
    public delegate void _CADEvents_ClickEventHandler(object sender, _CADEvents_ClickEvent e);
    public delegate void _CADEvents_DblClickEventHandler(object sender, _CADEvents_DblClickEvent e);
    public delegate void _CADEvents_FlowGlueEventHandler(object sender, _CADEvents_FlowGlueEvent e);
    public delegate void _CADEvents_FlowSnapEventHandler(object sender, _CADEvents_FlowSnapEvent e);
    public delegate void _CADEvents_FlowUnglueEventHandler(object sender, _CADEvents_FlowUnglueEvent e);

    #region EventArg classes
    /// <summary>
    /// The shape type and point are stored exactly as the COM DrawBegin call supplied them, with no
    /// conversion.
    /// </summary>
    public class _CADEvents_DrawBeginEvent 
    {
        /// <summary>
        /// This field uses the same short type that get_ShapeType returns.
        /// </summary>
        public short shapeType;
        public double x;
        public double y;
        
        /// <summary>
        /// The parameters share their names with the fields, so this. is needed to assign the
        /// fields rather than the parameters themselves.
        /// </summary>
        public _CADEvents_DrawBeginEvent(System.Int16 shapeType, System.Double x, System.Double y) 
        {
            this.shapeType = shapeType;
            this.x = x;
            this.y = y;
        }
    }


    /// <summary>
    /// Holds the same fields as the DrawBegin argument, but as a separate type, so handlers for
    /// begin and end cannot be swapped.
    /// </summary>
    public class _CADEvents_DrawEndEvent 
    {
        public short shapeType;
        public double x;
        public double y;
        
        public _CADEvents_DrawEndEvent(System.Int16 shapeType, System.Double x, System.Double y) 
        {
            this.shapeType = shapeType;
            this.x = x;
            this.y = y;
        }
    }


    /// <summary>
    /// Holds only a point; unlike DrawBegin and DrawEnd, no shape type accompanies it.
    /// </summary>
    public class _CADEvents_DrawRadiusEvent 
    {
        public double x;
        public double y;
        
        public _CADEvents_DrawRadiusEvent(System.Double x, System.Double y) 
        {
            this.x = x;
            this.y = y;
        }
    }


    /// <summary>
    /// This has no _CADEvents_ prefix, so the delegates declared above do not cover it.
    /// </summary>
    public class ShapeNumberDeletedEvent 
    {
        public int shapeNumber;
        
        public ShapeNumberDeletedEvent(System.Int32 shapeNumber) 
        {
            this.shapeNumber = shapeNumber;
        }
    }


    /// <summary>
    /// The handle is a short, the same type taken by set_ShapeFontHandle.
    /// </summary>
    public class _CADEvents_FontOpenedEvent 
    {
        public short fontHandle;
        
        public _CADEvents_FontOpenedEvent(System.Int16 fontHandle) 
        {
            this.fontHandle = fontHandle;
        }
    }


    public class _CADEvents_PictureEntryEvent 
    {
        public int shapeNumber;
        
        public _CADEvents_PictureEntryEvent(System.Int32 shapeNumber) 
        {
            this.shapeNumber = shapeNumber;
        }
    }


    /// <summary>
    /// shapeType comes before shapeNumber in the constructor, the order in which the multicaster
    /// passes them.
    /// </summary>
    public class _CADEvents_ShapeNumberAddedEvent 
    {
        public short shapeType;
        public int shapeNumber;
        
        public _CADEvents_ShapeNumberAddedEvent(System.Int16 shapeType, System.Int32 shapeNumber) 
        {
            this.shapeType = shapeType;
            this.shapeNumber = shapeNumber;
        }
    }


    /// <summary>
    /// Same layout as the ShapeNumberAdded argument, without the prefix.
    /// </summary>
    public class ShapeNumberSelectedEvent 
    {
        public short shapeType;
        public int shapeNumber;
        
        public ShapeNumberSelectedEvent(System.Int16 shapeType, System.Int32 shapeNumber) 
        {
            this.shapeType = shapeType;
            this.shapeNumber = shapeNumber;
        }
    }


    /// <summary>
    /// The button, shift and action codes are kept as the raw shorts the COM control sent; nothing
    /// here decodes them.
    /// </summary>
    public class WorldMouseDownEvent 
    {
        public short button;
        
        public short shift;
        
        public short action;
        
        public double x;
        
        public double y;
        
        public WorldMouseDownEvent(System.Int16 button, System.Int16 shift, System.Int16 action, System.Double x, System.Double y) 
        {
            this.button = button;
            this.shift = shift;
            this.action = action;
            this.x = x;
            this.y = y;
        }
    }


    /// <summary>
    /// magnitude and angle arrive already computed, and the constructor only stores them.
    /// </summary>
    public class WorldMouseMoveEvent 
    {
        public short shift;
        
        public double x;
        
        public double y;
        
        public double magnitude;
        
        public double angle;
        
        public WorldMouseMoveEvent(System.Int16 shift, System.Double x, System.Double y, System.Double magnitude, System.Double angle) 
        {
            this.shift = shift;
            this.x = x;
            this.y = y;
            this.magnitude = magnitude;
            this.angle = angle;
        }
    }


    /// <summary>
    /// Has no action field, unlike WorldMouseDownEvent.
    /// </summary>
    public class WorldMouseUpEvent 
    {
        public short button;
        
        public short shift;
        
        public double x;
        
        public double y;
        
        public WorldMouseUpEvent(System.Int16 button, System.Int16 shift, System.Double x, System.Double y) 
        {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }


    /// <summary>
    /// Carries only an action code and a point, each stored unchanged.
    /// </summary>
    public class WorldMouseSnapEvent 
    {
        public short action;
        
        public double x;
        
        public double y;
        
        public WorldMouseSnapEvent(System.Int16 action, System.Double x, System.Double y) 
        {
            this.action = action;
            this.x = x;
            this.y = y;
        }
    }


    /// <summary>
    /// The corners are stored as given and not normalised, so startX can be greater than endX.
    /// </summary>
    public class WorldRectPosEvent
    {
        public double startX;
        public double startY;
        public double endX;
        public double endY;
        
        public WorldRectPosEvent(System.Double startX, System.Double startY, System.Double endX, System.Double endY) 
        {
            this.startX = startX;
            this.startY = startY;
            this.endX = endX;
            this.endY = endY;
        }
    }


    /// <summary>
    /// The click position is stored as double world coordinates, not as the integer pixel values of
    /// Control.Click.
    /// </summary>
    public class _CADEvents_ClickEvent 
    {
        public double x;
        public double y;
        
        public _CADEvents_ClickEvent(System.Double x, System.Double y) 
        {
            this.x = x;
            this.y = y;
        }
    }


    public class _CADEvents_DblClickEvent 
    {
        public double x;
        public double y;
        
        public _CADEvents_DblClickEvent(System.Double x, System.Double y) 
        {
            this.x = x;
            this.y = y;
        }
    }


    /// <summary>
    /// The male shape and point come before the female shape and point, matching the order of the
    /// multicaster's arguments.
    /// </summary>
    public class _CADEvents_FlowGlueEvent 
    {
        public int shapeWithMale;
        public short maleStickyPoint;
        public int shapeWithFemale;
        public short femaleStickyPoint;
        
        public _CADEvents_FlowGlueEvent(
            System.Int32 shapeWithMale, System.Int16 maleStickyPoint, 
            System.Int32 shapeWithFemale, System.Int16 femaleStickyPoint) 
        {
            this.shapeWithMale = shapeWithMale;
            this.maleStickyPoint = maleStickyPoint;
            this.shapeWithFemale = shapeWithFemale;
            this.femaleStickyPoint = femaleStickyPoint;
        }
    }


    /// <summary>
    /// The moving shape comes first, then the shape it snapped to, each with its own sticky point.
    /// </summary>
    public class _CADEvents_FlowSnapEvent 
    {
        public int movingShapeNumber;
        public short movingStickyPoint;
        public int snappedToShapeNumber;
        public short snappedToStickyPoint;
        
        public _CADEvents_FlowSnapEvent(System.Int32 movingShapeNumber, System.Int16 movingStickyPoint, System.Int32 snappedToShapeNumber, System.Int16 snappedToStickyPoint) 
        {
            this.movingShapeNumber = movingShapeNumber;
            this.movingStickyPoint = movingStickyPoint;
            this.snappedToShapeNumber = snappedToShapeNumber;
            this.snappedToStickyPoint = snappedToStickyPoint;
        }
    }


    /// <summary>
    /// Field for field this is identical to _CADEvents_FlowGlueEvent, but as a separate type it is
    /// raised through its own handler.
    /// </summary>
    public class _CADEvents_FlowUnglueEvent 
    {
        public int shapeWithMale;
        public short maleStickyPoint;
        public int shapeWithFemale;
        public short femaleStickyPoint;
        
        public _CADEvents_FlowUnglueEvent(System.Int32 shapeWithMale, System.Int16 maleStickyPoint, System.Int32 shapeWithFemale, System.Int16 femaleStickyPoint) 
        {
            this.shapeWithMale = shapeWithMale;
            this.maleStickyPoint = maleStickyPoint;
            this.shapeWithFemale = shapeWithFemale;
            this.femaleStickyPoint = femaleStickyPoint;
        }
    }
    #endregion // EventArg classes
}
