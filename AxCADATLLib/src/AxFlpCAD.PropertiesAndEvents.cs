/*
 * Wraps an ActiveX drawing control as a Windows Forms AxHost, forwarding each property read or
 * write to the COM object held in the control field. Every accessor first checks that field and
 * throws InvalidActiveXStateException while it is null, so no property may be touched until the
 * wrapped object is present. Color properties are converted between System.Drawing.Color and the
 * 32-bit unsigned OLE color form the COM side uses. The events keep one multicast delegate field
 * each, updated under a lock on this instance. No value is cached in the wrapper, so each access
 * is a fresh call into the control.
 */
namespace AxCADATLLib
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using Microsoft.Win32;
    using System.Windows.Forms;
    
    
    public partial class AxFlpCAD : AxHost
    {
        
        /// <summary>
        /// Dispatch ID 51 is the number COM late binding uses for this member and must match the
        /// control's type library. Hidden visibility stops the Forms designer from writing the
        /// value into InitializeComponent, so it is only ever set at run time.
        /// </summary>
        [DispIdAttribute(51)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual double WorldTop
        {
            // A virtual property: a subclass that overrides it without calling base also skips the
            // null check below and must guard the field itself.
            get
            {
                // While control is null, no ActiveX object is available. Without this check the
                // next line would fail with a bare NullReferenceException that does not name the
                // member.
                if ((this.control == null))
                {
                    // The exception carries the member name and PropertyGet, so the caller can see
                    // which accessor ran too early. The string literal is not tied to the property
                    // name and must be updated by hand if the property is renamed.
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("WorldTop", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // No copy is kept in the wrapper. Each read goes to the control, so two reads in a
                // row can differ if the control changed the value in between.
                return this.control.WorldTop;
            }
            // The setter repeats the null check on its own and tags it PropertySet, because a
            // write can come as early as a read.
            set
            {
                if ((this.control == null))
                {
                    // Only the kind argument differs from the getter's throw, so a log entry shows
                    // whether the too-early access was a read or a write.
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("WorldTop", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                // The double is passed through with no range or ordering check against the other
                // edge values, so any validation is left to the control.
                this.control.WorldTop = value;
            }
        }

        /// <summary>
        /// Same forwarding pattern with dispatch ID 52. IDs 51 to 54 are used by the four world
        /// edge properties, and 55 is not used in this part of the class.
        /// </summary>
        [DispIdAttribute(52)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual double WorldLeft
        {
            get
            {
                if ((this.control == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("WorldLeft", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // Returned straight from the control as a double. Any rounding for display is the
                // caller's job, for example against WorldCoordPrecision further down.
                return this.control.WorldLeft;
            }
            set
            {
                if ((this.control == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("WorldLeft", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.control.WorldLeft = value;
            }
        }

        /// <summary>
        /// Dispatch ID 53. Setting the four edges takes four separate calls, and the control sees
        /// each new value as soon as that call is made.
        /// </summary>
        [DispIdAttribute(53)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual double WorldBottom
        {
            get
            {
                if ((this.control == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("WorldBottom", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.control.WorldBottom;
            }
            set
            {
                if ((this.control == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("WorldBottom", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                // Each edge is written on its own call. Code that moves all four edges can pass
                // through states in which only some edges have changed.
                this.control.WorldBottom = value;
            }
        }

        /// <summary>
        /// Dispatch ID 54, the last of the four world edge properties, with the same get and set
        /// checks.
        /// </summary>
        [DispIdAttribute(54)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual double WorldRight
        {
            get
            {
                if ((this.control == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("WorldRight", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.control.WorldRight;
            }
            set
            {
                if ((this.control == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("WorldRight", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.control.WorldRight = value;
            }
        }

        /// <summary>
        /// LayerNumber is a 16-bit short, so a caller holding an int must cast. An unchecked cast
        /// wraps: (short)40000 becomes 40000 − 65536 = −25536, and that wrapped value is what
        /// reaches the control.
        /// </summary>
        [DispIdAttribute(56)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short LayerNumber
        {
            get
            {
                if ((this.control == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("LayerNumber", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.control.LayerNumber;
            }
            set
            {
                if ((this.control == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("LayerNumber", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                // No check against LayerCount is made here, so a number outside the existing
                // layers is passed on unchanged.
                this.control.LayerNumber = value;
            }
        }

        /// <summary>
        /// Read-only: there is no setter, so assigning ViewHeight does not compile. The int is
        /// fetched from the control on each access.
        /// </summary>
        [DispIdAttribute(78)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int ViewHeight
        {
            get
            {
                if ((this.control == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ViewHeight", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.control.ViewHeight;
            }
        }

        /// <summary>
        /// Read-only like ViewHeight, dispatch ID 79. Code that needs both dimensions makes two
        /// separate calls into the control.
        /// </summary>
        [DispIdAttribute(79)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int ViewWidth
        {
            get
            {
                if ((this.control == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ViewWidth", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.control.ViewWidth;
            }
        }

        /// <summary>
        /// BackPicHeight has only a getter. Its value comes entirely from the control, and the
        /// wrapper cannot change it.
        /// </summary>
        [DispIdAttribute(85)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int BackPicHeight
        {
            get
            {
                if ((this.control == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("BackPicHeight", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.control.BackPicHeight;
            }
        }

        /// <summary>
        /// Read-only int with dispatch ID 86, paired with BackPicHeight at 85.
        /// </summary>
        [DispIdAttribute(86)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int BackPicWidth
        {
            get
            {
                if ((this.control == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("BackPicWidth", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.control.BackPicWidth;
            }
        }

        /// <summary>
        /// A plain bool passed both ways with no conversion in the wrapper, unlike the color
        /// properties.
        /// </summary>
        [DispIdAttribute(90)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool WorldSquare
        {
            get
            {
                if ((this.control == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("WorldSquare", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.control.WorldSquare;
            }
            set
            {
                if ((this.control == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("WorldSquare", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.control.WorldSquare = value;
            }
        }

        /// <summary>
        /// Read-only count. A loop over selected shapes should read it once into a local, because
        /// each access is a new call and the count may change during the loop.
        /// </summary>
        [DispIdAttribute(93)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int ShapeSelectCount
        {
            get
            {
                if ((this.control == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShapeSelectCount", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // An int, unlike the short-typed LayerCount, so counts above 32767 are not cut off
                // by this property's type.
                return this.control.ShapeSelectCount;
            }
        }

        /// <summary>
        /// The four print margin properties use dispatch IDs 101 to 104 and are all shorts, so each
        /// accepts values from −32768 to 32767 only.
        /// </summary>
        [DispIdAttribute(101)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short PrintLeft
        {
            get
            {
                if ((this.control == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PrintLeft", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.control.PrintLeft;
            }
            set
            {
                if ((this.control == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PrintLeft", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                // The value is written with no check against PrintRight, so the wrapper leaves any
                // relation between the margins to the control.
                this.control.PrintLeft = value;
            }
        }

        /// <summary>
        /// Same pattern as PrintLeft with dispatch ID 102.
        /// </summary>
        [DispIdAttribute(102)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short PrintTop
        {
            get
            {
                if ((this.control == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PrintTop", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.control.PrintTop;
            }
            set
            {
                if ((this.control == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PrintTop", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.control.PrintTop = value;
            }
        }

        /// <summary>
        /// Dispatch ID 103. Like the other margins it is a short with both accessors.
        /// </summary>
        [DispIdAttribute(103)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short PrintRight
        {
            get
            {
                if ((this.control == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PrintRight", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.control.PrintRight;
            }
            set
            {
                if ((this.control == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PrintRight", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.control.PrintRight = value;
            }
        }

        /// <summary>
        /// Dispatch ID 104, the last of the margin group.
        /// </summary>
        [DispIdAttribute(104)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short PrintBottom
        {
            get
            {
                if ((this.control == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PrintBottom", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.control.PrintBottom;
            }
            set
            {
                if ((this.control == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PrintBottom", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.control.PrintBottom = value;
            }
        }

        /// <summary>
        /// A short mode code passed through unchanged. The wrapper does not limit it to a set of
        /// allowed values.
        /// </summary>
        [DispIdAttribute(105)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short PrintOrientation
        {
            get
            {
                if ((this.control == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PrintOrientation", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.control.PrintOrientation;
            }
            set
            {
                if ((this.control == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PrintOrientation", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.control.PrintOrientation = value;
            }
        }

        /// <summary>
        /// Also a short rather than a bool, so the control may accept more than two values. This
        /// wrapper forwards whatever it is given.
        /// </summary>
        [DispIdAttribute(106)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short PrintFrame
        {
            get
            {
                if ((this.control == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PrintFrame", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.control.PrintFrame;
            }
            set
            {
                if ((this.control == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PrintFrame", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.control.PrintFrame = value;
            }
        }

        /// <summary>
        /// A bool with dispatch ID 113. Changing it takes effect in the control at once, because
        /// the setter writes straight through.
        /// </summary>
        [DispIdAttribute(113)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool PrintRatioSameAsView
        {
            get
            {
                if ((this.control == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PrintRatioSameAsView", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.control.PrintRatioSameAsView;
            }
            set
            {
                if ((this.control == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PrintRatioSameAsView", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.control.PrintRatioSameAsView = value;
            }
        }

        /// <summary>
        /// Dispatch ID 120. A plain bool forwarded both ways.
        /// </summary>
        [DispIdAttribute(120)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool GridOn
        {
            get
            {
                if ((this.control == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GridOn", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.control.GridOn;
            }
            set
            {
                if ((this.control == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GridOn", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.control.GridOn = value;
            }
        }

        /// <summary>
        /// The COM side holds this color as a 32-bit unsigned OLE color, and the ComAliasName
        /// records that alias. .NET callers see System.Drawing.Color, and the two accessors convert
        /// in each direction.
        /// </summary>
        [DispIdAttribute(121)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.ComAliasNameAttribute("System.UInt32")]
        public virtual  System.Drawing.Color GridColor
        {
            get
            {
                if ((this.control == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GridColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // GetColorFromOleColor reads the 0x00BBGGRR layout, so a stored 255 (0x000000FF)
                // comes back as pure red. A value with the high bit set is read as a system color
                // index instead of RGB.
                return System.Windows.Forms.AxHost.GetColorFromOleColor(this.control.GridColor);
            }
            set
            {
                if ((this.control == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GridColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                // GetOleColorFromColor packs the color into 0x00BBGGRR, so Color.Blue becomes
                // 0x00FF0000. Alpha is not carried over: Color.FromArgb(128, 255, 0, 0) is stored
                // as 255 and reads back as opaque red, so a value read back need not equal the one
                // set.
                this.control.GridColor = ((uint)(System.Windows.Forms.AxHost.GetOleColorFromColor(value)));
            }
        }

        /// <summary>
        /// Grid spacing as a double, dispatch ID 122. No check against zero or negative values is
        /// made in the wrapper.
        /// </summary>
        [DispIdAttribute(122)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual double GridHeight
        {
            get
            {
                if ((this.control == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GridHeight", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.control.GridHeight;
            }
            set
            {
                if ((this.control == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GridHeight", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                // Passed through as is. A zero or negative spacing reaches the control unchanged.
                this.control.GridHeight = value;
            }
        }

        /// <summary>
        /// Dispatch ID 123. It pairs with GridHeight and uses the same double type and the same
        /// checks.
        /// </summary>
        [DispIdAttribute(123)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual double GridWidth
        {
            get
            {
                if ((this.control == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GridWidth", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.control.GridWidth;
            }
            set
            {
                if ((this.control == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GridWidth", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.control.GridWidth = value;
            }
        }

        /// <summary>
        /// Read-only short. Loops indexing layers by a short LayerNumber stay within the same
        /// 16-bit range as this count.
        /// </summary>
        [DispIdAttribute(124)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short LayerCount
        {
            get
            {
                if ((this.control == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("LayerCount", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.control.LayerCount;
            }
        }

        /// <summary>
        /// A single read-only string from the control. The wrapper does not split or parse it, so
        /// any list format is defined by the control alone.
        /// </summary>
        [DispIdAttribute(126)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string LayerNames
        {
            get
            {
                if ((this.control == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("LayerNames", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // Returned as the control gives it. Whether an empty layer list comes back as null
                // or as an empty string is not settled here, so callers should handle both.
                return this.control.LayerNames;
            }
        }

        /// <summary>
        /// An opaque mode code passed both ways as a short. The meaning of each number lives in the
        /// control, not in this wrapper.
        /// </summary>
        [DispIdAttribute(132)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short ViewSelectMode
        {
            get
            {
                if ((this.control == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ViewSelectMode", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.control.ViewSelectMode;
            }
            set
            {
                if ((this.control == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ViewSelectMode", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.control.ViewSelectMode = value;
            }
        }

        /// <summary>
        /// Dispatch ID 151. Same short pass-through as ViewSelectMode.
        /// </summary>
        [DispIdAttribute(151)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short ViewCopyMode
        {
            get
            {
                if ((this.control == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ViewCopyMode", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.control.ViewCopyMode;
            }
            set
            {
                if ((this.control == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ViewCopyMode", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.control.ViewCopyMode = value;
            }
        }

        /// <summary>
        /// A short width passed through with no clamping. Negative or very large values reach the
        /// control as given.
        /// </summary>
        [DispIdAttribute(159)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short PrintLineWidth
        {
            get
            {
                if ((this.control == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PrintLineWidth", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.control.PrintLineWidth;
            }
            set
            {
                if ((this.control == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PrintLineWidth", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.control.PrintLineWidth = value;
            }
        }

        /// <summary>
        /// The angle unit or style is chosen by this short code inside the control. Values read
        /// back from other properties may depend on it.
        /// </summary>
        [DispIdAttribute(161)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short AngleMode
        {
            get
            {
                if ((this.control == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AngleMode", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.control.AngleMode;
            }
            set
            {
                if ((this.control == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AngleMode", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.control.AngleMode = value;
            }
        }

        /// <summary>
        /// Dispatch ID 163. A short mode forwarded both ways with the standard null checks.
        /// </summary>
        [DispIdAttribute(163)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short ViewShapeMoveMode
        {
            get
            {
                if ((this.control == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ViewShapeMoveMode", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.control.ViewShapeMoveMode;
            }
            set
            {
                if ((this.control == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ViewShapeMoveMode", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.control.ViewShapeMoveMode = value;
            }
        }

        /// <summary>
        /// A short code with dispatch ID 164. The wrapper only forwards it.
        /// </summary>
        [DispIdAttribute(164)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short ViewMouseBounds
        {
            get
            {
                if ((this.control == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ViewMouseBounds", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.control.ViewMouseBounds;
            }
            set
            {
                if ((this.control == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ViewMouseBounds", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.control.ViewMouseBounds = value;
            }
        }

        /// <summary>
        /// A short precision setting. The wrapper does not change the double values returned by the
        /// world edge properties, so any rounding it implies happens inside the control.
        /// </summary>
        [DispIdAttribute(165)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short WorldCoordPrecision
        {
            get
            {
                if ((this.control == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("WorldCoordPrecision", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.control.WorldCoordPrecision;
            }
            set
            {
                if ((this.control == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("WorldCoordPrecision", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.control.WorldCoordPrecision = value;
            }
        }

        /// <summary>
        /// Dispatch ID 167, the angle counterpart of WorldCoordPrecision at 165. Also a short.
        /// </summary>
        [DispIdAttribute(167)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short WorldAnglePrecision
        {
            get
            {
                if ((this.control == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("WorldAnglePrecision", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.control.WorldAnglePrecision;
            }
            set
            {
                if ((this.control == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("WorldAnglePrecision", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.control.WorldAnglePrecision = value;
            }
        }

        /// <summary>
        /// Read-only short with no setter. It is read fresh on each access, like ShapeSelectCount.
        /// </summary>
        [DispIdAttribute(170)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short ShapeSelectPoint
        {
            get
            {
                if ((this.control == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShapeSelectPoint", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.control.ShapeSelectPoint;
            }
        }

        /// <summary>
        /// Dispatch ID 175. A short snap mode forwarded unchanged.
        /// </summary>
        [DispIdAttribute(175)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short ViewSnapMode
        {
            get
            {
                if ((this.control == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ViewSnapMode", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.control.ViewSnapMode;
            }
            set
            {
                if ((this.control == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ViewSnapMode", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.control.ViewSnapMode = value;
            }
        }

        /// <summary>
        /// A bool with dispatch ID 176. It sits next to ViewSnapMarkerColor at 177.
        /// </summary>
        [DispIdAttribute(176)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ViewSnapMarkerOn
        {
            get
            {
                if ((this.control == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ViewSnapMarkerOn", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.control.ViewSnapMarkerOn;
            }
            set
            {
                if ((this.control == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ViewSnapMarkerOn", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.control.ViewSnapMarkerOn = value;
            }
        }

        /// <summary>
        /// Uses the same OLE color conversion as GridColor. A system color such as
        /// SystemColors.Window is stored as a high-bit index, not fixed RGB, so reading it back
        /// yields that system color again rather than its current RGB.
        /// </summary>
        [DispIdAttribute(177)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.ComAliasNameAttribute("System.UInt32")]
        public virtual  System.Drawing.Color ViewSnapMarkerColor
        {
            get
            {
                if ((this.control == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ViewSnapMarkerColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return System.Windows.Forms.AxHost.GetColorFromOleColor(this.control.ViewSnapMarkerColor);
            }
            set
            {
                if ((this.control == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ViewSnapMarkerColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                // As in GridColor, alpha is dropped on the way in, so only the red, green and blue
                // bytes of value reach the control.
                this.control.ViewSnapMarkerColor = ((uint)(System.Windows.Forms.AxHost.GetOleColorFromColor(value)));
            }
        }

        /// <summary>
        /// Subscribers are kept in one multicast delegate field. Delegate.Combine with a null field
        /// returns the new handler itself, so the first subscription needs no special case.
        /// </summary>
        public event _CADEvents_DrawBeginEventHandler DrawBegin
        {
            // Synchronized locks on this instance. Concurrent add and remove calls therefore
            // cannot interleave their read-combine-write steps and lose a subscription.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                // The cast back to the specific delegate type is needed because Combine returns
                // System.Delegate. Both arguments share one delegate type, so Combine cannot throw
                // for a type mismatch here.
                this.drawBeginHandler = ((_CADEvents_DrawBeginEventHandler)(System.Delegate.Combine(this.drawBeginHandler, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                // Delegate.Remove takes out only the last matching occurrence, so a handler added
                // twice must be removed twice. Removing one that was never added leaves the field
                // unchanged, and removing the last one sets it back to null.
                this.drawBeginHandler = ((_CADEvents_DrawBeginEventHandler)(System.Delegate.Remove(this.drawBeginHandler, value)));
            }
        }

        /// <summary>
        /// Kept in a separate field from DrawBegin, so the two sets of subscribers are tracked on
        /// their own.
        /// </summary>
        public event _CADEvents_DrawEndEventHandler DrawEnd
        {
            // All the event accessors lock the same object, this instance, so subscriptions to
            // different events also wait on one another.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.drawEndHandler = ((_CADEvents_DrawEndEventHandler)(System.Delegate.Combine(this.drawEndHandler, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.drawEndHandler = ((_CADEvents_DrawEndEventHandler)(System.Delegate.Remove(this.drawEndHandler, value)));
            }
        }

        /// <summary>
        /// Same add and remove pattern, stored in drawRadiusHandler.
        /// </summary>
        public event _CADEvents_DrawRadiusEventHandler DrawRadius
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.drawRadiusHandler = ((_CADEvents_DrawRadiusEventHandler)(System.Delegate.Combine(this.drawRadiusHandler, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.drawRadiusHandler = ((_CADEvents_DrawRadiusEventHandler)(System.Delegate.Remove(this.drawRadiusHandler, value)));
            }
        }

        /// <summary>
        /// The delegate type here has no _CADEvents_ prefix, but the accessors work exactly as for
        /// the others.
        /// </summary>
        public event ShapeNumberDeletedEventHandler ShapeNumberDeleted
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                // A null value passed to add leaves the field unchanged, because Combine ignores a
                // null argument.
                this.shapeNumberDeletedHandler = ((ShapeNumberDeletedEventHandler)(System.Delegate.Combine(this.shapeNumberDeletedHandler, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.shapeNumberDeletedHandler = ((ShapeNumberDeletedEventHandler)(System.Delegate.Remove(this.shapeNumberDeletedHandler, value)));
            }
        }

        /// <summary>
        /// Same pattern. After the last handler is removed, fontOpenedHandler is null, which means
        /// no subscribers.
        /// </summary>
        public event _CADEvents_FontOpenedEventHandler FontOpened
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.fontOpenedHandler = ((_CADEvents_FontOpenedEventHandler)(System.Delegate.Combine(this.fontOpenedHandler, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.fontOpenedHandler = ((_CADEvents_FontOpenedEventHandler)(System.Delegate.Remove(this.fontOpenedHandler, value)));
            }
        }

        /// <summary>
        /// Stored in pictureEntryHandler and guarded by the same lock on this.
        /// </summary>
        public event _CADEvents_PictureEntryEventHandler PictureEntry
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.pictureEntryHandler = ((_CADEvents_PictureEntryEventHandler)(System.Delegate.Combine(this.pictureEntryHandler, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.pictureEntryHandler = ((_CADEvents_PictureEntryEventHandler)(System.Delegate.Remove(this.pictureEntryHandler, value)));
            }
        }

        /// <summary>
        /// Added and removed under the same locking and delegate rules as the other events.
        /// </summary>
        public event _CADEvents_ShapeNumberAddedEventHandler ShapeNumberAdded
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.shapeNumberAddedHandler = ((_CADEvents_ShapeNumberAddedEventHandler)(System.Delegate.Combine(this.shapeNumberAddedHandler, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.shapeNumberAddedHandler = ((_CADEvents_ShapeNumberAddedEventHandler)(System.Delegate.Remove(this.shapeNumberAddedHandler, value)));
            }
        }

        /// <summary>
        /// Its own field, shapeNumberSelectedHandler, so its subscribers are separate from those of
        /// ShapeNumberAdded and ShapeNumberDeleted.
        /// </summary>
        public event ShapeNumberSelectedEventHandler ShapeNumberSelected
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.shapeNumberSelectedHandler = ((ShapeNumberSelectedEventHandler)(System.Delegate.Combine(this.shapeNumberSelectedHandler, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.shapeNumberSelectedHandler = ((ShapeNumberSelectedEventHandler)(System.Delegate.Remove(this.shapeNumberSelectedHandler, value)));
            }
        }

        /// <summary>
        /// The four WorldMouse events that follow each keep their own delegate field, so a
        /// subscriber to one does not receive the others.
        /// </summary>
        public event WorldMouseDownEventHandler WorldMouseDown
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.worldMouseDownHandler = ((WorldMouseDownEventHandler)(System.Delegate.Combine(this.worldMouseDownHandler, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.worldMouseDownHandler = ((WorldMouseDownEventHandler)(System.Delegate.Remove(this.worldMouseDownHandler, value)));
            }
        }

        /// <summary>
        /// Same pattern. Order of invocation in a multicast delegate follows the order of
        /// subscription.
        /// </summary>
        public event WorldMouseMoveEventHandler WorldMouseMove
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.worldMouseMoveHandler = ((WorldMouseMoveEventHandler)(System.Delegate.Combine(this.worldMouseMoveHandler, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.worldMouseMoveHandler = ((WorldMouseMoveEventHandler)(System.Delegate.Remove(this.worldMouseMoveHandler, value)));
            }
        }

        /// <summary>
        /// Stored in worldMouseUpHandler and changed only through these locked accessors.
        /// </summary>
        public event WorldMouseUpEventHandler WorldMouseUp
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.worldMouseUpHandler = ((WorldMouseUpEventHandler)(System.Delegate.Combine(this.worldMouseUpHandler, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.worldMouseUpHandler = ((WorldMouseUpEventHandler)(System.Delegate.Remove(this.worldMouseUpHandler, value)));
            }
        }

        /// <summary>
        /// The last event in this part of the class, using the same Combine and Remove rules and
        /// the same lock on this.
        /// </summary>
        public event WorldMouseSnapEventHandler WorldMouseSnap
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.worldMouseSnapHandler = ((WorldMouseSnapEventHandler)(System.Delegate.Combine(this.worldMouseSnapHandler, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.worldMouseSnapHandler = ((WorldMouseSnapEventHandler)(System.Delegate.Remove(this.worldMouseSnapHandler, value)));
            }
        }
    }
}
