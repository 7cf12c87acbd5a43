namespace CADATLLib {
    using System;
    using System.Runtime.InteropServices;
    using System.Collections;
    
    // Helper class to hide the implementation details of connection points from
    // the client. The class is created as a member variable on the client object.
    internal sealed partial class _CADEvents_EventProvider : System.IDisposable {
        
        // Connection Point Container of the client
        System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        // IConnectionPoint which this object provides
        System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint = null;
        // Sink helpers that are currently advised on the connection point
        System.Collections.ArrayList m_aEventSinkHelpers;

        // Initializes IConnectionPoint by querying the Connection Point Container in the client.
        void Init() {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pConnectionPoint = null;
            // This must be the interface id of the event interface the control fires, since every
            // sink is advised on the connection point found for it.
            System.Guid EventsIID = new System.Guid("F97D446B-3364-11D1-A060-00C04FC32E79");
            // If the container does not expose a connection point for this IID,
            // FindConnectionPoint fails with a COMException and nothing is advised.
            m_ConnectionPointContainer.FindConnectionPoint(ref EventsIID, out pConnectionPoint);
            m_ConnectionPoint = pConnectionPoint;
            // In the add and remove methods the connection point and the list become null
            // together, so replacing the list here does not drop sinks that are still advised.
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        // Add a delegate to the event chain. This is a thread-safe operation. Subscribers can call
        // this method simultaneously on multiple threads with the only outcome being serialized access to
        // the event.
        public void add_DrawBegin(_CADEvents_DrawBeginEventHandler subscriber) {
            // Every add and remove locks this same instance, because all events share one
            // connection point and one sink list. Any other code that locks on this provider waits
            // on the same monitor.
            lock (this) {
                // The connection point is looked up on the first add, and again after the last
                // remove has released it.
                if (m_ConnectionPoint == null) {
                    Init();
                }
                _CADEvents_SinkHelper EvSink = new _CADEvents_SinkHelper();
                int cookie = 0;
                // Each subscriber gets its own sink and its own Advise call, so the control holds
                // one connection per handler. If Advise throws, the sink never reaches the list,
                // and the only lasting change is an Init that already ran.
                m_ConnectionPoint.Advise(EvSink, out cookie);
                // The cookie is the only handle Unadvise accepts, so it is kept on the sink it
                // belongs to.
                EvSink.m_dwCookie = cookie;
                // Only the DrawBegin field is set, so only remove_DrawBegin can find this sink.
                EvSink.m_DrawBeginDelegate = subscriber;
                // The sink is recorded only after Advise has succeeded, so every entry in the list
                // holds a valid cookie.
                m_aEventSinkHelpers.Add(EvSink);
            }
        }    

        // Remove a delegate from the delegate chain. This method is thread-safe. For more information, see Event Handling in a COM Client.
        public void remove_DrawBegin(_CADEvents_DrawBeginEventHandler subscriber) {
            lock (this) {
                // The list is null before the first add and after the last sink was removed, so a
                // remove then does nothing. A subscriber that is not found is ignored without
                // error.
                if (m_aEventSinkHelpers != null) {
                    int numEventSinks = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < numEventSinks; i++) {
                        _CADEvents_SinkHelper EvSink = ((_CADEvents_SinkHelper)m_aEventSinkHelpers[i]);
                        // Each sink has exactly one delegate field set and the others stay null,
                        // so the null test skips sinks that belong to other events. Delegate
                        // Equals compares target and method, so a new delegate built from the same
                        // handler matches the one that was added.
                        if (EvSink.m_DrawBeginDelegate != null && EvSink.m_DrawBeginDelegate.Equals(subscriber)) {
                            // The entry leaves the list before Unadvise runs, so an exception from
                            // Unadvise propagates with the sink already gone from the list.
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(EvSink.m_dwCookie);
                            // The count was taken before RemoveAt, so 1 means the list is now
                            // empty. The connection point is released, and both fields are set to
                            // null together. The next add then runs Init again and gets a fresh
                            // connection point. With 3 sinks, removing one leaves 2 and the
                            // connection point stays.
                            if (numEventSinks == 1) {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            // Only the first matching sink is removed. A handler added twice holds
                            // two sinks with two cookies, so dropping both takes two removes. The
                            // break also stops the loop right after the list shrank, since its
                            // bound was counted before the removal.
                            break;
                        }
                    }
                }
            }
        }

        // Add a delegate to the event chain. This is a thread-safe operation. Subscribers can call
        // this method simultaneously on multiple threads with the only outcome being serialized access to
        // the event.
        public void add_DrawEnd(_CADEvents_DrawEndEventHandler subscriber) {
            lock (this) {
                if (m_ConnectionPoint == null) {
                    Init();
                }
                _CADEvents_SinkHelper EvSink = new _CADEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(EvSink, out cookie);
                EvSink.m_dwCookie = cookie;
                // Only the DrawEnd field is set, so only remove_DrawEnd can find this sink.
                EvSink.m_DrawEndDelegate = subscriber;
                m_aEventSinkHelpers.Add(EvSink);
            }
        }    
        
        // Remove a delegate from the delegate chain. This method is thread-safe. For more information, see Event Handling in a COM Client.
        public void remove_DrawEnd(_CADEvents_DrawEndEventHandler subscriber) {
            lock (this) {
                if (m_aEventSinkHelpers != null) {
                    int numEventSinks = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < numEventSinks; i++) {
                        _CADEvents_SinkHelper EvSink = ((_CADEvents_SinkHelper)m_aEventSinkHelpers[i]);
                        // Sinks of other events have a null DrawEnd field and are skipped.
                        if (EvSink.m_DrawEndDelegate != null && EvSink.m_DrawEndDelegate.Equals(subscriber)) {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(EvSink.m_dwCookie);
                            if (numEventSinks == 1) {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        // Add a delegate to the event chain. This is a thread-safe operation. Subscribers can call
        // this method simultaneously on multiple threads with the only outcome being serialized access to
        // the event.
        public void add_DrawRadius(_CADEvents_DrawRadiusEventHandler subscriber) {
            lock (this) {
                if (m_ConnectionPoint == null) {
                    Init();
                }
                _CADEvents_SinkHelper EvSink = new _CADEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(EvSink, out cookie);
                EvSink.m_dwCookie = cookie;
                // Only the DrawRadius field is set, so only remove_DrawRadius can find this sink.
                EvSink.m_DrawRadiusDelegate = subscriber;
                m_aEventSinkHelpers.Add(EvSink);
            }
        }    
        
        // Remove a delegate from the delegate chain. This method is thread-safe. For more information, see Event Handling in a COM Client.
        public void remove_DrawRadius(_CADEvents_DrawRadiusEventHandler subscriber) {
            lock (this) {
                if (m_aEventSinkHelpers != null) {
                    int numEventSinks = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < numEventSinks; i++) {
                        _CADEvents_SinkHelper EvSink = ((_CADEvents_SinkHelper)m_aEventSinkHelpers[i]);
                        // Sinks of other events have a null DrawRadius field and are skipped.
                        if (EvSink.m_DrawRadiusDelegate != null && EvSink.m_DrawRadiusDelegate.Equals(subscriber)) {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(EvSink.m_dwCookie);
                            if (numEventSinks == 1) {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        // Add a delegate to the event chain. This is a thread-safe operation. Subscribers can call
        // this method simultaneously on multiple threads with the only outcome being serialized access to
        // the event.
        public void add_ShapeNumberDeleted(_CADEvents_ShapeNumberDeletedEventHandler subscriber) {
            lock (this) {
                if (m_ConnectionPoint == null) {
                    Init();
                }
                _CADEvents_SinkHelper EvSink = new _CADEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(EvSink, out cookie);
                EvSink.m_dwCookie = cookie;
                // Only the ShapeNumberDeleted field is set, so only its remover can find this
                // sink.
                EvSink.m_ShapeNumberDeletedDelegate = subscriber;
                m_aEventSinkHelpers.Add(EvSink);
            }
        }    
        
        // Remove a delegate from the delegate chain. This method is thread-safe. For more information, see Event Handling in a COM Client.
        public void remove_ShapeNumberDeleted(_CADEvents_ShapeNumberDeletedEventHandler subscriber) {
            lock (this) {
                if (m_aEventSinkHelpers != null) {
                    int numEventSinks = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < numEventSinks; i++) {
                        _CADEvents_SinkHelper EvSink = ((_CADEvents_SinkHelper)m_aEventSinkHelpers[i]);
                        // Sinks of other events have a null ShapeNumberDeleted field and are
                        // skipped.
                        if (EvSink.m_ShapeNumberDeletedDelegate != null && EvSink.m_ShapeNumberDeletedDelegate.Equals(subscriber)) {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(EvSink.m_dwCookie);
                            if (numEventSinks == 1) {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        // Add a delegate to the event chain. This is a thread-safe operation. Subscribers can call
        // this method simultaneously on multiple threads with the only outcome being serialized access to
        // the event.
        public void add_FontOpened(_CADEvents_FontOpenedEventHandler subscriber) {
            lock (this) {
                if (m_ConnectionPoint == null) {
                    Init();
                }
                _CADEvents_SinkHelper EvSink = new _CADEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(EvSink, out cookie);
                EvSink.m_dwCookie = cookie;
                // Only the FontOpened field is set, so only remove_FontOpened can find this sink.
                EvSink.m_FontOpenedDelegate = subscriber;
                m_aEventSinkHelpers.Add(EvSink);
            }
        }    
        
        // Remove a delegate from the delegate chain. This method is thread-safe. For more information, see Event Handling in a COM Client.
        public void remove_FontOpened(_CADEvents_FontOpenedEventHandler subscriber) {
            lock (this) {
                if (m_aEventSinkHelpers != null) {
                    int numEventSinks = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < numEventSinks; i++) {
                        _CADEvents_SinkHelper EvSink = ((_CADEvents_SinkHelper)m_aEventSinkHelpers[i]);
                        // Sinks of other events have a null FontOpened field and are skipped.
                        if (EvSink.m_FontOpenedDelegate != null && EvSink.m_FontOpenedDelegate.Equals(subscriber)) {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(EvSink.m_dwCookie);
                            if (numEventSinks == 1) {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        // Add a delegate to the event chain. This is a thread-safe operation. Subscribers can call
        // this method simultaneously on multiple threads with the only outcome being serialized access to
        // the event.
        public void add_PictureEntry(_CADEvents_PictureEntryEventHandler subscriber) {
            lock (this) {
                if (m_ConnectionPoint == null) {
                    Init();
                }
                _CADEvents_SinkHelper EvSink = new _CADEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(EvSink, out cookie);
                EvSink.m_dwCookie = cookie;
                // Only the PictureEntry field is set, so only remove_PictureEntry can find this
                // sink.
                EvSink.m_PictureEntryDelegate = subscriber;
                m_aEventSinkHelpers.Add(EvSink);
            }
        }    
        
        // Remove a delegate from the delegate chain. This method is thread-safe. For more information, see Event Handling in a COM Client.
        public void remove_PictureEntry(_CADEvents_PictureEntryEventHandler subscriber) {
            lock (this) {
                if (m_aEventSinkHelpers != null) {
                    int numEventSinks = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < numEventSinks; i++) {
                        _CADEvents_SinkHelper EvSink = ((_CADEvents_SinkHelper)m_aEventSinkHelpers[i]);
                        // Sinks of other events have a null PictureEntry field and are skipped.
                        if (EvSink.m_PictureEntryDelegate != null && EvSink.m_PictureEntryDelegate.Equals(subscriber)) {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(EvSink.m_dwCookie);
                            if (numEventSinks == 1) {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        // Add a delegate to the event chain. This is a thread-safe operation. Subscribers can call
        // this method simultaneously on multiple threads with the only outcome being serialized access to
        // the event.
        public void add_ShapeNumberAdded(_CADEvents_ShapeNumberAddedEventHandler subscriber) {
            lock (this) {
                if (m_ConnectionPoint == null) {
                    Init();
                }
                _CADEvents_SinkHelper EvSink = new _CADEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(EvSink, out cookie);
                EvSink.m_dwCookie = cookie;
                // Only the ShapeNumberAdded field is set, so only its remover can find this sink.
                EvSink.m_ShapeNumberAddedDelegate = subscriber;
                m_aEventSinkHelpers.Add(EvSink);
            }
        }    
        
        // Remove a delegate from the delegate chain. This method is thread-safe. For more information, see Event Handling in a COM Client.
        public void remove_ShapeNumberAdded(_CADEvents_ShapeNumberAddedEventHandler subscriber) {
            lock (this) {
                if (m_aEventSinkHelpers != null) {
                    int numEventSinks = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < numEventSinks; i++) {
                        _CADEvents_SinkHelper EvSink = ((_CADEvents_SinkHelper)m_aEventSinkHelpers[i]);
                        // Sinks of other events have a null ShapeNumberAdded field and are
                        // skipped.
                        if (EvSink.m_ShapeNumberAddedDelegate != null && EvSink.m_ShapeNumberAddedDelegate.Equals(subscriber)) {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(EvSink.m_dwCookie);
                            if (numEventSinks == 1) {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        // Add a delegate to the event chain. This is a thread-safe operation. Subscribers can call
        // this method simultaneously on multiple threads with the only outcome being serialized access to
        // the event.
        public void add_ShapeNumberSelected(_CADEvents_ShapeNumberSelectedEventHandler subscriber) {
            lock (this) {
                if (m_ConnectionPoint == null) {
                    Init();
                }
                _CADEvents_SinkHelper EvSink = new _CADEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(EvSink, out cookie);
                EvSink.m_dwCookie = cookie;
                // Only the ShapeNumberSelected field is set, so only its remover can find this
                // sink.
                EvSink.m_ShapeNumberSelectedDelegate = subscriber;
                m_aEventSinkHelpers.Add(EvSink);
            }
        }    
        
        // Remove a delegate from the delegate chain. This method is thread-safe. For more information, see Event Handling in a COM Client.
        public void remove_ShapeNumberSelected(_CADEvents_ShapeNumberSelectedEventHandler subscriber) {
            lock (this) {
                if (m_aEventSinkHelpers != null) {
                    int numEventSinks = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < numEventSinks; i++) {
                        _CADEvents_SinkHelper EvSink = ((_CADEvents_SinkHelper)m_aEventSinkHelpers[i]);
                        // Sinks of other events have a null ShapeNumberSelected field and are
                        // skipped.
                        if (EvSink.m_ShapeNumberSelectedDelegate != null && EvSink.m_ShapeNumberSelectedDelegate.Equals(subscriber)) {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(EvSink.m_dwCookie);
                            if (numEventSinks == 1) {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        // Add a delegate to the event chain. This is a thread-safe operation. Subscribers can call
        // this method simultaneously on multiple threads with the only outcome being serialized access to
        // the event.
        public void add_WorldMouseDown(_CADEvents_WorldMouseDownEventHandler subscriber) {
            lock (this) {
                if (m_ConnectionPoint == null) {
                    Init();
                }
                _CADEvents_SinkHelper EvSink = new _CADEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(EvSink, out cookie);
                EvSink.m_dwCookie = cookie;
                // Only the WorldMouseDown field is set, so only its remover can find this sink.
                EvSink.m_WorldMouseDownDelegate = subscriber;
                m_aEventSinkHelpers.Add(EvSink);
            }
        }    

        // Remove a delegate from the delegate chain. This method is thread-safe. For more information, see Event Handling in a COM Client.
        public void remove_WorldMouseDown(_CADEvents_WorldMouseDownEventHandler subscriber) {
            lock (this) {
                if (m_aEventSinkHelpers != null) {
                    int numEventSinks = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < numEventSinks; i++) {
                        _CADEvents_SinkHelper EvSink = ((_CADEvents_SinkHelper)m_aEventSinkHelpers[i]);
                        // Sinks of other events have a null WorldMouseDown field and are skipped.
                        if (EvSink.m_WorldMouseDownDelegate != null && EvSink.m_WorldMouseDownDelegate.Equals(subscriber)) {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(EvSink.m_dwCookie);
                            if (numEventSinks == 1) {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        // Add a delegate to the event chain. This is a thread-safe operation. Subscribers can call
        // this method simultaneously on multiple threads with the only outcome being serialized access to
        // the event.
        public void add_WorldMouseMove(_CADEvents_WorldMouseMoveEventHandler subscriber) {
            lock (this) {
                if (m_ConnectionPoint == null) {
                    Init();
                }
                _CADEvents_SinkHelper EvSink = new _CADEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(EvSink, out cookie);
                EvSink.m_dwCookie = cookie;
                // Only the WorldMouseMove field is set, so only its remover can find this sink.
                EvSink.m_WorldMouseMoveDelegate = subscriber;
                m_aEventSinkHelpers.Add(EvSink);
            }
        }    
        
        // Remove a delegate from the delegate chain. This method is thread-safe. For more information, see Event Handling in a COM Client.
        public void remove_WorldMouseMove(_CADEvents_WorldMouseMoveEventHandler subscriber) {
            lock (this) {
                if (m_aEventSinkHelpers != null) {
                    int numEventSinks = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < numEventSinks; i++) {
                        _CADEvents_SinkHelper EvSink = ((_CADEvents_SinkHelper)m_aEventSinkHelpers[i]);
                        // Sinks of other events have a null WorldMouseMove field and are skipped.
                        if (EvSink.m_WorldMouseMoveDelegate != null && EvSink.m_WorldMouseMoveDelegate.Equals(subscriber)) {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(EvSink.m_dwCookie);
                            if (numEventSinks == 1) {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        // Add a delegate to the event chain. This is a thread-safe operation. Subscribers can call
        // this method simultaneously on multiple threads with the only outcome being serialized access to
        // the event.
        public void add_WorldMouseUp(_CADEvents_WorldMouseUpEventHandler subscriber) {
            lock (this) {
                if (m_ConnectionPoint == null) {
                    Init();
                }
                _CADEvents_SinkHelper EvSink = new _CADEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(EvSink, out cookie);
                EvSink.m_dwCookie = cookie;
                // Only the WorldMouseUp field is set, so only its remover can find this sink.
                EvSink.m_WorldMouseUpDelegate = subscriber;
                m_aEventSinkHelpers.Add(EvSink);
            }
        }    
        
        // Remove a delegate from the delegate chain. This method is thread-safe. For more information, see Event Handling in a COM Client.
        public void remove_WorldMouseUp(_CADEvents_WorldMouseUpEventHandler subscriber) {
            lock (this) {
                if (m_aEventSinkHelpers != null) {
                    int numEventSinks = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < numEventSinks; i++) {
                        _CADEvents_SinkHelper EvSink = ((_CADEvents_SinkHelper)m_aEventSinkHelpers[i]);
                        // Sinks of other events have a null WorldMouseUp field and are skipped.
                        if (EvSink.m_WorldMouseUpDelegate != null && EvSink.m_WorldMouseUpDelegate.Equals(subscriber)) {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(EvSink.m_dwCookie);
                            if (numEventSinks == 1) {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        // Add a delegate to the event chain. This is a thread-safe operation. Subscribers can call
        // this method simultaneously on multiple threads with the only outcome being serialized access to
        // the event.
        public void add_WorldMouseSnap(_CADEvents_WorldMouseSnapEventHandler subscriber) {
            lock (this) {
                if (m_ConnectionPoint == null) {
                    Init();
                }
                _CADEvents_SinkHelper EvSink = new _CADEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(EvSink, out cookie);
                EvSink.m_dwCookie = cookie;
                // Only the WorldMouseSnap field is set, so only its remover can find this sink.
                EvSink.m_WorldMouseSnapDelegate = subscriber;
                m_aEventSinkHelpers.Add(EvSink);
            }
        }    
        
        // Remove a delegate from the delegate chain. This method is thread-safe. For more information, see Event Handling in a COM Client.
        public void remove_WorldMouseSnap(_CADEvents_WorldMouseSnapEventHandler subscriber) {
            lock (this) {
                if (m_aEventSinkHelpers != null) {
                    int numEventSinks = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < numEventSinks; i++) {
                        _CADEvents_SinkHelper EvSink = ((_CADEvents_SinkHelper)m_aEventSinkHelpers[i]);
                        // Sinks of other events have a null WorldMouseSnap field and are skipped.
                        if (EvSink.m_WorldMouseSnapDelegate != null && EvSink.m_WorldMouseSnapDelegate.Equals(subscriber)) {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(EvSink.m_dwCookie);
                            if (numEventSinks == 1) {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        // Add a delegate to the event chain. This is a thread-safe operation. Subscribers can call
        // this method simultaneously on multiple threads with the only outcome being serialized access to
        // the event.
        public void add_WorldRectPos(_CADEvents_WorldRectPosEventHandler subscriber) {
            lock (this) {
                if (m_ConnectionPoint == null) {
                    Init();
                }
                _CADEvents_SinkHelper EvSink = new _CADEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(EvSink, out cookie);
                EvSink.m_dwCookie = cookie;
                // Only the WorldRectPos field is set, so only its remover can find this sink.
                EvSink.m_WorldRectPosDelegate = subscriber;
                m_aEventSinkHelpers.Add(EvSink);
            }
        }    
        
        // Remove a delegate from the delegate chain. This method is thread-safe. For more information, see Event Handling in a COM Client.
        public void remove_WorldRectPos(_CADEvents_WorldRectPosEventHandler subscriber) {
            lock (this) {
                if (m_aEventSinkHelpers != null) {
                    int numEventSinks = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < numEventSinks; i++) {
                        _CADEvents_SinkHelper EvSink = ((_CADEvents_SinkHelper)m_aEventSinkHelpers[i]);
                        // Sinks of other events have a null WorldRectPos field and are skipped.
                        if (EvSink.m_WorldRectPosDelegate != null && EvSink.m_WorldRectPosDelegate.Equals(subscriber)) {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(EvSink.m_dwCookie);
                            if (numEventSinks == 1) {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        // Add a delegate to the event chain. This is a thread-safe operation. Subscribers can call
        // this method simultaneously on multiple threads with the only outcome being serialized access to
        // the event.
        public void add_Click(_CADEvents_ClickEventHandler subscriber) {
            lock (this) {
                if (m_ConnectionPoint == null) {
                    Init();
                }
                _CADEvents_SinkHelper EvSink = new _CADEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(EvSink, out cookie);
                EvSink.m_dwCookie = cookie;
                // Only the Click field is set, so only remove_Click can find this sink.
                EvSink.m_ClickDelegate = subscriber;
                m_aEventSinkHelpers.Add(EvSink);
            }
        }    
        
        // Remove a delegate from the delegate chain. This method is thread-safe. For more information, see Event Handling in a COM Client.
        public void remove_Click(_CADEvents_ClickEventHandler subscriber) {
            lock (this) {
                if (m_aEventSinkHelpers != null) {
                    int numEventSinks = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < numEventSinks; i++) {
                        _CADEvents_SinkHelper EvSink = ((_CADEvents_SinkHelper)m_aEventSinkHelpers[i]);
                        // Sinks of other events have a null Click field and are skipped.
                        if (EvSink.m_ClickDelegate != null && EvSink.m_ClickDelegate.Equals(subscriber)) {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(EvSink.m_dwCookie);
                            if (numEventSinks == 1) {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        // Add a delegate to the event chain. This is a thread-safe operation. Subscribers can call
        // this method simultaneously on multiple threads with the only outcome being serialized access to
        // the event.
        public void add_DblClick(_CADEvents_DblClickEventHandler subscriber) {
            lock (this) {
                if (m_ConnectionPoint == null) {
                    Init();
                }
                _CADEvents_SinkHelper EvSink = new _CADEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(EvSink, out cookie);
                EvSink.m_dwCookie = cookie;
                // Only the DblClick field is set, so only remove_DblClick can find this sink.
                EvSink.m_DblClickDelegate = subscriber;
                m_aEventSinkHelpers.Add(EvSink);
            }
        }    
        
        // Remove a delegate from the delegate chain. This method is thread-safe. For more information, see Event Handling in a COM Client.
        public void remove_DblClick(_CADEvents_DblClickEventHandler subscriber) {
            lock (this) {
                if (m_aEventSinkHelpers != null) {
                    int numEventSinks = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < numEventSinks; i++) {
                        _CADEvents_SinkHelper EvSink = ((_CADEvents_SinkHelper)m_aEventSinkHelpers[i]);
                        // Sinks of other events have a null DblClick field and are skipped.
                        if (EvSink.m_DblClickDelegate != null && EvSink.m_DblClickDelegate.Equals(subscriber)) {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(EvSink.m_dwCookie);
                            if (numEventSinks == 1) {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        // Add a delegate to the event chain. This is a thread-safe operation. Subscribers can call
        // this method simultaneously on multiple threads with the only outcome being serialized access to
        // the event.
        public void add_FlowGlue(_CADEvents_FlowGlueEventHandler subscriber) {
            lock (this) {
                if (m_ConnectionPoint == null) {
                    Init();
                }
                _CADEvents_SinkHelper EvSink = new _CADEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(EvSink, out cookie);
                EvSink.m_dwCookie = cookie;
                // Only the FlowGlue field is set, so only remove_FlowGlue can find this sink.
                EvSink.m_FlowGlueDelegate = subscriber;
                m_aEventSinkHelpers.Add(EvSink);
            }
        }    
        
        // Remove a delegate from the delegate chain. This method is thread-safe. For more information, see Event Handling in a COM Client.
        public void remove_FlowGlue(_CADEvents_FlowGlueEventHandler subscriber) {
            lock (this) {
                if (m_aEventSinkHelpers != null) {
                    int numEventSinks = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < numEventSinks; i++) {
                        _CADEvents_SinkHelper EvSink = ((_CADEvents_SinkHelper)m_aEventSinkHelpers[i]);
                        // Sinks of other events have a null FlowGlue field and are skipped.
                        if (EvSink.m_FlowGlueDelegate != null && EvSink.m_FlowGlueDelegate.Equals(subscriber)) {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(EvSink.m_dwCookie);
                            if (numEventSinks == 1) {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        // Add a delegate to the event chain. This is a thread-safe operation. Subscribers can call
        // this method simultaneously on multiple threads with the only outcome being serialized access to
        // the event.
        public void add_FlowSnap(_CADEvents_FlowSnapEventHandler subscriber) {
            lock (this) {
                if (m_ConnectionPoint == null) {
                    Init();
                }
                _CADEvents_SinkHelper EvSink = new _CADEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(EvSink, out cookie);
                EvSink.m_dwCookie = cookie;
                // Only the FlowSnap field is set, so only remove_FlowSnap can find this sink.
                EvSink.m_FlowSnapDelegate = subscriber;
                m_aEventSinkHelpers.Add(EvSink);
            }
        }    
        
        // Remove a delegate from the delegate chain. This method is thread-safe. For more information, see Event Handling in a COM Client.
        public void remove_FlowSnap(_CADEvents_FlowSnapEventHandler subscriber) {
            lock (this) {
                if (m_aEventSinkHelpers != null) {
                    int numEventSinks = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < numEventSinks; i++) {
                        _CADEvents_SinkHelper EvSink = ((_CADEvents_SinkHelper)m_aEventSinkHelpers[i]);
                        // Sinks of other events have a null FlowSnap field and are skipped.
                        if (EvSink.m_FlowSnapDelegate != null && EvSink.m_FlowSnapDelegate.Equals(subscriber)) {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(EvSink.m_dwCookie);
                            if (numEventSinks == 1) {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        // Add a delegate to the event chain. This is a thread-safe operation. Subscribers can call
        // this method simultaneously on multiple threads with the only outcome being serialized access to
        // the event.
        public void add_FlowUnglue(_CADEvents_FlowUnglueEventHandler subscriber) {
            lock (this) {
                if (m_ConnectionPoint == null) {
                    Init();
                }
                _CADEvents_SinkHelper EvSink = new _CADEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(EvSink, out cookie);
                EvSink.m_dwCookie = cookie;
                // Only the FlowUnglue field is set, so only remove_FlowUnglue can find this sink.
                EvSink.m_FlowUnglueDelegate = subscriber;
                m_aEventSinkHelpers.Add(EvSink);
            }
        }    
        
        // Remove a delegate from the delegate chain. This method is thread-safe. For more information, see Event Handling in a COM Client.
        public void remove_FlowUnglue(_CADEvents_FlowUnglueEventHandler subscriber) {
            lock (this) {
                if (m_aEventSinkHelpers != null) {
                    int numEventSinks = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < numEventSinks; i++) {
                        _CADEvents_SinkHelper EvSink = ((_CADEvents_SinkHelper)m_aEventSinkHelpers[i]);
                        // Sinks of other events have a null FlowUnglue field and are skipped.
                        if (EvSink.m_FlowUnglueDelegate != null && EvSink.m_FlowUnglueDelegate.Equals(subscriber)) {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(EvSink.m_dwCookie);
                            if (numEventSinks == 1) {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The argument must implement IConnectionPointContainer, or the cast throws
        /// InvalidCastException. No connection is made here; that waits for the first add.
        /// </summary>
        public _CADEvents_EventProvider(object connectionPointContainer) {
            m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)connectionPointContainer;
        }
        
        public void Dispose() {
            Teardown();
            // This runs after the explicit teardown so the finalizer does not run it a second
            // time.
            System.GC.SuppressFinalize(this);
        }
    }
}
