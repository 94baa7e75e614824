/*
 * Wraps a COM ActiveX control as a Windows Forms control so a form can drive it through .NET
 * members and receive its callbacks as .NET events. Axdvdauthor passes the control's class ID to
 * AxHost, which creates the COM object. AttachInterfaces then stores its _Ddvdauthor interface in
 * ocx, and each property and method forwards to that interface, throwing
 * InvalidActiveXStateException while ocx is still null. CreateSink connects an
 * AxdvdauthorEventMulticaster to the control's _DdvdauthorEvents connection point. The multicaster
 * turns each COM callback into a call on the parent's Raise methods, which invoke the handlers
 * added to TotalProcessing or OnCompleted.
 */
namespace AxdvdauthorLib
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    ///Dvdauthor - User Control
    ///</summary>
    [System.ComponentModel.DesignTimeVisibleAttribute(true)]
    [ClsidAttribute("{eb275110-73af-4a94-b7ad-9762731c9cb0}")]
    [DefaultEventAttribute("TotalProcessing")]
    public class Axdvdauthor : AxHost
    {
        
        /// <summary>
        /// Typed COM interface of the hosted control. It is null until AttachInterfaces succeeds,
        /// and it stays null if the cast there fails, because that exception is swallowed.
        /// </summary>
        private dvdauthorLib._Ddvdauthor ocx;
        
        /// <summary>
        /// COM event sink created in CreateSink. It holds a back reference to this wrapper so COM
        /// callbacks can reach the .NET events.
        /// </summary>
        private AxdvdauthorEventMulticaster eventMulticaster;
        
        /// <summary>
        /// Connection between the control's event source and the multicaster, which DetachSink
        /// disconnects. It remains null if CreateSink failed before assigning it.
        /// </summary>
        private ConnectionPointCookie cookie;
        
        /// <summary>
        /// AxHost creates the COM object from this GUID string, so it must match the ClsidAttribute
        /// on the class.
        /// </summary>
        public Axdvdauthor() : 
                base("eb275110-73af-4a94-b7ad-9762731c9cb0")
        {
            // Registers AboutBox with AxHost so the host can offer the control's about dialog.
            // That call goes to the COM control and throws if ocx is not yet set.
            SetAboutBoxDelegate(new AboutBoxDelegate(AboutBox));
        }
        
        /// <summary>
        ///Dvdauthor - User Control
        ///OutputDir
        ///</summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispIdAttribute(4)]
        public virtual string OutputDir
        {
            // The property is hidden from designer serialization, so a value entered at design
            // time is not written into the form's code and must be assigned at run time after the
            // control exists. Both accessors throw when ocx is null instead of returning a
            // default.
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("OutputDir", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.OutputDir;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("OutputDir", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.OutputDir = value;
            }
        }
        
        /// <summary>
        ///Dvdauthor - User Control
        ///EnableAutoNextTitle
        ///</summary>
        [DispIdAttribute(7)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool EnableAutoNextTitle
        {
            // Follows the same guarded forwarding as OutputDir, and the bool goes straight to the
            // COM property.
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("EnableAutoNextTitle", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.EnableAutoNextTitle;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("EnableAutoNextTitle", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.EnableAutoNextTitle = value;
            }
        }
        
        /// <summary>
        ///Dvdauthor - User Control
        ///LicenseKey
        ///</summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispIdAttribute(14)]
        public virtual string LicenseKey
        {
            // Forwarded and hidden from serialization like the other properties, so it has to be
            // set in code once the control is created.
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("LicenseKey", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.LicenseKey;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("LicenseKey", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.LicenseKey = value;
            }
        }
        
        /// <summary>
        /// Backing delegate for TotalProcessing. It is null while no handler is attached, which
        /// RaiseOnTotalProcessing checks before invoking it.
        /// </summary>
        private _DdvdauthorEvents_TotalProcessingEventHandler TotalProcessingEvent;
        
        public event _DdvdauthorEvents_TotalProcessingEventHandler TotalProcessing
        {
            // Synchronized accessors lock on this instance, so concurrent add and remove calls
            // cannot lose a handler while the combined delegate is reassigned.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                TotalProcessingEvent = ((_DdvdauthorEvents_TotalProcessingEventHandler)(System.Delegate.Combine(TotalProcessingEvent, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                TotalProcessingEvent = ((_DdvdauthorEvents_TotalProcessingEventHandler)(System.Delegate.Remove(TotalProcessingEvent, value)));
            }
        }
        
        /// <summary>
        /// Backing delegate for OnCompleted, null until the first handler is added. Its accessors
        /// below use the same locking as TotalProcessing.
        /// </summary>
        private System.EventHandler OnCompletedEvent;
        
        public event System.EventHandler OnCompleted
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                OnCompletedEvent = ((System.EventHandler)(System.Delegate.Combine(OnCompletedEvent, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                OnCompletedEvent = ((System.EventHandler)(System.Delegate.Remove(OnCompletedEvent, value)));
            }
        }
        
        /// <summary>
        ///Dvdauthor - User Control
        ///AboutBox
        ///</summary>
        public virtual void AboutBox()
        {
            // Every wrapper method starts with this guard. A call made before AxHost has attached
            // the COM interface raises InvalidActiveXStateException naming the member and the kind
            // of call, rather than a NullReferenceException.
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("AboutBox", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.AboutBox();
        }
        
        /// <summary>
        ///Dvdauthor - User Control
        ///AddMainMenu
        ///</summary>
        public virtual bool AddMainMenu(string strMPEGFile)
        {
            // The path string is passed through unchanged, and nothing here checks that the file
            // exists. Success or failure is reported only by the control's bool result.
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("AddMainMenu", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.AddMainMenu(strMPEGFile);
        }
        
        /// <summary>
        ///Dvdauthor - User Control
        ///AddTitle
        ///</summary>
        public virtual bool AddTitle(string strMPEGFile)
        {
            // Works the same way as AddMainMenu: the wrapper adds no validation and returns the
            // control's bool as is.
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("AddTitle", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.AddTitle(strMPEGFile);
        }
        
        /// <summary>
        ///Dvdauthor - User Control
        ///AddMainMenuButton
        ///</summary>
        public virtual bool AddMainMenuButton(int iLeft, int iTop, int iRight, int iBottom, short iJumpTitleNo)
        {
            // The four int edges and the short title number go to the control exactly as given.
            // The wrapper checks neither that left is below right nor that the title number refers
            // to an added title.
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("AddMainMenuButton", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.AddMainMenuButton(iLeft, iTop, iRight, iBottom, iJumpTitleNo);
        }
        
        /// <summary>
        ///Dvdauthor - User Control
        ///SetMainMenuButtonColor
        ///</summary>
        public virtual bool SetMainMenuButtonColor(short iNormalBtnClrIndex, short iNormalBtnTransValue, short iSelectedBtnClrIndex, short iSelectedBtnTransValue, short iActiveBtnClrIndex, short iActiveBtnTransValue)
        {
            // The six short values come in pairs for the normal, selected and active states, each
            // giving a colour index followed by a transparency value, in that order.
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SetMainMenuButtonColor", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.SetMainMenuButtonColor(iNormalBtnClrIndex, iNormalBtnTransValue, iSelectedBtnClrIndex, iSelectedBtnTransValue, iActiveBtnClrIndex, iActiveBtnTransValue);
        }
        
        /// <summary>
        ///Dvdauthor - User Control
        ///GetTitleCount
        ///</summary>
        public virtual short GetTitleCount()
        {
            // Returns the control's count as a 16-bit short without adjustment.
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetTitleCount", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetTitleCount();
        }
        
        /// <summary>
        ///Dvdauthor - User Control
        ///RemoveTitle
        ///</summary>
        public virtual bool RemoveTitle(short iTitleIndex)
        {
            // The index is not range-checked here. Whether it was valid comes back only as the
            // control's bool result.
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("RemoveTitle", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.RemoveTitle(iTitleIndex);
        }
        
        /// <summary>
        ///Dvdauthor - User Control
        ///ClearAll
        ///</summary>
        public virtual void ClearAll()
        {
            // Returns nothing, so a failure inside the control is not reported through this
            // method.
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("ClearAll", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.ClearAll();
        }
        
        /// <summary>
        ///Dvdauthor - User Control
        ///GetMainMenuButtonCount
        ///</summary>
        public virtual short GetMainMenuButtonCount()
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetMainMenuButtonCount", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetMainMenuButtonCount();
        }
        
        /// <summary>
        ///Dvdauthor - User Control
        ///RemoveMainMenuButton
        ///</summary>
        public virtual bool RemoveMainMenuButton(short iButtonIndex)
        {
            // As with RemoveTitle, the button index is passed without any range check.
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("RemoveMainMenuButton", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.RemoveMainMenuButton(iButtonIndex);
        }
        
        /// <summary>
        ///Dvdauthor - User Control
        ///RemoveAllTitleChapter
        ///</summary>
        public virtual void RemoveAllTitleChapter()
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("RemoveAllTitleChapter", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.RemoveAllTitleChapter();
        }
        
        /// <summary>
        ///Dvdauthor - User Control
        ///AddTitleChapter
        ///</summary>
        public virtual int AddTitleChapter(short iTitleIndex, float fChapterStartTime)
        {
            // The float start time is passed unchanged, so its unit is whatever the control
            // expects. The int result is returned as is.
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("AddTitleChapter", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.AddTitleChapter(iTitleIndex, fChapterStartTime);
        }
        
        /// <summary>
        ///Dvdauthor - User Control
        ///AddMainMenuBitmapButton
        ///</summary>
        public virtual bool AddMainMenuBitmapButton(string strBmpFile, int iLeft, int iTop, short iJumpTitleNo)
        {
            // Unlike AddMainMenuButton, this takes only a top-left position and no right or bottom
            // edge. The bitmap path is not checked here.
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("AddMainMenuBitmapButton", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.AddMainMenuBitmapButton(strBmpFile, iLeft, iTop, iJumpTitleNo);
        }
        
        /// <summary>
        ///Dvdauthor - User Control
        ///BuildDVDImage
        ///</summary>
        public virtual int BuildDVDImage()
        {
            // Returns the control's int result. Any TotalProcessing or OnCompleted events the
            // control raises reach handlers only if CreateSink connected the sink.
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("BuildDVDImage", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.BuildDVDImage();
        }
        
        /// <summary>
        ///Dvdauthor - User Control
        ///CreateSink
        ///</summary>
        protected override void CreateSink()
        {
            // AxHost calls this to hook up events. If the connection fails, the exception is
            // swallowed, leaving cookie null and the events silent with no error reported.
            try
            {
                this.eventMulticaster = new AxdvdauthorEventMulticaster(this);
                // The cookie subscribes the multicaster to the control's _DdvdauthorEvents source.
                // It needs ocx, so it can only succeed after AttachInterfaces has set that field.
                this.cookie = new ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(dvdauthorLib._DdvdauthorEvents));
            }
            catch (System.Exception )
            {
            }
        }
        
        /// <summary>
        ///Dvdauthor - User Control
        ///DetachSink
        ///</summary>
        protected override void DetachSink()
        {
            // If CreateSink failed, cookie is null, and the resulting exception from Disconnect is
            // swallowed here, so detaching never throws.
            try
            {
                this.cookie.Disconnect();
            }
            catch (System.Exception )
            {
            }
        }
        
        /// <summary>
        ///Dvdauthor - User Control
        ///AttachInterfaces
        ///</summary>
        protected override void AttachInterfaces()
        {
            // If GetOcx returns an object that does not implement _Ddvdauthor, the cast exception
            // is swallowed and ocx stays null. Every later member call then throws
            // InvalidActiveXStateException.
            try
            {
                this.ocx = ((dvdauthorLib._Ddvdauthor)(this.GetOcx()));
            }
            catch (System.Exception )
            {
            }
        }
        
        /// <summary>
        ///Dvdauthor - User Control
        ///RaiseOnTotalProcessing
        ///</summary>
        internal void RaiseOnTotalProcessing(object sender, _DdvdauthorEvents_TotalProcessingEvent e)
        {
            // Called by the multicaster when the control fires TotalProcessing. The null check
            // skips the call when no handler is attached.
            if ((this.TotalProcessingEvent != null))
            {
                this.TotalProcessingEvent(sender, e);
            }
        }
        
        /// <summary>
        ///Dvdauthor - User Control
        ///RaiseOnOnCompleted
        ///</summary>
        internal void RaiseOnOnCompleted(object sender, System.EventArgs e)
        {
            // Counterpart for OnCompleted, reached from AxdvdauthorEventMulticaster.OnCompleted
            // with the wrapper as sender.
            if ((this.OnCompletedEvent != null))
            {
                this.OnCompletedEvent(sender, e);
            }
        }
    }
    
    /// <summary>
    /// Event data for TotalProcessing, carrying the two double positions as public mutable fields.
    /// It does not derive from EventArgs.
    /// </summary>
    public class _DdvdauthorEvents_TotalProcessingEvent
    {
        
        public double iCurrentPos;
        
        public double iOverallPos;
        
        public _DdvdauthorEvents_TotalProcessingEvent(double iCurrentPos, double iOverallPos)
        {
            this.iCurrentPos = iCurrentPos;
            this.iOverallPos = iOverallPos;
        }
    }
    
    /// <summary>
    /// ClassInterfaceType.None stops COM from exposing an automatic class interface, so the
    /// connection point sees this object only through _DdvdauthorEvents.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(ClassInterfaceType.None)]
    public class AxdvdauthorEventMulticaster : dvdauthorLib._DdvdauthorEvents
    {
        
        /// <summary>
        /// Wrapper whose Raise methods receive each forwarded event. It is set once in the
        /// constructor.
        /// </summary>
        private Axdvdauthor parent;
        
        public AxdvdauthorEventMulticaster(Axdvdauthor parent)
        {
            this.parent = parent;
        }
        
        /// <summary>
        /// Both positions are packed into a new event-data object on every callback before being
        /// raised on the parent.
        /// </summary>
        public virtual void TotalProcessing(double iCurrentPos, double iOverallPos)
        {
            // Both positions are passed through unchanged as doubles; any scaling or range is
            // decided by the ActiveX control.
            // Sender is the parent wrapper, so handlers receive the form-hosted control rather
            // than this sink object.
            this.parent.RaiseOnTotalProcessing(this.parent, new _DdvdauthorEvents_TotalProcessingEvent(iCurrentPos, iOverallPos));
        }
        
        public virtual void OnCompleted()
        {
            // A new EventArgs is created for each call. As with TotalProcessing, handlers receive
            // the parent wrapper as sender.
            this.parent.RaiseOnOnCompleted(this.parent, new System.EventArgs());
        }
    }
    
    /// <summary>
    ///Represents the method that will handle the TotalProcessing event of a dvdauthorLib._DdvdauthorEvents.
    ///</summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">A _DdvdauthorEvents_TotalProcessingEvent that contains the event data.</param>
    public delegate void _DdvdauthorEvents_TotalProcessingEventHandler(object sender, _DdvdauthorEvents_TotalProcessingEvent e);
}
