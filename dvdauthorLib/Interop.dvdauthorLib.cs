/*
 * Declares the managed interop surface for a licensed COM control that builds a DVD image from
 * MPEG titles, menus, menu buttons and chapter points, and turns the control's progress and
 * completion callbacks into .NET events. Method and property calls on dvdauthorClass have no
 * managed bodies: the runtime forwards them to the COM object, and the _Ddvdauthor dispatch
 * interface carries the DispIds that select each member. Event subscription goes through
 * _DdvdauthorEvents_EventProvider. It finds the object's connection point for _DdvdauthorEvents
 * and advises one _DdvdauthorEvents_SinkHelper per handler, keeping each cookie so that remove or
 * teardown can unadvise it. The component then calls the sinks, and each sink forwards to the
 * delegate it holds.
 */
namespace dvdauthorLib
{
    
    /// <summary>
    /// Runtime-callable wrapper class: with ComImport and this Guid, "new dvdauthorClass()" creates
    /// the COM object by CLSID. The FLicensed flag marks creation as licence-controlled, and
    /// ComSourceInterfaces names _DdvdauthorEvents as the outgoing interface, written as a
    /// double-null-terminated list.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("EB275110-73AF-4A94-B7AD-9762731C9CB0")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate | System.Runtime.InteropServices.TypeLibTypeFlags.FLicensed | System.Runtime.InteropServices.TypeLibTypeFlags.FControl)]
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute("dvdauthorLib._DdvdauthorEvents\0\0")]
    public class dvdauthorClass : _Ddvdauthor, dvdauthor, _DdvdauthorEvents_Event
    {
        
        /// <summary>
        /// InternalCall with no body means the runtime forwards the call to the COM object; DispId
        /// -552 is the standard ActiveX DISPID_ABOUTBOX.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(-552)]
        public virtual extern void AboutBox();
        
        /// <summary>
        /// The MPEG path is marshalled as a BSTR; the bool result comes straight from the
        /// component.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public virtual extern bool AddMainMenu([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strMPEGFile);
        
        /// <summary>
        /// Same marshalling as AddMainMenu: the path crosses as a BSTR and the component returns a
        /// bool.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public virtual extern bool AddTitle([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strMPEGFile);
        
        /// <summary>
        /// The rectangle edges are 32-bit ints, but the target title is a short, so title numbers
        /// above 32767 cannot be passed.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public virtual extern bool AddMainMenuButton(
            int iLeft, 
            int iTop, 
            int iRight, 
            int iBottom, 
            short iJumpTitleNo);
        
        /// <summary>
        /// Three pairs of 16-bit values, one colour index and one transparency value each for the
        /// normal, selected and active button states, in that order.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public virtual extern bool SetMainMenuButtonColor(
            short iNormalBtnClrIndex, 
            short iNormalBtnTransValue, 
            short iSelectedBtnClrIndex, 
            short iSelectedBtnTransValue, 
            short iActiveBtnClrIndex, 
            short iActiveBtnTransValue);
        
        /// <summary>
        /// The count comes back as a 16-bit short, the same width RemoveTitle takes for its index.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public virtual extern short GetTitleCount();
        
        /// <summary>
        /// The index is a short, so it fits the same range that GetTitleCount can report.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public virtual extern bool RemoveTitle(short iTitleIndex);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        public virtual extern void ClearAll();
        
        /// <summary>
        /// Like GetTitleCount, the result is a 16-bit short.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        public virtual extern short GetMainMenuButtonCount();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        public virtual extern bool RemoveMainMenuButton(short iButtonIndex);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        public virtual extern void RemoveAllTitleChapter();
        
        /// <summary>
        /// The start time is a 32-bit float with about seven significant digits. For example,
        /// 1234.5678 reaches the component as roughly 1234.5677. The int result comes from the
        /// component.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        public virtual extern int AddTitleChapter(
            short iTitleIndex, 
            float fChapterStartTime);
        
        /// <summary>
        /// Unlike AddMainMenuButton, only the top-left corner is given; the bitmap path is
        /// marshalled as a BSTR.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        public virtual extern bool AddMainMenuBitmapButton(
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strBmpFile, 
            int iLeft, 
            int iTop, 
            short iJumpTitleNo);
        
        /// <summary>
        /// Returns an int from the component. Progress and completion are reported separately
        /// through the TotalProcessing and OnCompleted events, which a caller must subscribe to
        /// before this call to see them.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        public virtual extern int BuildDVDImage();

        /// <summary>
        /// The property sits at DispId 4, between the methods at 3 and 5. Its getter and setter are
        /// forwarded separately, and the string crosses as a BSTR in both directions.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public virtual extern string OutputDir
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Boolean property at DispId 7; get and set are each forwarded to the component.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public virtual extern bool EnableAutoNextTitle
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// The component's licence key, checked by the component itself.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        public virtual extern string LicenseKey
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// The runtime adds and removes these handlers through _DdvdauthorEvents_EventProvider,
        /// named on _DdvdauthorEvents_Event.
        /// </summary>
        public virtual extern event _DdvdauthorEvents_TotalProcessingEventHandler TotalProcessing;
        
        /// <summary>
        /// The first subscription to either event sets up the connection point, because the
        /// provider's add accessor runs Init whenever it holds none.
        /// </summary>
        public virtual extern event _DdvdauthorEvents_OnCompletedEventHandler OnCompleted;
    }
    
    /// <summary>
    /// The coclass interface: same Guid as _Ddvdauthor, and "new dvdauthor()" creates a
    /// dvdauthorClass.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("5C167BC9-26EC-44CF-A8FB-A4343FFD3F1B")]
    [System.Runtime.InteropServices.CoClassAttribute(typeof(dvdauthorClass))]
    public interface dvdauthor : _Ddvdauthor, _DdvdauthorEvents_Event
    {
    }
    
    /// <summary>
    /// The managed view of _DdvdauthorEvents: the runtime routes add and remove to
    /// _DdvdauthorEvents_EventProvider.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    [System.Runtime.InteropServices.ComEventInterfaceAttribute(typeof(_DdvdauthorEvents), typeof(_DdvdauthorEvents_EventProvider))]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public interface _DdvdauthorEvents_Event
    {
        
        /// <summary>
        /// Adding a handler advises a new sink on the component's connection point; removing it
        /// unadvises that sink.
        /// </summary>
        event _DdvdauthorEvents_TotalProcessingEventHandler TotalProcessing;
        
        /// <summary>
        /// Shares the sink list and connection point with TotalProcessing, so the connection point
        /// is released only when the last handler of either event is removed.
        /// </summary>
        event _DdvdauthorEvents_OnCompletedEventHandler OnCompleted;
    }
    
    /// <summary>
    /// Takes no arguments, so handlers learn only that the component raised the event.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _DdvdauthorEvents_OnCompletedEventHandler();

    /// <summary>
    /// Both positions arrive as doubles despite the "i" prefixes; the component supplies their
    /// scale.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _DdvdauthorEvents_TotalProcessingEventHandler(
        double iCurrentPos, 
        double iOverallPos);

    /// <summary>
    /// The managed object passed to IConnectionPoint.Advise. It implements the dispatch interface
    /// so the component can call it, and each instance carries exactly one handler, either progress
    /// or completion.
    /// </summary>
    [
        System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None),
        System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)
    ]
    public sealed class _DdvdauthorEvents_SinkHelper : _DdvdauthorEvents
    {

        #pragma warning disable
        /// <summary>
        /// Public so the provider can fill it in after Advise; on a sink created for OnCompleted it
        /// stays null.
        /// </summary>
        public _DdvdauthorEvents_TotalProcessingEventHandler m_TotalProcessingDelegate;
        
        public _DdvdauthorEvents_OnCompletedEventHandler m_OnCompletedDelegate;
        
        /// <summary>
        /// Cookie returned by Advise. It is zero until the sink is advised and is the only key
        /// Unadvise accepts.
        /// </summary>
        public int m_dwCookie;
        #pragma warning restore
        
        /// <summary>
        /// The component may call this method on any advised sink, including one created for
        /// OnCompleted. The null check turns such calls into no-ops.
        /// </summary>
        public void TotalProcessing(double iCurrentPos, double iOverallPos)
        {
            if ((this.m_TotalProcessingDelegate != null))
            {
                this.m_TotalProcessingDelegate(iCurrentPos, iOverallPos);
            }
        }
        
        /// <summary>
        /// Same guard as TotalProcessing, so a progress-only sink ignores completion calls.
        /// </summary>
        public void OnCompleted()
        {
            if ((this.m_OnCompletedDelegate != null))
            {
                this.m_OnCompletedDelegate();
            }
        }

        /// <summary>
        /// Internal, so only the provider creates sinks. All fields start empty and are filled by
        /// the add accessors after Advise.
        /// </summary>
        internal _DdvdauthorEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_TotalProcessingDelegate = null;
            this.m_OnCompletedDelegate = null;
        }
    }
    
    
    internal sealed partial class _DdvdauthorEvents_EventProvider : _DdvdauthorEvents_Event, System.IDisposable
    {
        
        #pragma warning disable
        /// <summary>
        /// Set once in the constructor from the COM object and used only by Init to look up the
        /// connection point.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        
        /// <summary>
        /// Holds every advised sink for both events. It is null before the first subscription and
        /// again after the last handler is removed.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// A null value doubles as the "not set up" flag: add runs Init when it sees null, and the
        /// last remove resets it.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        #pragma warning restore
        
        /// <summary>
        /// The Guid is that of _DdvdauthorEvents, so this asks for the connection point that
        /// delivers those two callbacks.
        /// </summary>
        private void Init()
        {
            System.Guid eventsInterfaceId=new System.Guid("D1E03A4E-9C95-4358-9C3D-2EEC3544C0C0");
            // If the component exposes no connection point for this interface, m_ConnectionPoint
            // stays null and the Advise call that follows fails.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref eventsInterfaceId, out this.m_ConnectionPoint);
            // A fresh list is created because Init runs only when the connection point is null,
            // and remove clears the list and the connection point together.
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        public event _DdvdauthorEvents_TotalProcessingEventHandler TotalProcessing
        {
            add
            {
                // Locks on the provider so that add, remove and teardown on different threads
                // cannot interleave changes to the list and the connection point.
                System.Threading.Monitor.Enter(this);
                try
                {
                    // First subscriber, or the first one after the last handler was removed.
                    if ((this.m_ConnectionPoint == null))
                    {
                        this.Init();
                    }
                    _DdvdauthorEvents_SinkHelper sinkHelper=new _DdvdauthorEvents_SinkHelper ();
                    // Each subscriber gets its own sink and its own Advise call, so the component
                    // calls back once per handler rather than through one shared multicast
                    // delegate.
                    // The cookie is what Unadvise needs later, so it is stored on the sink that
                    // is advised.
                    this.m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                    // Set after Advise, so a callback arriving in between finds a null delegate
                    // and does nothing. If Advise throws, the sink is never listed and the finally
                    // block still releases the lock.
                    sinkHelper.m_TotalProcessingDelegate = value;
                    this.m_aEventSinkHelpers.Add(sinkHelper);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    // Removing a handler when nothing was ever subscribed, or after everything was
                    // removed, does nothing.
                    if ((this.m_aEventSinkHelpers != null))
                    {
                        // Taken before any removal; the count == 1 test below relies on this
                        // pre-removal size.
                        int count=this.m_aEventSinkHelpers.Count;
                        int index=0;
                        if ((index < count))
                        {
                            do
                            {
                                _DdvdauthorEvents_SinkHelper sinkHelper=((_DdvdauthorEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                                // Delegate Equals compares target and method, so sinks for
                                // OnCompleted, whose delegate here is null, are skipped. If the
                                // same handler was added twice, there are two sinks, and each
                                // remove drops the first match only.
                                if (((sinkHelper.m_TotalProcessingDelegate != null) && sinkHelper.m_TotalProcessingDelegate.Equals(value)))
                                {
                                    // The sink leaves the list before Unadvise. If Unadvise
                                    // throws, the sink stays dropped and the exception propagates
                                    // once the lock is released.
                                    this.m_aEventSinkHelpers.RemoveAt(index);
                                    this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                    // The count is the size before removal, so 1 means the list is
                                    // now empty. With one handler of each event, count is 2 and
                                    // the connection point stays. The next add then runs Init
                                    // again.
                                    if ((count == 1))
                                    {
                                        global::System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                        this.m_ConnectionPoint = null;
                                        this.m_aEventSinkHelpers = null;
                                    }
                                    // Only one sink is removed per call, even when several hold
                                    // equal delegates.
                                    break;
                                }
                                index = (index + 1);
                            }
                            while ((index < count));
                        }
                    }
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Mirrors TotalProcessing but works on the m_OnCompletedDelegate field of each sink, in
        /// the same list under the same lock.
        /// </summary>
        public event _DdvdauthorEvents_OnCompletedEventHandler OnCompleted
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((this.m_ConnectionPoint == null))
                    {
                        this.Init();
                    }
                    _DdvdauthorEvents_SinkHelper sinkHelper=new _DdvdauthorEvents_SinkHelper ();
                    // Every handler gets its own sink and cookie, just as for TotalProcessing.
                    this.m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                    sinkHelper.m_OnCompletedDelegate = value;
                    this.m_aEventSinkHelpers.Add(sinkHelper);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((this.m_aEventSinkHelpers != null))
                    {
                        int count=this.m_aEventSinkHelpers.Count;
                        int index=0;
                        if ((index < count))
                        {
                            do
                            {
                                _DdvdauthorEvents_SinkHelper sinkHelper=((_DdvdauthorEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                                // Only sinks created for OnCompleted can match here, since the
                                // others leave this field null.
                                if (((sinkHelper.m_OnCompletedDelegate != null) && sinkHelper.m_OnCompletedDelegate.Equals(value)))
                                {
                                    this.m_aEventSinkHelpers.RemoveAt(index);
                                    this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                    // As in TotalProcessing, this checks the pre-removal count.
                                    // Removing the last handler of either event releases the
                                    // shared connection point.
                                    if ((count == 1))
                                    {
                                        global::System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                        this.m_ConnectionPoint = null;
                                        this.m_aEventSinkHelpers = null;
                                    }
                                    break;
                                }
                                index = (index + 1);
                            }
                            while ((index < count));
                        }
                    }
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// The cast asks the COM object for IConnectionPointContainer and throws
        /// InvalidCastException if the object does not support it. No connection is made until the
        /// first add.
        /// </summary>
        public _DdvdauthorEvents_EventProvider(object RCWin)
        {
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(RCWin));
        }
        
        /// <summary>
        /// Runs the same teardown as Finalize, then stops the runtime from scheduling finalization
        /// for this provider.
        /// </summary>
        public void Dispose()
        {
            this.Finalize();
            global::System.GC.SuppressFinalize(this);
        }
        
        /// <summary>
        /// Unadvises every sink still in the list and releases the connection point. Failures are
        /// swallowed, as a finalizer must not throw.
        /// </summary>
        public void Finalize()
        {
            // Takes the same lock as add and remove, so teardown cannot run in the middle of a
            // subscription change.
            System.Threading.Monitor.Enter(this);
            try
            {
                // A null connection point means no sinks are advised, so there is nothing to undo.
                if ((this.m_ConnectionPoint != null))
                {
                    // Every sink in the list is unadvised, whichever event it serves.
                    int count=this.m_aEventSinkHelpers.Count;
                    int index=0;
                    if ((index < count))
                    {
                        do
                        {
                            _DdvdauthorEvents_SinkHelper sinkHelper=((_DdvdauthorEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                    // Released only after the Unadvise loop, which still needs the connection
                    // point.
                    global::System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                }
            }
            catch (System.Exception )
            {
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
    }

    /// <summary>
    /// The outgoing dispatch interface that the component calls. Its Guid is the one Init looks up,
    /// and the sinks answer by DispId.
    /// </summary>
    [
        System.Runtime.InteropServices.ComImportAttribute(),
        System.Runtime.InteropServices.GuidAttribute("D1E03A4E-9C95-4358-9C3D-2EEC3544C0C0")
    ]
    [global::System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface _DdvdauthorEvents
    {
        
        /// <summary>
        /// The component invokes DispId 1 for progress, and the sink's TotalProcessing forwards
        /// both values.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [global::System.Runtime.InteropServices.PreserveSigAttribute()]
        void TotalProcessing(
            double iCurrentPos, 
            double iOverallPos);
        
        /// <summary>
        /// DispId 2 reaches the sink's OnCompleted, which calls the stored handler if one is set.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [global::System.Runtime.InteropServices.PreserveSigAttribute()]
        void OnCompleted();
    }

    /// <summary>
    /// Dispatch interface behind dvdauthorClass. With InterfaceIsIDispatch, calls go through
    /// IDispatch::Invoke with these DispIds, so the DispId, not the member order, selects the
    /// member on the component.
    /// </summary>
    [
        System.Runtime.InteropServices.ComImportAttribute(),
        System.Runtime.InteropServices.GuidAttribute("5C167BC9-26EC-44CF-A8FB-A4343FFD3F1B"),
        System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch),
        System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)
    ]
    public interface _Ddvdauthor
    {
        
        /// <summary>
        /// PreserveSig returns the result as declared; no HRESULT is turned into an exception here.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(-552)]
        [global::System.Runtime.InteropServices.PreserveSigAttribute()]
        void AboutBox();
        
        /// <summary>
        /// Same DispId and BSTR marshalling as the class member that forwards to it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [global::System.Runtime.InteropServices.PreserveSigAttribute()]
        bool AddMainMenu([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strMPEGFile);
        
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [global::System.Runtime.InteropServices.PreserveSigAttribute()]
        bool AddTitle([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strMPEGFile);
        
        /// <summary>
        /// DispId 5 matches AddMainMenuButton on dvdauthorClass.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        [global::System.Runtime.InteropServices.PreserveSigAttribute()]
        bool AddMainMenuButton(
            int iLeft, 
            int iTop, 
            int iRight, 
            int iBottom, 
            short iJumpTitleNo);
        
        /// <summary>
        /// The six values go to the component in the order normal, selected, active, with a colour
        /// index before a transparency value in each pair.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        [global::System.Runtime.InteropServices.PreserveSigAttribute()]
        bool SetMainMenuButtonColor(
            short iNormalBtnClrIndex, 
            short iNormalBtnTransValue, 
            short iSelectedBtnClrIndex, 
            short iSelectedBtnTransValue, 
            short iActiveBtnClrIndex, 
            short iActiveBtnTransValue);
        
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        [global::System.Runtime.InteropServices.PreserveSigAttribute()]
        short GetTitleCount();
        
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        [global::System.Runtime.InteropServices.PreserveSigAttribute()]
        bool RemoveTitle(short iTitleIndex);
        
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        [global::System.Runtime.InteropServices.PreserveSigAttribute()]
        void ClearAll();
        
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        [global::System.Runtime.InteropServices.PreserveSigAttribute()]
        short GetMainMenuButtonCount();
        
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        [global::System.Runtime.InteropServices.PreserveSigAttribute()]
        bool RemoveMainMenuButton(short iButtonIndex);
        
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        [global::System.Runtime.InteropServices.PreserveSigAttribute()]
        void RemoveAllTitleChapter();
        
        /// <summary>
        /// The float start time and the int result cross unchanged under DispId 17.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        [global::System.Runtime.InteropServices.PreserveSigAttribute()]
        int AddTitleChapter(
            short iTitleIndex, 
            float fChapterStartTime);
        
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        [global::System.Runtime.InteropServices.PreserveSigAttribute()]
        bool AddMainMenuBitmapButton(
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strBmpFile, 
            int iLeft, 
            int iTop, 
            short iJumpTitleNo);
        
        /// <summary>
        /// The last method DispId is 19; the properties use 4, 7 and 14.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        [global::System.Runtime.InteropServices.PreserveSigAttribute()]
        int BuildDVDImage();

        /// <summary>
        /// The getter returns a BSTR and the setter takes one, both under DispId 4.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        string OutputDir
        {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// The bool property uses DispId 7 for both get and set.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        bool EnableAutoNextTitle
        {
            get;
            set;
        }
        
        /// <summary>
        /// Interface side of the licence key property, passed as a BSTR under DispId 14.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        string LicenseKey
        {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
    }
}
