/*
 * Declares AxFlpCAD, the Windows Forms host for an ActiveX control. Its class attributes bind it
 * to one class id, and its constructor passes that same id to AxHost. Its fields hold the IFlpCAD
 * reference that every wrapper member in both partial files reads, plus an event multicaster, a
 * connection point cookie and one delegate field per event handler type. Each property forwards to
 * the control the way the methods in AxFlpCAD.FontAndFlow.cs do, reporting PropertyGet or
 * PropertySet when control is null. Color properties marked with ComAliasName System.UInt32
 * convert between Color and OLE color values. BackColor alone falls back to the base class instead
 * of throwing.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using CADATLLib;

namespace AxCADATLLib
{


    /// <summary>
    /// Windows Forms host for the FlpCAD ActiveX control.
    /// </summary>
    [DefaultEvent("WorldMouseDown")]
    [DesignTimeVisible(true)]
    [AxHost.ClsidAttribute("{f97d446a-3364-11d1-a060-00c04fc32e79}")]
    public partial class AxFlpCAD : AxHost
    {
        #region Private Fields

        /// <summary>
        /// Shared by every wrapper in both partial files. While it is null, each of them except
        /// BackColor throws InvalidActiveXStateException, and BackColor returns and stores the
        /// AxHost base value instead.
        /// </summary>
        private IFlpCAD control;

        /// <summary>
        /// Declared as an instance field, not a static one, so each AxFlpCAD placed on a form has
        /// its own multicaster, its own cookie and its own handler fields.
        /// </summary>
        private AxFlpCADEventMulticaster eventMulticaster;

        /// <summary>
        /// AxHost.ConnectionPointCookie is the Windows Forms type that represents a COM connection
        /// point subscription; calling its Disconnect method ends that subscription.
        /// </summary>
        private AxHost.ConnectionPointCookie cookie;

        /// <summary>
        /// One field per event delegate type. The type names mix a _CADEvents_ prefix with shorter
        /// forms such as ShapeNumberDeletedEventHandler. Because .NET delegates can be combined,
        /// each field can hold several subscribers at once.
        /// </summary>
        private _CADEvents_DrawBeginEventHandler drawBeginHandler;

        private _CADEvents_DrawEndEventHandler drawEndHandler;

        private _CADEvents_DrawRadiusEventHandler drawRadiusHandler;

        private ShapeNumberDeletedEventHandler shapeNumberDeletedHandler;

        private _CADEvents_FontOpenedEventHandler fontOpenedHandler;

        private _CADEvents_PictureEntryEventHandler pictureEntryHandler;

        private _CADEvents_ShapeNumberAddedEventHandler shapeNumberAddedHandler;

        private ShapeNumberSelectedEventHandler shapeNumberSelectedHandler;

        /// <summary>
        /// The class-level DefaultEvent attribute names WorldMouseDown, so this is the event the
        /// Windows Forms designer wires up when the control is double-clicked on a form.
        /// </summary>
        private WorldMouseDownEventHandler worldMouseDownHandler;

        private WorldMouseMoveEventHandler worldMouseMoveHandler;

        private WorldMouseUpEventHandler worldMouseUpHandler;

        private WorldMouseSnapEventHandler worldMouseSnapHandler;

        private WorldRectPosEventHandler worldRectPosHandler;

        private _CADEvents_ClickEventHandler clickHandler;

        private _CADEvents_DblClickEventHandler dblClickHandler;

        private _CADEvents_FlowGlueEventHandler flowGlueHandler;

        private _CADEvents_FlowSnapEventHandler flowSnapHandler;

        private _CADEvents_FlowUnglueEventHandler flowUnglueHandler;

        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="AxFlpCAD"/> class.
        /// </summary>
        public AxFlpCAD() :
                base("f97d446a-3364-11d1-a060-00c04fc32e79")
         {
            // The string passed to base is the same GUID as the ClsidAttribute on the class,
            // written without braces; keep the two identical when editing either.
            // SetAboutBoxDelegate hands this instance's AboutBox method to AxHost so the base
            // class can invoke it.
            SetAboutBoxDelegate(new System.Windows.Forms.AxHost.AboutBoxDelegate(this.AboutBox));
        }

        #endregion


        #region Public properties


        /// <summary>
        /// DispId -501 is the standard OLE dispatch id for the background colour, which is why this
        /// property overrides Control.BackColor rather than adding a new member. It is the only
        /// property here marked Browsable(true) explicitly, so it stays in the property grid even
        /// though it is hidden from designer serialization.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(-501)]
        [ComAliasName("System.UInt32")]
        [Browsable(true)]
        public override Color BackColor
        {
            // Unlike every other getter in the class, this one never throws; without a live
            // control it simply reports what the Windows Forms base holds.
            get
            {

                // Both conditions must hold. If control is null, or AxHost.PropsValid reports the
                // ActiveX properties as not valid, the getter returns base.BackColor instead of
                // asking the control.
                if (this.control != null && this.PropsValid())
                {

                    // The control stores an OLE colour in 0x00BBGGRR order, which
                    // GetColorFromOleColor turns back into a Color. For example, pure red written
                    // as Color.FromArgb(255, 0, 0) is stored as 0x000000FF.
                    return AxHost.GetColorFromOleColor(this.control.BackColor);
                }
                return base.BackColor;
            }
            set
            {

                // The base value is set first, so the Windows Forms side always records the
                // colour, even when no control exists yet to receive it.
                base.BackColor = value;
                // Skips the control when it is null instead of throwing, which lets BackColor be
                // set before the ActiveX control is available.
                if (this.control != null)
                {

                    this.control.BackColor = AxHost.GetOleColorFromColor(value);
                }
            }
        }

        /// <summary>
        /// Typed as the flpViewMouseToolVals enum rather than a short, so values pass through as
        /// that enum. Any cast integer is accepted, because the wrapper does not check
        /// Enum.IsDefined.
        /// </summary>
        [DispId(178)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual flpViewMouseToolVals ViewMouseTool
        {
            get
            {

                // Reports ActivexInvokeKind.PropertyGet with the property's own name, unlike the
                // get_ methods in the other partial file, which report MethodInvoke.
                if (this.control == null)
                {

                    throw new AxHost.InvalidActiveXStateException("ViewMouseTool", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.control.ViewMouseTool;
            }
            set
            {

                // The setter's null check reports PropertySet, so a failure message tells whether
                // a read or a write was attempted.
                if (this.control == null)
                {

                    throw new AxHost.InvalidActiveXStateException("ViewMouseTool", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.control.ViewMouseTool = value;
            }
        }

        /// <summary>
        /// A plain bool pass-through. Like every property here it is virtual, so a subclass can
        /// intercept reads and writes without changing callers.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(180)]
        public virtual bool ViewPersistMouseTool
        {
            get
            {

                if (this.control == null)
                {

                    throw new AxHost.InvalidActiveXStateException("ViewPersistMouseTool", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.control.ViewPersistMouseTool;
            }
            set
            {

                if (this.control == null)
                {

                    throw new AxHost.InvalidActiveXStateException("ViewPersistMouseTool", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.control.ViewPersistMouseTool = value;
            }
        }

        /// <summary>
        /// ViewKeyDelete, ViewKeyCopy and ViewKeySelect are separate bool properties with dispatch
        /// ids 181, 182 and 190. Each read or write is one call into the control.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(181)]
        public virtual bool ViewKeyDelete
        {
            get
            {

                if (this.control == null)
                {

                    throw new AxHost.InvalidActiveXStateException("ViewKeyDelete", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.control.ViewKeyDelete;
            }
            set
            {

                if (this.control == null)
                {

                    throw new AxHost.InvalidActiveXStateException("ViewKeyDelete", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.control.ViewKeyDelete = value;
            }
        }

        [DispId(182)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ViewKeyCopy
        {
            get
            {

                if (this.control == null)
                {

                    throw new AxHost.InvalidActiveXStateException("ViewKeyCopy", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.control.ViewKeyCopy;
            }
            set
            {

                if (this.control == null)
                {

                    throw new AxHost.InvalidActiveXStateException("ViewKeyCopy", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.control.ViewKeyCopy = value;
            }
        }

        /// <summary>
        /// Getter only, and typed object: the control's value is returned without conversion, and
        /// callers must cast it to whatever the control actually returns.
        /// </summary>
        [DispId(183)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual Object ShapeSelectNumbers
        {
            get
            {

                if (this.control == null)
                {

                    throw new AxHost.InvalidActiveXStateException("ShapeSelectNumbers", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.control.ShapeSelectNumbers;
            }
        }

        /// <summary>
        /// Browsable(false) keeps this property out of the property grid.
        /// DesignerSerializationVisibility.Hidden, used on every property in the class, stops the
        /// designer from writing the value into InitializeComponent, so nothing set at design time
        /// is replayed at run time.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(187)]
        public virtual Int16 HiddenViewDialogType
        {
            get
            {

                if (this.control == null)
                {

                    throw new AxHost.InvalidActiveXStateException("HiddenViewDialogType", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.control.HiddenViewDialogType;
            }
            set
            {

                if (this.control == null)
                {

                    throw new AxHost.InvalidActiveXStateException("HiddenViewDialogType", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.control.HiddenViewDialogType = value;
            }
        }

        /// <summary>
        /// Paired with HiddenViewDialogType but typed Int32 rather than Int16. Both are hidden from
        /// the property grid and forwarded without checks.
        /// </summary>
        [DispId(188)]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual Int32 HiddenViewDialogData
        {
            get
            {

                if (this.control == null)
                {

                    throw new AxHost.InvalidActiveXStateException("HiddenViewDialogData", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.control.HiddenViewDialogData;
            }
            set
            {

                if (this.control == null)
                {

                    throw new AxHost.InvalidActiveXStateException("HiddenViewDialogData", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.control.HiddenViewDialogData = value;
            }
        }

        /// <summary>
        /// Getter only. It returns an Int32, the same width as the int shape numbers taken by the
        /// shape methods in AxFlpCAD.FontAndFlow.cs.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(189)]
        public virtual Int32 CadShapeCount
        {
            get
            {

                if (this.control == null)
                {

                    throw new AxHost.InvalidActiveXStateException("CadShapeCount", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.control.CadShapeCount;
            }
        }

        [DispId(190)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ViewKeySelect
        {
            get
            {

                if (this.control == null)
                {

                    throw new AxHost.InvalidActiveXStateException("ViewKeySelect", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.control.ViewKeySelect;
            }
            set
            {

                if (this.control == null)
                {

                    throw new AxHost.InvalidActiveXStateException("ViewKeySelect", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.control.ViewKeySelect = value;
            }
        }

        /// <summary>
        /// The dispatch ids on these properties rise through the class, from 178 up to 293, and the
        /// declarations follow that order.
        /// </summary>
        [DispId(200)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual Int16 GridDrawOrder
        {
            get
            {

                if (this.control == null)
                {

                    throw new AxHost.InvalidActiveXStateException("GridDrawOrder", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.control.GridDrawOrder;
            }
            set
            {

                if (this.control == null)
                {

                    throw new AxHost.InvalidActiveXStateException("GridDrawOrder", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.control.GridDrawOrder = value;
            }
        }

        /// <summary>
        /// Carried as a double and forwarded unchanged, with no check for zero, negative or very
        /// large percentages.
        /// </summary>
        [DispId(201)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual double ZoomRealtimePercentage
        {
            get
            {

                if (this.control == null)
                {

                    throw new AxHost.InvalidActiveXStateException("ZoomRealtimePercentage", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.control.ZoomRealtimePercentage;
            }
            set
            {

                if (this.control == null)
                {

                    throw new AxHost.InvalidActiveXStateException("ZoomRealtimePercentage", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.control.ZoomRealtimePercentage = value;
            }
        }

        /// <summary>
        /// An Int16 mode value forwarded unchanged; the wrapper defines no named values for it.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(205)]
        public virtual Int16 ShapeNumberingMode
        {
            get
            {

                if (this.control == null)
                {

                    throw new AxHost.InvalidActiveXStateException("ShapeNumberingMode", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.control.ShapeNumberingMode;
            }
            set
            {

                if (this.control == null)
                {

                    throw new AxHost.InvalidActiveXStateException("ShapeNumberingMode", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.control.ShapeNumberingMode = value;
            }
        }

        /// <summary>
        /// Unlike BackColor, this colour property throws when control is null, in both the getter
        /// and the setter. The Color is converted to the control's UInt32 OLE colour on the way in
        /// and back on the way out.
        /// </summary>
        [ComAliasName("System.UInt32")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(214)]
        public virtual Color CadPenFg
        {
            get
            {

                if (this.control == null)
                {

                    throw new AxHost.InvalidActiveXStateException("CadPenFg", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // Converting through an OLE colour drops the alpha channel, so a semi-transparent
                // Color reads back as fully opaque.
                return AxHost.GetColorFromOleColor(this.control.CadPenFg);
            }
            set
            {

                if (this.control == null)
                {

                    throw new AxHost.InvalidActiveXStateException("CadPenFg", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.control.CadPenFg = AxHost.GetOleColorFromColor(value);
            }
        }

        /// <summary>
        /// An Int16 passed straight through, so zero, negative or oversized widths reach the
        /// control unchecked.
        /// </summary>
        [DispId(215)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual Int16 CadPenWidth
        {
            get
            {

                if (this.control == null)
                {

                    throw new AxHost.InvalidActiveXStateException("CadPenWidth", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.control.CadPenWidth;
            }
            set
            {

                if (this.control == null)
                {

                    throw new AxHost.InvalidActiveXStateException("CadPenWidth", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.control.CadPenWidth = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(216)]
        public virtual Int16 CadPenStyle
        {
            get
            {

                if (this.control == null)
                {

                    throw new AxHost.InvalidActiveXStateException("CadPenStyle", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.control.CadPenStyle;
            }
            set
            {

                if (this.control == null)
                {

                    throw new AxHost.InvalidActiveXStateException("CadPenStyle", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.control.CadPenStyle = value;
            }
        }

        /// <summary>
        /// Brush foreground and background colours use the same Color-to-OLE conversion as
        /// CadPenFg, each in both directions.
        /// </summary>
        [ComAliasName("System.UInt32")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(217)]
        public virtual Color CadBrushFg
        {
            get
            {

                if (this.control == null)
                {

                    throw new AxHost.InvalidActiveXStateException("CadBrushFg", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return AxHost.GetColorFromOleColor(this.control.CadBrushFg);
            }
            set
            {

                if (this.control == null)
                {

                    throw new AxHost.InvalidActiveXStateException("CadBrushFg", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.control.CadBrushFg = AxHost.GetOleColorFromColor(value);
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [ComAliasName("System.UInt32")]
        [DispId(218)]
        public virtual Color CadBrushBg
        {
            get
            {

                if (this.control == null)
                {

                    throw new AxHost.InvalidActiveXStateException("CadBrushBg", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return AxHost.GetColorFromOleColor(this.control.CadBrushBg);
            }
            set
            {

                if (this.control == null)
                {

                    throw new AxHost.InvalidActiveXStateException("CadBrushBg", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.control.CadBrushBg = AxHost.GetOleColorFromColor(value);
            }
        }

        /// <summary>
        /// Brush style and brush mode are separate Int16 values with adjacent dispatch ids 219 and
        /// 220, each forwarded unchanged.
        /// </summary>
        [DispId(219)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual Int16 CadBrushStyle
        {
            get
            {

                if (this.control == null)
                {

                    throw new AxHost.InvalidActiveXStateException("CadBrushStyle", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.control.CadBrushStyle;
            }
            set
            {

                if (this.control == null)
                {

                    throw new AxHost.InvalidActiveXStateException("CadBrushStyle", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.control.CadBrushStyle = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(220)]
        public virtual Int16 CadBrushMode
        {
            get
            {

                if (this.control == null)
                {

                    throw new AxHost.InvalidActiveXStateException("CadBrushMode", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.control.CadBrushMode;
            }
            set
            {

                if (this.control == null)
                {

                    throw new AxHost.InvalidActiveXStateException("CadBrushMode", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.control.CadBrushMode = value;
            }
        }

        /// <summary>
        /// An Int16 menu mode forwarded unchanged in both directions.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(223)]
        public virtual Int16 ViewMenuMode
        {
            get
            {

                if (this.control == null)
                {

                    throw new AxHost.InvalidActiveXStateException("ViewMenuMode", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.control.ViewMenuMode;
            }
            set
            {

                if (this.control == null)
                {

                    throw new AxHost.InvalidActiveXStateException("ViewMenuMode", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.control.ViewMenuMode = value;
            }
        }

        /// <summary>
        /// A drawing-wide Int16 setting read and written under the PropertyGet and PropertySet
        /// guards. ShapeFlowGlueWithinAperture in the other partial file takes only a shape number,
        /// not an aperture.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(225)]
        public virtual Int16 FlowAperture
        {
            get
            {

                if (this.control == null)
                {

                    throw new AxHost.InvalidActiveXStateException("FlowAperture", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.control.FlowAperture;
            }
            set
            {

                if (this.control == null)
                {

                    throw new AxHost.InvalidActiveXStateException("FlowAperture", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.control.FlowAperture = value;
            }
        }

        /// <summary>
        /// Drawing-level font handle, of the same short type that get_FontFace, get_FontBold and
        /// the other font methods in AxFlpCAD.FontAndFlow.cs accept as fontHandle.
        /// </summary>
        [DispId(226)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual Int16 CadFontHandle
        {
            get
            {

                if (this.control == null)
                {

                    throw new AxHost.InvalidActiveXStateException("CadFontHandle", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.control.CadFontHandle;
            }
            set
            {

                if (this.control == null)
                {

                    throw new AxHost.InvalidActiveXStateException("CadFontHandle", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.control.CadFontHandle = value;
            }
        }

        /// <summary>
        /// CadFontOrientation, CadFontAlign, CadFontJustify and CadFontScale are drawing-level
        /// Int16 values. Each matches a layer-level or shape-level get_/set_ pair of the same short
        /// type in the other partial file.
        /// </summary>
        [DispId(227)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual Int16 CadFontOrientation
        {
            get
            {

                if (this.control == null)
                {

                    throw new AxHost.InvalidActiveXStateException("CadFontOrientation", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.control.CadFontOrientation;
            }
            set
            {

                if (this.control == null)
                {

                    throw new AxHost.InvalidActiveXStateException("CadFontOrientation", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.control.CadFontOrientation = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(228)]
        public virtual Int16 CadFontAlign
        {
            get
            {

                if (this.control == null)
                {

                    throw new AxHost.InvalidActiveXStateException("CadFontAlign", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.control.CadFontAlign;
            }
            set
            {

                if (this.control == null)
                {

                    throw new AxHost.InvalidActiveXStateException("CadFontAlign", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.control.CadFontAlign = value;
            }
        }

        [DispId(229)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual Int16 CadFontJustify
        {
            get
            {

                if (this.control == null)
                {

                    throw new AxHost.InvalidActiveXStateException("CadFontJustify", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.control.CadFontJustify;
            }
            set
            {

                if (this.control == null)
                {

                    throw new AxHost.InvalidActiveXStateException("CadFontJustify", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.control.CadFontJustify = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(230)]
        public virtual Int16 CadFontScale
        {
            get
            {

                if (this.control == null)
                {

                    throw new AxHost.InvalidActiveXStateException("CadFontScale", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.control.CadFontScale;
            }
            set
            {

                if (this.control == null)
                {

                    throw new AxHost.InvalidActiveXStateException("CadFontScale", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.control.CadFontScale = value;
            }
        }

        /// <summary>
        /// An Int16 forwarded unchanged. Its effect on the sticky-point methods in the other
        /// partial file is left to the control.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(255)]
        public virtual Int16 FlowInitMode
        {
            get
            {

                if (this.control == null)
                {

                    throw new AxHost.InvalidActiveXStateException("FlowInitMode", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.control.FlowInitMode;
            }
            set
            {

                if (this.control == null)
                {

                    throw new AxHost.InvalidActiveXStateException("FlowInitMode", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.control.FlowInitMode = value;
            }
        }

        /// <summary>
        /// Drawing-level bool matching get_LayerActionFlow and get_ShapeActionFlow in
        /// AxFlpCAD.FontAndFlow.cs.
        /// </summary>
        [DispId(256)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool CadActionFlow
        {
            get
            {

                if (this.control == null)
                {

                    throw new AxHost.InvalidActiveXStateException("CadActionFlow", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.control.CadActionFlow;
            }
            set
            {

                if (this.control == null)
                {

                    throw new AxHost.InvalidActiveXStateException("CadActionFlow", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.control.CadActionFlow = value;
            }
        }

        /// <summary>
        /// A bool pass-through with dispatch id 259. It is read and written like the other flow
        /// settings, with no state kept in the host.
        /// </summary>
        [DispId(259)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool FlowShowMaleStickyPoints
        {
            get
            {

                if (this.control == null)
                {

                    throw new AxHost.InvalidActiveXStateException("FlowShowMaleStickyPoints", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.control.FlowShowMaleStickyPoints;
            }
            set
            {

                if (this.control == null)
                {

                    throw new AxHost.InvalidActiveXStateException("FlowShowMaleStickyPoints", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.control.FlowShowMaleStickyPoints = value;
            }
        }

        /// <summary>
        /// CadBoundsLeft, CadBoundsBottom, CadBoundsRight and CadBoundsTop are getter-only doubles
        /// with ids 287 to 290, in the order Left, Bottom, Right, Top. Reading a full rectangle
        /// takes four calls.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(287)]
        public virtual double CadBoundsLeft
        {
            get
            {

                if (this.control == null)
                {

                    throw new AxHost.InvalidActiveXStateException("CadBoundsLeft", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.control.CadBoundsLeft;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(288)]
        public virtual double CadBoundsBottom
        {
            get
            {

                if (this.control == null)
                {

                    throw new AxHost.InvalidActiveXStateException("CadBoundsBottom", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.control.CadBoundsBottom;
            }
        }

        [DispId(289)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual double CadBoundsRight
        {
            get
            {

                if (this.control == null)
                {

                    throw new AxHost.InvalidActiveXStateException("CadBoundsRight", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.control.CadBoundsRight;
            }
        }

        [DispId(290)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual double CadBoundsTop
        {
            get
            {

                if (this.control == null)
                {

                    throw new AxHost.InvalidActiveXStateException("CadBoundsTop", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.control.CadBoundsTop;
            }
        }

        /// <summary>
        /// The male and female sticky pen colours are separate Color properties, each converted to
        /// and from a UInt32 OLE colour and throwing when control is null.
        /// </summary>
        [DispId(291)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [ComAliasName("System.UInt32")]
        public virtual Color FlowMaleStickyPenFg
        {
            get
            {

                if (this.control == null)
                {

                    throw new AxHost.InvalidActiveXStateException("FlowMaleStickyPenFg", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return AxHost.GetColorFromOleColor(this.control.FlowMaleStickyPenFg);
            }
            set
            {

                if (this.control == null)
                {

                    throw new AxHost.InvalidActiveXStateException("FlowMaleStickyPenFg", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.control.FlowMaleStickyPenFg = AxHost.GetOleColorFromColor(value);
            }
        }

        [ComAliasName("System.UInt32")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(292)]
        public virtual Color FlowFemaleStickyPenFg
        {
            get
            {

                if (this.control == null)
                {

                    throw new AxHost.InvalidActiveXStateException("FlowFemaleStickyPenFg", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return AxHost.GetColorFromOleColor(this.control.FlowFemaleStickyPenFg);
            }
            set
            {

                if (this.control == null)
                {

                    throw new AxHost.InvalidActiveXStateException("FlowFemaleStickyPenFg", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.control.FlowFemaleStickyPenFg = AxHost.GetOleColorFromColor(value);
            }
        }

        /// <summary>
        /// An Int16 pen style for the male sticky points, forwarded unchanged. It is the last
        /// wrapper in this file and follows the same null-guard pattern as the others.
        /// </summary>
        [DispId(293)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual Int16 FlowMaleStickyPenStyle
        {
            get
            {

                if (this.control == null)
                {

                    throw new AxHost.InvalidActiveXStateException("FlowMaleStickyPenStyle", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.control.FlowMaleStickyPenStyle;
            }
            set
            {

                if (this.control == null)
                {

                    throw new AxHost.InvalidActiveXStateException("FlowMaleStickyPenStyle", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.control.FlowMaleStickyPenStyle = value;
            }
        }
        #endregion


    }

}
