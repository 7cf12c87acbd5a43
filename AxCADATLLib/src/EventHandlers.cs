/*
 * Defines the handler signatures for shape-number selection and deletion, world mouse down, move,
 * up and snap, and world rectangle position events; each receives the sender and an argument
 * object of the matching event type.
 */
namespace AxCADATLLib
{
    using System.Windows.Forms;
    
    
    public delegate void ShapeNumberSelectedEventHandler(object sender, AxCADATLLib.ShapeNumberSelectedEvent e);
    
    public delegate void ShapeNumberDeletedEventHandler(object sender, AxCADATLLib.ShapeNumberDeletedEvent e);
    
    /// <summary>
    /// Down, move and up each get a separate argument type, so a subscriber must attach each one on
    /// its own.
    /// </summary>
    public delegate void WorldMouseDownEventHandler(object sender, AxCADATLLib.WorldMouseDownEvent e);
    
    public delegate void WorldMouseMoveEventHandler(object sender, AxCADATLLib.WorldMouseMoveEvent e);
    
    public delegate void WorldMouseUpEventHandler(object sender, AxCADATLLib.WorldMouseUpEvent e);
    
    public delegate void WorldMouseSnapEventHandler(object sender, AxCADATLLib.WorldMouseSnapEvent e);
    
    public delegate void WorldRectPosEventHandler(object sender, AxCADATLLib.WorldRectPosEvent e);
}
