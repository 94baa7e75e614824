/*
 * The managed side of the control's notifications, in the pattern of dvdauthorLib's provider: each
 * handler added to a _DVideoEditEvents_Event gets its own _DVideoEditEvents_SinkHelper, advised on
 * the control's _DVideoEditEvents connection point, and removing the handler unadvises that sink.
 */
namespace VIDEOEDITLib
{
    /// <summary>
    /// One instance is handed to the control per subscribed handler. Only the delegate of the event
    /// that created it is set; a call for any other event is dropped.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class _DVideoEditEvents_SinkHelper : _DVideoEditEvents
    {
        #pragma warning disable
        public _DVideoEditEvents_CompleteEventHandler m_CompleteDelegate;

        public _DVideoEditEvents_ProcessingEventHandler m_ProcessingDelegate;

        public _DVideoEditEvents_OnPlayingEventHandler m_OnPlayingDelegate;

        public _DVideoEditEvents_ClickEventHandler m_ClickDelegate;

        public _DVideoEditEvents_DblClickEventHandler m_DblClickDelegate;

        /// <summary>
        /// Advise cookie for this sink, 0 until the provider stores the real one.
        /// </summary>
        public int m_dwCookie;
        #pragma warning restore

        public void Complete()
        {
            if ((this.m_CompleteDelegate != null))
            {
                this.m_CompleteDelegate();
            }
        }

        public void Processing(double iCurPos, double iDuration)
        {
            if ((this.m_ProcessingDelegate != null))
            {
                this.m_ProcessingDelegate(iCurPos, iDuration);
            }
        }

        public void OnPlaying(double iCurrent)
        {
            if ((this.m_OnPlayingDelegate != null))
            {
                this.m_OnPlayingDelegate(iCurrent);
            }
        }

        public void Click()
        {
            if ((this.m_ClickDelegate != null))
            {
                this.m_ClickDelegate();
            }
        }

        public void DblClick()
        {
            if ((this.m_DblClickDelegate != null))
            {
                this.m_DblClickDelegate();
            }
        }

        internal _DVideoEditEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
        }
    }

    internal sealed class _DVideoEditEvents_EventProvider : _DVideoEditEvents_Event, System.IDisposable
    {
        #pragma warning disable
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;

        /// <summary>
        /// Holds every advised sink. Null before the first add and after the last remove.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;

        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        #pragma warning restore

        private void Init()
        {
            // The Guid of _DVideoEditEvents, the outgoing interface the control fires through.
            System.Guid eventsInterfaceId = new System.Guid("E050DEB5-639A-4730-80BC-A25AE602259D");
            this.m_ConnectionPointContainer.FindConnectionPoint(ref eventsInterfaceId, out this.m_ConnectionPoint);
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Advises a new sink, on which setDelegate stores the handler.
        /// </summary>
        private void Add(System.Action<_DVideoEditEvents_SinkHelper> setDelegate)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                _DVideoEditEvents_SinkHelper sinkHelper = new _DVideoEditEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                setDelegate(sinkHelper);
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Unadvises the first sink whose delegate, read by getDelegate, equals value. The last
        /// sink releases the connection point, so the next add looks it up again.
        /// </summary>
        private void Remove(System.Func<_DVideoEditEvents_SinkHelper, System.Delegate> getDelegate, System.Delegate value)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < count); index = (index + 1))
                    {
                        _DVideoEditEvents_SinkHelper sinkHelper = ((_DVideoEditEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        System.Delegate handler = getDelegate(sinkHelper);
                        if (((handler != null) && handler.Equals(value)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((count == 1))
                            {
                                global::System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        public event _DVideoEditEvents_CompleteEventHandler Complete
        {
            add { this.Add(sinkHelper => sinkHelper.m_CompleteDelegate = value); }
            remove { this.Remove(sinkHelper => sinkHelper.m_CompleteDelegate, value); }
        }

        public event _DVideoEditEvents_ProcessingEventHandler Processing
        {
            add { this.Add(sinkHelper => sinkHelper.m_ProcessingDelegate = value); }
            remove { this.Remove(sinkHelper => sinkHelper.m_ProcessingDelegate, value); }
        }

        public event _DVideoEditEvents_OnPlayingEventHandler OnPlaying
        {
            add { this.Add(sinkHelper => sinkHelper.m_OnPlayingDelegate = value); }
            remove { this.Remove(sinkHelper => sinkHelper.m_OnPlayingDelegate, value); }
        }

        public event _DVideoEditEvents_ClickEventHandler Click
        {
            add { this.Add(sinkHelper => sinkHelper.m_ClickDelegate = value); }
            remove { this.Remove(sinkHelper => sinkHelper.m_ClickDelegate, value); }
        }

        public event _DVideoEditEvents_DblClickEventHandler DblClick
        {
            add { this.Add(sinkHelper => sinkHelper.m_DblClickDelegate = value); }
            remove { this.Remove(sinkHelper => sinkHelper.m_DblClickDelegate, value); }
        }

        /// <summary>
        /// RCWin must be the control's wrapper; it must implement IConnectionPointContainer.
        /// </summary>
        public _DVideoEditEvents_EventProvider(object RCWin)
        {
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(RCWin));
        }

        /// <summary>
        /// Unadvises every sink still in the list and releases the connection point, swallowing
        /// failures as a finalizer must.
        /// </summary>
        public void Dispose()
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_ConnectionPoint != null))
                {
                    foreach (_DVideoEditEvents_SinkHelper sinkHelper in this.m_aEventSinkHelpers)
                    {
                        this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    }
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
}
