/*
 * Exercises the AxFlpCAD host without creating its COM control. Calls on an
 * AxFlpCADEventMulticaster built over the host must raise the matching host events. Each event
 * must carry the host as sender and the call's arguments as event fields. Handlers are attached
 * before the calls, and each one appends a text to a shared list, so one final assertion checks
 * both the mapping and the order. A separate test checks that members going through the control
 * throw while it is absent, while BackColor keeps its value on the host.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using AxCADATLLib;
using Xunit;

namespace IXVOFEN.Tests
{
    /// <summary>
    /// The CAD control can't be created without COM; what runs is the event path, through which
    /// the control reaches the host, and the host's rules for a control that doesn't exist.
    /// </summary>
    [Collection("Windows Forms")]
    public class AxFlpCADTests
    {
        /// <summary>
        /// Each call gets distinct numbers, so a swapped or dropped argument shows in the text. For
        /// example, DrawBegin(3, 1, 2) must read as shapeType 3, x 1, y 2 and give "DrawBegin 3 1
        /// 2".
        /// </summary>
        [Fact]
        public void ControlEventsReachTheHostsHandlers()
        {
            using (AxFlpCAD cad = new AxFlpCAD())
            {
                // Calls on this object are what raise the host's events in the handlers below.
                AxFlpCADEventMulticaster control = new AxFlpCADEventMulticaster(cad);
                List<string> raised = new List<string>();
                // Holds the sender seen by DrawBegin, so the test can check that the host, not the
                // multicaster, is passed as sender.
                object sender = null;

                cad.DrawBegin += (s, e) => { sender = s; raised.Add("DrawBegin " + e.shapeType + " " + e.x + " " + e.y); };
                cad.DrawEnd += (s, e) => raised.Add("DrawEnd " + e.shapeType + " " + e.x + " " + e.y);
                cad.DrawRadius += (s, e) => raised.Add("DrawRadius " + e.x + " " + e.y);
                control.DrawBegin(3, 1, 2);
                control.DrawEnd(4, 3, 4);
                control.DrawRadius(5, 6);
                // The sender is checked only through DrawBegin; the other handlers ignore it.
                Assert.Same(cad, sender);

                // Earlier handlers stay attached, but each call raises only its own event, so
                // every call adds exactly one line.
                cad.ShapeNumberAdded += (s, e) => raised.Add("ShapeNumberAdded " + e.shapeType + " " + e.shapeNumber);
                cad.ShapeNumberSelected += (s, e) => raised.Add("ShapeNumberSelected " + e.shapeType + " " + e.shapeNumber);
                cad.ShapeNumberDeleted += (s, e) => raised.Add("ShapeNumberDeleted " + e.shapeNumber);
                cad.PictureEntry += (s, e) => raised.Add("PictureEntry " + e.shapeNumber);
                cad.FontOpened += (s, e) => raised.Add("FontOpened " + e.fontHandle);
                control.ShapeNumberAdded(1, 10);
                control.ShapeNumberSelected(2, 11);
                control.ShapeNumberDeleted(12);
                control.PictureEntry(13);
                control.FontOpened(14);

                // The host's event is ClickEvent while the multicaster method is Click; its
                // handler still writes "Click", so the expected list pairs them.
                cad.WorldMouseDown += (s, e) => raised.Add("WorldMouseDown " + e.button + " " + e.shift + " " + e.action + " " + e.x + " " + e.y);
                cad.WorldMouseMove += (s, e) => raised.Add("WorldMouseMove " + e.shift + " " + e.x + " " + e.y + " " + e.magnitude + " " + e.angle);
                cad.WorldMouseUp += (s, e) => raised.Add("WorldMouseUp " + e.button + " " + e.shift + " " + e.x + " " + e.y);
                cad.WorldMouseSnap += (s, e) => raised.Add("WorldMouseSnap " + e.action + " " + e.x + " " + e.y);
                cad.WorldRectPos += (s, e) => raised.Add("WorldRectPos " + e.startX + " " + e.startY + " " + e.endX + " " + e.endY);
                cad.ClickEvent += (s, e) => raised.Add("Click " + e.x + " " + e.y);
                cad.DblClick += (s, e) => raised.Add("DblClick " + e.x + " " + e.y);
                // WorldMouseDown and WorldMouseMove both take five numbers but map them to
                // different fields (button, shift, action, x, y versus shift, x, y, magnitude,
                // angle). The texts built from 1 to 5 match only if each field keeps its argument
                // position.
                control.WorldMouseDown(1, 2, 3, 4, 5);
                control.WorldMouseMove(1, 2, 3, 4, 5);
                control.WorldMouseUp(1, 2, 3, 4);
                control.WorldMouseSnap(1, 2, 3);
                control.WorldRectPos(1, 2, 3, 4);
                control.Click(1, 2);
                control.DblClick(3, 4);

                // FlowGlue and FlowUnglue use the same four field names, while FlowSnap names a
                // moving shape and the shape it snapped to.
                cad.FlowGlue += (s, e) => raised.Add("FlowGlue " + e.shapeWithMale + " " + e.maleStickyPoint + " " + e.shapeWithFemale + " " + e.femaleStickyPoint);
                cad.FlowSnap += (s, e) => raised.Add("FlowSnap " + e.movingShapeNumber + " " + e.movingStickyPoint + " " + e.snappedToShapeNumber + " " + e.snappedToStickyPoint);
                cad.FlowUnglue += (s, e) => raised.Add("FlowUnglue " + e.shapeWithMale + " " + e.maleStickyPoint + " " + e.shapeWithFemale + " " + e.femaleStickyPoint);
                control.FlowGlue(1, 2, 3, 4);
                control.FlowSnap(5, 6, 7, 8);
                control.FlowUnglue(9, 10, 11, 12);

                // Equality on the list also checks order: all 18 entries must appear exactly in
                // the order the calls were made.
                Assert.Equal(new[]
                {
                    "DrawBegin 3 1 2", "DrawEnd 4 3 4", "DrawRadius 5 6",
                    "ShapeNumberAdded 1 10", "ShapeNumberSelected 2 11", "ShapeNumberDeleted 12", "PictureEntry 13", "FontOpened 14",
                    "WorldMouseDown 1 2 3 4 5", "WorldMouseMove 1 2 3 4 5", "WorldMouseUp 1 2 3 4", "WorldMouseSnap 1 2 3",
                    "WorldRectPos 1 2 3 4", "Click 1 2", "DblClick 3 4",
                    "FlowGlue 1 2 3 4", "FlowSnap 5 6 7 8", "FlowUnglue 9 10 11 12",
                }, raised);
            }
        }

        /// <summary>
        /// The first call counts 1, and the call after -= must leave the count at 1.
        /// </summary>
        [Fact]
        public void RemovedHandlerIsNotCalledAgain()
        {
            using (AxFlpCAD cad = new AxFlpCAD())
            {
                AxFlpCADEventMulticaster control = new AxFlpCADEventMulticaster(cad);
                int iCalls = 0;
                // The lambda is kept in a variable, so the very delegate that was added is the one
                // removed.
                WorldMouseDownEventHandler handler = (s, e) => iCalls++;
                cad.WorldMouseDown += handler;
                control.WorldMouseDown(1, 0, 0, 0, 0);
                cad.WorldMouseDown -= handler;
                control.WorldMouseDown(1, 0, 0, 0, 0);
                Assert.Equal(1, iCalls);
            }
        }

        /// <summary>
        /// With no control created, a property get, a property set, an indexed getter and a method
        /// call each throw InvalidActiveXStateException.
        /// </summary>
        [Fact]
        public void MembersNeedTheControlWhileBackColorStaysOnTheHost()
        {
            using (AxFlpCAD cad = new AxFlpCAD())
            {
                Assert.Throws<AxHost.InvalidActiveXStateException>(() => cad.ViewMouseTool);
                Assert.Throws<AxHost.InvalidActiveXStateException>(() => cad.WorldTop = 1);
                Assert.Throws<AxHost.InvalidActiveXStateException>(() => cad.get_LayerNotes(1));
                Assert.Throws<AxHost.InvalidActiveXStateException>(() => cad.PrintView(0));

                // BackColor is set and read back on the host alone and keeps its value, unlike the
                // members above.
                cad.BackColor = Color.Teal;
                Assert.Equal(Color.Teal, cad.BackColor);
            }
        }
    }
}
