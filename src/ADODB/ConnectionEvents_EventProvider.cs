/*
 * Connects a COM connection point that raises connection events to ordinary .NET event
 * subscriptions. On the first handler added to any of its nine events,
 * ConnectionEvents_EventProvider finds the connection point through the container it wraps. It
 * then creates one ConnectionEvents_SinkHelper and registers it with Advise, storing the returned
 * cookie in the sink. When the COM source calls a ConnectionEvents method on the sink, the sink
 * forwards the call, including its ref arguments, to the delegate stored for that event. The
 * provider counts subscriptions across all events together and calls Unadvise when that count
 * falls to zero, on Dispose, or at finalization, taking a Monitor lock on itself while it does so.
 */
using System;

namespace CodeLib.ADODB
{
    #region Event Handlers

    /// <summary>
    /// Receives the COM callbacks for one advised connection. ClassInterfaceType.None means COM
    /// sees only the implemented ConnectionEvents interface and no generated class interface. There
    /// is one delegate field per event, and each interface method invokes only its own field, so a
    /// callback for an event with no stored handler does nothing.
    /// </summary>
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    internal class ConnectionEvents_SinkHelper : ConnectionEvents
    {
      /// <summary>
      /// Holds the cookie that IConnectionPoint.Advise returns when the provider registers this
      /// sink. The provider hands it back to Unadvise, so it has to keep that value for as long as
      /// the sink stays advised.
      /// </summary>
      public int Cookie;
      /// <summary>
      /// This field and the eight below each hold the current invocation list for one event, with
      /// null meaning no handler. The event accessors write them through CompareExchange, and the
      /// Set_ and Clear_ methods write them by plain assignment.
      /// </summary>
      private ConnectionEvents_InfoMessageEventHandler InfoMessageEvent;
      private ConnectionEvents_BeginTransCompleteEventHandler BeginTransCompleteEvent;
      private ConnectionEvents_CommitTransCompleteEventHandler CommitTransCompleteEvent;
      private ConnectionEvents_RollbackTransCompleteEventHandler RollbackTransCompleteEvent;
      private ConnectionEvents_WillExecuteEventHandler WillExecuteEvent;
      private ConnectionEvents_ExecuteCompleteEventHandler ExecuteCompleteEvent;
      private ConnectionEvents_WillConnectEventHandler WillConnectEvent;
      private ConnectionEvents_ConnectCompleteEventHandler ConnectCompleteEvent;
      private ConnectionEvents_DisconnectEventHandler DisconnectEvent;
      #region ConnectionEvents Members
      
      public event ConnectionEvents_InfoMessageEventHandler InfoMessageDelegate
      {
        // Adds a handler without a lock: read the current list, build a combined list, and install
        // it with CompareExchange only if the field still holds the list that was read. Example:
        // the field holds A, and thread 1 builds A+B while thread 2 swaps in A+C first. Thread 1's
        // exchange then returns A+C instead of A, so the loop retries and installs A+C+B.
        add
        {
          ConnectionEvents_InfoMessageEventHandler old;
          ConnectionEvents_InfoMessageEventHandler comp;
          old = InfoMessageEvent;
          do
          {
            comp = old;
            // Delegate.Combine(null, value) returns value, so the first add simply stores the
            // handler.
            old = System.Threading.Interlocked.CompareExchange(ref InfoMessageEvent, (ConnectionEvents_InfoMessageEventHandler)global::System.Delegate.Combine(comp, value), comp);
          } while ((object)old != (object)comp);
        } 
        // Works the same way as add, but with Delegate.Remove, which takes out the last occurrence
        // of value's invocation list. Removing the only handler leaves null, so InfoMessage stops
        // invoking anything. Removing a handler that is not in the list leaves the list unchanged,
        // and the loop ends after one exchange.
        remove
        {
          ConnectionEvents_InfoMessageEventHandler old;
          ConnectionEvents_InfoMessageEventHandler comp;
          old = InfoMessageEvent;
          do
          {
            comp = old;
            old = System.Threading.Interlocked.CompareExchange(ref InfoMessageEvent, (ConnectionEvents_InfoMessageEventHandler)global::System.Delegate.Remove(comp, value), comp);
          } while ((object)old != (object)comp);
        } 
      }
      
      /// <summary>
      /// Replaces the whole invocation list with deleg and drops any handlers added through the
      /// event accessor. This is a plain write, outside the CompareExchange retry loop.
      /// </summary>
      public void Set_InfoMessageDelegate(ConnectionEvents_InfoMessageEventHandler deleg)
      {
        InfoMessageEvent = deleg;
      }
      /// <summary>
      /// Compares with delegate equality, which matches on each entry's target and method. A list
      /// of several handlers therefore never equals any single one of them.
      /// </summary>
      public bool Is_InfoMessageDelegate(ConnectionEvents_InfoMessageEventHandler deleg)
      {
        return (InfoMessageEvent == deleg);
      }
      /// <summary>
      /// After this, InfoMessage callbacks return without invoking anything.
      /// </summary>
      public void Clear_InfoMessageDelegate()
      {
        InfoMessageEvent = null;
      }

      /// <summary>
      /// Called by the COM source through the sink interface. adStatus is passed by ref, so a value
      /// a handler writes to it is what the caller sees afterwards. With no handler stored,
      /// adStatus is left as it arrived.
      /// </summary>
      void ConnectionEvents.InfoMessage(Error pError, ref EventStatusEnum adStatus, _Connection pConnection)
      {
        if (InfoMessageEvent != null)
          InfoMessageEvent(pError, ref adStatus, pConnection);
      }

      /// <summary>
      /// Same lock-free add and remove loops as InfoMessageDelegate, applied to
      /// BeginTransCompleteEvent.
      /// </summary>
      public event ConnectionEvents_BeginTransCompleteEventHandler BeginTransCompleteDelegate
      {
        add
        {
          ConnectionEvents_BeginTransCompleteEventHandler old;
          ConnectionEvents_BeginTransCompleteEventHandler comp;
          old = BeginTransCompleteEvent;
          do
          {
            comp = old;
            old = System.Threading.Interlocked.CompareExchange(ref BeginTransCompleteEvent, (ConnectionEvents_BeginTransCompleteEventHandler)global::System.Delegate.Combine(comp, value), comp);
          } while ((object)old != (object)comp);
        } 
        remove
        {
          ConnectionEvents_BeginTransCompleteEventHandler old;
          ConnectionEvents_BeginTransCompleteEventHandler comp;
          old = BeginTransCompleteEvent;
          do
          {
            comp = old;
            old = System.Threading.Interlocked.CompareExchange(ref BeginTransCompleteEvent, (ConnectionEvents_BeginTransCompleteEventHandler)global::System.Delegate.Remove(comp, value), comp);
          } while ((object)old != (object)comp);
        } 
      }
      
      /// <summary>
      /// Overwrites the list directly, as Set_InfoMessageDelegate does for its event.
      /// </summary>
      public void Set_BeginTransCompleteDelegate(ConnectionEvents_BeginTransCompleteEventHandler deleg)
      {
        BeginTransCompleteEvent = deleg;
      }
      public bool Is_BeginTransCompleteDelegate(ConnectionEvents_BeginTransCompleteEventHandler deleg)
      {
        return (BeginTransCompleteEvent == deleg);
      }
      public void Clear_BeginTransCompleteDelegate()
      {
        BeginTransCompleteEvent = null;
      }

      /// <summary>
      /// TransactionLevel and pError are passed through by value; only adStatus can come back
      /// changed.
      /// </summary>
      void ConnectionEvents.BeginTransComplete(int TransactionLevel, Error pError, ref EventStatusEnum adStatus, _Connection pConnection)
      {
        if (BeginTransCompleteEvent != null)
          BeginTransCompleteEvent(TransactionLevel, pError, ref adStatus, pConnection);
      }

      /// <summary>
      /// Same CompareExchange retry pattern, applied to CommitTransCompleteEvent.
      /// </summary>
      public event ConnectionEvents_CommitTransCompleteEventHandler CommitTransCompleteDelegate
      {
        add
        {
          ConnectionEvents_CommitTransCompleteEventHandler old;
          ConnectionEvents_CommitTransCompleteEventHandler comp;
          old = CommitTransCompleteEvent;
          do
          {
            comp = old;
            old = System.Threading.Interlocked.CompareExchange(ref CommitTransCompleteEvent, (ConnectionEvents_CommitTransCompleteEventHandler)global::System.Delegate.Combine(comp, value), comp);
          } while ((object)old != (object)comp);
        } 
        remove
        {
          ConnectionEvents_CommitTransCompleteEventHandler old;
          ConnectionEvents_CommitTransCompleteEventHandler comp;
          old = CommitTransCompleteEvent;
          do
          {
            comp = old;
            old = System.Threading.Interlocked.CompareExchange(ref CommitTransCompleteEvent, (ConnectionEvents_CommitTransCompleteEventHandler)global::System.Delegate.Remove(comp, value), comp);
          } while ((object)old != (object)comp);
        } 
      }
      
      public void Set_CommitTransCompleteDelegate(ConnectionEvents_CommitTransCompleteEventHandler deleg)
      {
        CommitTransCompleteEvent = deleg;
      }
      public bool Is_CommitTransCompleteDelegate(ConnectionEvents_CommitTransCompleteEventHandler deleg)
      {
        return (CommitTransCompleteEvent == deleg);
      }
      public void Clear_CommitTransCompleteDelegate()
      {
        CommitTransCompleteEvent = null;
      }

      /// <summary>
      /// Forwards to the stored handler; a change a handler makes to adStatus reaches the COM
      /// caller.
      /// </summary>
      void ConnectionEvents.CommitTransComplete(Error pError, ref EventStatusEnum adStatus, _Connection pConnection)
      {
        if (CommitTransCompleteEvent != null)
          CommitTransCompleteEvent(pError, ref adStatus, pConnection);
      }

      /// <summary>
      /// Same CompareExchange retry pattern, applied to RollbackTransCompleteEvent.
      /// </summary>
      public event ConnectionEvents_RollbackTransCompleteEventHandler RollbackTransCompleteDelegate
      {
        add
        {
          ConnectionEvents_RollbackTransCompleteEventHandler old;
          ConnectionEvents_RollbackTransCompleteEventHandler comp;
          old = RollbackTransCompleteEvent;
          do
          {
            comp = old;
            old = System.Threading.Interlocked.CompareExchange(ref RollbackTransCompleteEvent, (ConnectionEvents_RollbackTransCompleteEventHandler)global::System.Delegate.Combine(comp, value), comp);
          } while ((object)old != (object)comp);
        } 
        remove
        {
          ConnectionEvents_RollbackTransCompleteEventHandler old;
          ConnectionEvents_RollbackTransCompleteEventHandler comp;
          old = RollbackTransCompleteEvent;
          do
          {
            comp = old;
            old = System.Threading.Interlocked.CompareExchange(ref RollbackTransCompleteEvent, (ConnectionEvents_RollbackTransCompleteEventHandler)global::System.Delegate.Remove(comp, value), comp);
          } while ((object)old != (object)comp);
        } 
      }
      
      public void Set_RollbackTransCompleteDelegate(ConnectionEvents_RollbackTransCompleteEventHandler deleg)
      {
        RollbackTransCompleteEvent = deleg;
      }
      public bool Is_RollbackTransCompleteDelegate(ConnectionEvents_RollbackTransCompleteEventHandler deleg)
      {
        return (RollbackTransCompleteEvent == deleg);
      }
      public void Clear_RollbackTransCompleteDelegate()
      {
        RollbackTransCompleteEvent = null;
      }

      /// <summary>
      /// Has the same argument shape as CommitTransComplete, but is forwarded only to
      /// RollbackTransCompleteEvent.
      /// </summary>
      void ConnectionEvents.RollbackTransComplete(Error pError, ref EventStatusEnum adStatus, _Connection pConnection)
      {
        if (RollbackTransCompleteEvent != null)
          RollbackTransCompleteEvent(pError, ref adStatus, pConnection);
      }

      /// <summary>
      /// Same CompareExchange retry pattern, applied to WillExecuteEvent.
      /// </summary>
      public event ConnectionEvents_WillExecuteEventHandler WillExecuteDelegate
      {
        add
        {
          ConnectionEvents_WillExecuteEventHandler old;
          ConnectionEvents_WillExecuteEventHandler comp;
          old = WillExecuteEvent;
          do
          {
            comp = old;
            old = System.Threading.Interlocked.CompareExchange(ref WillExecuteEvent, (ConnectionEvents_WillExecuteEventHandler)global::System.Delegate.Combine(comp, value), comp);
          } while ((object)old != (object)comp);
        } 
        remove
        {
          ConnectionEvents_WillExecuteEventHandler old;
          ConnectionEvents_WillExecuteEventHandler comp;
          old = WillExecuteEvent;
          do
          {
            comp = old;
            old = System.Threading.Interlocked.CompareExchange(ref WillExecuteEvent, (ConnectionEvents_WillExecuteEventHandler)global::System.Delegate.Remove(comp, value), comp);
          } while ((object)old != (object)comp);
        } 
      }
      
      public void Set_WillExecuteDelegate(ConnectionEvents_WillExecuteEventHandler deleg)
      {
        WillExecuteEvent = deleg;
      }
      public bool Is_WillExecuteDelegate(ConnectionEvents_WillExecuteEventHandler deleg)
      {
        return (WillExecuteEvent == deleg);
      }
      public void Clear_WillExecuteDelegate()
      {
        WillExecuteEvent = null;
      }

      /// <summary>
      /// Every argument except the three object references is passed by ref. A handler can
      /// therefore rewrite Source, CursorType, LockType and Options as well as adStatus, and the
      /// caller reads the new values once this returns.
      /// </summary>
      void ConnectionEvents.WillExecute(ref string Source, ref CursorTypeEnum CursorType, ref LockTypeEnum LockType, ref int Options, ref EventStatusEnum adStatus, _Command pCommand, _Recordset pRecordset, _Connection pConnection)
      {
        if (WillExecuteEvent != null)
          WillExecuteEvent(ref Source, ref CursorType, ref LockType, ref Options, ref adStatus, pCommand, pRecordset, pConnection);
      }

      /// <summary>
      /// Same CompareExchange retry pattern, applied to ExecuteCompleteEvent.
      /// </summary>
      public event ConnectionEvents_ExecuteCompleteEventHandler ExecuteCompleteDelegate
      {
        add
        {
          ConnectionEvents_ExecuteCompleteEventHandler old;
          ConnectionEvents_ExecuteCompleteEventHandler comp;
          old = ExecuteCompleteEvent;
          do
          {
            comp = old;
            old = System.Threading.Interlocked.CompareExchange(ref ExecuteCompleteEvent, (ConnectionEvents_ExecuteCompleteEventHandler)global::System.Delegate.Combine(comp, value), comp);
          } while ((object)old != (object)comp);
        } 
        remove
        {
          ConnectionEvents_ExecuteCompleteEventHandler old;
          ConnectionEvents_ExecuteCompleteEventHandler comp;
          old = ExecuteCompleteEvent;
          do
          {
            comp = old;
            old = System.Threading.Interlocked.CompareExchange(ref ExecuteCompleteEvent, (ConnectionEvents_ExecuteCompleteEventHandler)global::System.Delegate.Remove(comp, value), comp);
          } while ((object)old != (object)comp);
        } 
      }
      
      public void Set_ExecuteCompleteDelegate(ConnectionEvents_ExecuteCompleteEventHandler deleg)
      {
        ExecuteCompleteEvent = deleg;
      }
      public bool Is_ExecuteCompleteDelegate(ConnectionEvents_ExecuteCompleteEventHandler deleg)
      {
        return (ExecuteCompleteEvent == deleg);
      }
      public void Clear_ExecuteCompleteDelegate()
      {
        ExecuteCompleteEvent = null;
      }

      /// <summary>
      /// RecordsAffected and pError arrive by value; adStatus is the only argument a handler can
      /// hand back.
      /// </summary>
      void ConnectionEvents.ExecuteComplete(int RecordsAffected, Error pError, ref EventStatusEnum adStatus, _Command pCommand, _Recordset pRecordset, _Connection pConnection)
      {
        if (ExecuteCompleteEvent != null)
          ExecuteCompleteEvent(RecordsAffected, pError, ref adStatus, pCommand, pRecordset, pConnection);
      }

      /// <summary>
      /// Same CompareExchange retry pattern, applied to WillConnectEvent.
      /// </summary>
      public event ConnectionEvents_WillConnectEventHandler WillConnectDelegate
      {
        add
        {
          ConnectionEvents_WillConnectEventHandler old;
          ConnectionEvents_WillConnectEventHandler comp;
          old = WillConnectEvent;
          do
          {
            comp = old;
            old = System.Threading.Interlocked.CompareExchange(ref WillConnectEvent, (ConnectionEvents_WillConnectEventHandler)global::System.Delegate.Combine(comp, value), comp);
          } while ((object)old != (object)comp);
        } 
        remove
        {
          ConnectionEvents_WillConnectEventHandler old;
          ConnectionEvents_WillConnectEventHandler comp;
          old = WillConnectEvent;
          do
          {
            comp = old;
            old = System.Threading.Interlocked.CompareExchange(ref WillConnectEvent, (ConnectionEvents_WillConnectEventHandler)global::System.Delegate.Remove(comp, value), comp);
          } while ((object)old != (object)comp);
        } 
      }
      
      public void Set_WillConnectDelegate(ConnectionEvents_WillConnectEventHandler deleg)
      {
        WillConnectEvent = deleg;
      }
      public bool Is_WillConnectDelegate(ConnectionEvents_WillConnectEventHandler deleg)
      {
        return (WillConnectEvent == deleg);
      }
      public void Clear_WillConnectDelegate()
      {
        WillConnectEvent = null;
      }

      /// <summary>
      /// ConnectionString, UserID, Password and Options are all passed by ref, so a handler can
      /// replace them and the caller reads the replacements. With no handler stored, all of them
      /// come back unchanged.
      /// </summary>
      void ConnectionEvents.WillConnect(ref string ConnectionString, ref string UserID, ref string Password, ref int Options, ref EventStatusEnum adStatus, _Connection pConnection)
      {
        if (WillConnectEvent != null)
          WillConnectEvent(ref ConnectionString, ref UserID, ref Password, ref Options, ref adStatus, pConnection);
      }

      /// <summary>
      /// Same CompareExchange retry pattern, applied to ConnectCompleteEvent.
      /// </summary>
      public event ConnectionEvents_ConnectCompleteEventHandler ConnectCompleteDelegate
      {
        add
        {
          ConnectionEvents_ConnectCompleteEventHandler old;
          ConnectionEvents_ConnectCompleteEventHandler comp;
          old = ConnectCompleteEvent;
          do
          {
            comp = old;
            old = System.Threading.Interlocked.CompareExchange(ref ConnectCompleteEvent, (ConnectionEvents_ConnectCompleteEventHandler)global::System.Delegate.Combine(comp, value), comp);
          } while ((object)old != (object)comp);
        } 
        remove
        {
          ConnectionEvents_ConnectCompleteEventHandler old;
          ConnectionEvents_ConnectCompleteEventHandler comp;
          old = ConnectCompleteEvent;
          do
          {
            comp = old;
            old = System.Threading.Interlocked.CompareExchange(ref ConnectCompleteEvent, (ConnectionEvents_ConnectCompleteEventHandler)global::System.Delegate.Remove(comp, value), comp);
          } while ((object)old != (object)comp);
        } 
      }
      
      public void Set_ConnectCompleteDelegate(ConnectionEvents_ConnectCompleteEventHandler deleg)
      {
        ConnectCompleteEvent = deleg;
      }
      public bool Is_ConnectCompleteDelegate(ConnectionEvents_ConnectCompleteEventHandler deleg)
      {
        return (ConnectCompleteEvent == deleg);
      }
      public void Clear_ConnectCompleteDelegate()
      {
        ConnectCompleteEvent = null;
      }

      void ConnectionEvents.ConnectComplete(Error pError, ref EventStatusEnum adStatus, _Connection pConnection)
      {
        if (ConnectCompleteEvent != null)
          ConnectCompleteEvent(pError, ref adStatus, pConnection);
      }

      /// <summary>
      /// Same CompareExchange retry pattern, applied to DisconnectEvent.
      /// </summary>
      public event ConnectionEvents_DisconnectEventHandler DisconnectDelegate
      {
        add
        {
          ConnectionEvents_DisconnectEventHandler old;
          ConnectionEvents_DisconnectEventHandler comp;
          old = DisconnectEvent;
          do
          {
            comp = old;
            old = System.Threading.Interlocked.CompareExchange(ref DisconnectEvent, (ConnectionEvents_DisconnectEventHandler)global::System.Delegate.Combine(comp, value), comp);
          } while ((object)old != (object)comp);
        } 
        remove
        {
          ConnectionEvents_DisconnectEventHandler old;
          ConnectionEvents_DisconnectEventHandler comp;
          old = DisconnectEvent;
          do
          {
            comp = old;
            old = System.Threading.Interlocked.CompareExchange(ref DisconnectEvent, (ConnectionEvents_DisconnectEventHandler)global::System.Delegate.Remove(comp, value), comp);
          } while ((object)old != (object)comp);
        } 
      }
      
      public void Set_DisconnectDelegate(ConnectionEvents_DisconnectEventHandler deleg)
      {
        DisconnectEvent = deleg;
      }
      public bool Is_DisconnectDelegate(ConnectionEvents_DisconnectEventHandler deleg)
      {
        return (DisconnectEvent == deleg);
      }
      public void Clear_DisconnectDelegate()
      {
        DisconnectEvent = null;
      }

      /// <summary>
      /// Only adStatus and the connection reach the handler here.
      /// </summary>
      void ConnectionEvents.Disconnect(ref EventStatusEnum adStatus, _Connection pConnection)
      {
        if (DisconnectEvent != null)
          DisconnectEvent(ref adStatus, pConnection);
      }

      #endregion
    }

    /// <summary>
    /// Implements ConnectionEvents_Event by attaching handlers to one sink that is advised on
    /// demand. The event accessors and Disconnect read and change the fields below while holding a
    /// Monitor lock on this instance.
    /// </summary>
    internal class ConnectionEvents_EventProvider : IDisposable, ConnectionEvents_Event
    {
      /// <summary>
      /// Set by the constructor, used by Connect to look up the connection point, and set to null
      /// by Dispose and the finalizer.
      /// </summary>
      private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer ConnectionPointContainer;
      /// <summary>
      /// Not null from a successful lookup in Connect until Disconnect clears it. Connect treats
      /// null here as meaning no sink is currently registered.
      /// </summary>
      private System.Runtime.InteropServices.ComTypes.IConnectionPoint ConnectionPoint;
      private ConnectionEvents_SinkHelper EventSinkHelper;
      /// <summary>
      /// Counts handler adds minus removes across all nine events together, not per event. Example:
      /// adding InfoMessage and ExecuteComplete handlers gives 2, and one remove gives 1 while the
      /// sink stays advised. A second remove gives 0, and Disconnect runs.
      /// </summary>
      private Int32 ConnectionCount;
      private ConnectionEvents_EventProvider(object CPContainer)
      {
        // The cast throws InvalidCastException when CPContainer does not implement
        // IConnectionPointContainer, so construction fails instead of storing an unusable object.
        ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)CPContainer;
      }
      /// <summary>
      /// Runs on the finalizer thread for a provider that was never disposed, so a sink that is
      /// still advised gets unadvised. Dispose suppresses this step.
      /// </summary>
      ~ConnectionEvents_EventProvider()
      {
        Disconnect(); 
        ConnectionPointContainer = null;
      }
      /// <summary>
      /// Implemented explicitly, so it is reached only through an IDisposable reference. Disconnect
      /// runs first, while ConnectionPoint is still set, and only then is the container dropped.
      /// </summary>
      void IDisposable.Dispose()
      {
        Disconnect(); 
        // After this, an add accessor's call to Connect uses a null container. The resulting
        // NullReferenceException is discarded by the accessor's empty catch, so the handler is
        // never attached.
        ConnectionPointContainer = null;
        // Stops the finalizer from running Disconnect a second time.
        GC.SuppressFinalize(this);
      }
      /// <summary>
      /// Does nothing while a connection point is held, so repeated adds share one sink and one
      /// Advise. The add accessors call it while holding the lock.
      /// </summary>
      private void Connect()
      {
        if (ConnectionPoint == null)
        {
          // A new connection starts counting from zero, and the caller's increment makes the first
          // subscription count as 1.
          ConnectionCount = 0;
          Guid RIID = new Guid("00000400-0000-0010-8000-00AA006D2EA4");
          // A failed lookup surfaces as an exception that the calling accessor's empty catch
          // discards, so no handler is added and the count stays unchanged.
          ConnectionPointContainer.FindConnectionPoint(ref RIID, out ConnectionPoint);
          EventSinkHelper = new ConnectionEvents_SinkHelper();
          // Advise hands the sink to the COM source and writes the cookie straight into the sink's
          // Cookie field, which Disconnect later passes to Unadvise.
          ConnectionPoint.Advise(EventSinkHelper, out EventSinkHelper.Cookie);
        }
      }

      private void Disconnect()
      {
        // Monitor is reentrant, so this call succeeds when CheckDisconnect calls Disconnect from
        // inside an accessor that already holds the lock.
        global::System.Threading.Monitor.Enter(this);
        try
        {
          // With no sink there is nothing to unadvise, and only the two fields are reset.
          if (EventSinkHelper != null)
            ConnectionPoint.Unadvise(EventSinkHelper.Cookie);
          // Clearing ConnectionPoint makes the next add look the connection point up again and
          // advise a new sink, so handlers attached to the old sink no longer receive callbacks.
          // If Unadvise throws, the exception is discarded and these two assignments are skipped,
          // so both fields keep their values.
          ConnectionPoint = null;
          EventSinkHelper = null;
        }
        catch
        {}
        // Every exception inside the try is caught, so this Exit is always reached after the
        // Enter.
        global::System.Threading.Monitor.Exit(this);
      }
      /// <summary>
      /// Called after every remove, while the accessor holds the lock. The count drops whether or
      /// not the removed handler was ever added. Example: one InfoMessage handler gives a count of
      /// 1, and removing an unrelated ExecuteComplete handler takes it to 0, which unadvises the
      /// sink and stops the InfoMessage callbacks.
      /// </summary>
      private void CheckDisconnect()
      {
        ConnectionCount--;
        if (ConnectionCount <= 0) Disconnect();
      }
      event ConnectionEvents_InfoMessageEventHandler ConnectionEvents_Event.InfoMessage
      {
        // Inside the lock, this makes sure the sink is advised, attaches value to it, and only
        // then increments the count. If Connect or the attach throws, the empty catch discards the
        // exception and the count is not incremented.
        add
        {
          global::System.Threading.Monitor.Enter(this);
          try
          {
            Connect();
            EventSinkHelper.InfoMessageDelegate += value;
            ConnectionCount++;
          }
          catch
          {}
          global::System.Threading.Monitor.Exit(this);
        }
        // Checks EventSinkHelper before taking the lock. With no sink, the remove does nothing and
        // the count does not change.
        remove
        {
          if (EventSinkHelper != null)
          {
            global::System.Threading.Monitor.Enter(this);
            try
            {
              EventSinkHelper.InfoMessageDelegate -= value;
              CheckDisconnect();
            }
            catch
            {}
            global::System.Threading.Monitor.Exit(this);
          }
        }
      }
      /// <summary>
      /// Same add and remove pattern as InfoMessage, routed to the sink's
      /// BeginTransCompleteDelegate. Handlers added here share ConnectionCount with every other
      /// event.
      /// </summary>
      event ConnectionEvents_BeginTransCompleteEventHandler ConnectionEvents_Event.BeginTransComplete
      {
        add
        {
          global::System.Threading.Monitor.Enter(this);
          try
          {
            Connect();
            EventSinkHelper.BeginTransCompleteDelegate += value;
            ConnectionCount++;
          }
          catch
          {}
          global::System.Threading.Monitor.Exit(this);
        }
        remove
        {
          if (EventSinkHelper != null)
          {
            global::System.Threading.Monitor.Enter(this);
            try
            {
              EventSinkHelper.BeginTransCompleteDelegate -= value;
              CheckDisconnect();
            }
            catch
            {}
            global::System.Threading.Monitor.Exit(this);
          }
        }
      }
      /// <summary>
      /// Same add and remove pattern, routed to the sink's CommitTransCompleteDelegate.
      /// </summary>
      event ConnectionEvents_CommitTransCompleteEventHandler ConnectionEvents_Event.CommitTransComplete
      {
        add
        {
          global::System.Threading.Monitor.Enter(this);
          try
          {
            Connect();
            EventSinkHelper.CommitTransCompleteDelegate += value;
            ConnectionCount++;
          }
          catch
          {}
          global::System.Threading.Monitor.Exit(this);
        }
        remove
        {
          if (EventSinkHelper != null)
          {
            global::System.Threading.Monitor.Enter(this);
            try
            {
              EventSinkHelper.CommitTransCompleteDelegate -= value;
              CheckDisconnect();
            }
            catch
            {}
            global::System.Threading.Monitor.Exit(this);
          }
        }
      }
      /// <summary>
      /// Same add and remove pattern, routed to the sink's RollbackTransCompleteDelegate.
      /// </summary>
      event ConnectionEvents_RollbackTransCompleteEventHandler ConnectionEvents_Event.RollbackTransComplete
      {
        add
        {
          global::System.Threading.Monitor.Enter(this);
          try
          {
            Connect();
            EventSinkHelper.RollbackTransCompleteDelegate += value;
            ConnectionCount++;
          }
          catch
          {}
          global::System.Threading.Monitor.Exit(this);
        }
        remove
        {
          if (EventSinkHelper != null)
          {
            global::System.Threading.Monitor.Enter(this);
            try
            {
              EventSinkHelper.RollbackTransCompleteDelegate -= value;
              CheckDisconnect();
            }
            catch
            {}
            global::System.Threading.Monitor.Exit(this);
          }
        }
      }
      /// <summary>
      /// Same add and remove pattern, routed to the sink's WillExecuteDelegate.
      /// </summary>
      event ConnectionEvents_WillExecuteEventHandler ConnectionEvents_Event.WillExecute
      {
        add
        {
          global::System.Threading.Monitor.Enter(this);
          try
          {
            Connect();
            EventSinkHelper.WillExecuteDelegate += value;
            ConnectionCount++;
          }
          catch
          {}
          global::System.Threading.Monitor.Exit(this);
        }
        remove
        {
          if (EventSinkHelper != null)
          {
            global::System.Threading.Monitor.Enter(this);
            try
            {
              EventSinkHelper.WillExecuteDelegate -= value;
              CheckDisconnect();
            }
            catch
            {}
            global::System.Threading.Monitor.Exit(this);
          }
        }
      }
      /// <summary>
      /// Same add and remove pattern, routed to the sink's ExecuteCompleteDelegate.
      /// </summary>
      event ConnectionEvents_ExecuteCompleteEventHandler ConnectionEvents_Event.ExecuteComplete
      {
        add
        {
          global::System.Threading.Monitor.Enter(this);
          try
          {
            Connect();
            EventSinkHelper.ExecuteCompleteDelegate += value;
            ConnectionCount++;
          }
          catch
          {}
          global::System.Threading.Monitor.Exit(this);
        }
        remove
        {
          if (EventSinkHelper != null)
          {
            global::System.Threading.Monitor.Enter(this);
            try
            {
              EventSinkHelper.ExecuteCompleteDelegate -= value;
              CheckDisconnect();
            }
            catch
            {}
            global::System.Threading.Monitor.Exit(this);
          }
        }
      }
      /// <summary>
      /// Same add and remove pattern, routed to the sink's WillConnectDelegate.
      /// </summary>
      event ConnectionEvents_WillConnectEventHandler ConnectionEvents_Event.WillConnect
      {
        add
        {
          global::System.Threading.Monitor.Enter(this);
          try
          {
            Connect();
            EventSinkHelper.WillConnectDelegate += value;
            ConnectionCount++;
          }
          catch
          {}
          global::System.Threading.Monitor.Exit(this);
        }
        remove
        {
          if (EventSinkHelper != null)
          {
            global::System.Threading.Monitor.Enter(this);
            try
            {
              EventSinkHelper.WillConnectDelegate -= value;
              CheckDisconnect();
            }
            catch
            {}
            global::System.Threading.Monitor.Exit(this);
          }
        }
      }
      /// <summary>
      /// Same add and remove pattern, routed to the sink's ConnectCompleteDelegate.
      /// </summary>
      event ConnectionEvents_ConnectCompleteEventHandler ConnectionEvents_Event.ConnectComplete
      {
        add
        {
          global::System.Threading.Monitor.Enter(this);
          try
          {
            Connect();
            EventSinkHelper.ConnectCompleteDelegate += value;
            ConnectionCount++;
          }
          catch
          {}
          global::System.Threading.Monitor.Exit(this);
        }
        remove
        {
          if (EventSinkHelper != null)
          {
            global::System.Threading.Monitor.Enter(this);
            try
            {
              EventSinkHelper.ConnectCompleteDelegate -= value;
              CheckDisconnect();
            }
            catch
            {}
            global::System.Threading.Monitor.Exit(this);
          }
        }
      }
      /// <summary>
      /// Same add and remove pattern, routed to the sink's DisconnectDelegate. This is distinct
      /// from the provider's private Disconnect method, which unadvises the whole sink.
      /// </summary>
      event ConnectionEvents_DisconnectEventHandler ConnectionEvents_Event.Disconnect
      {
        add
        {
          global::System.Threading.Monitor.Enter(this);
          try
          {
            Connect();
            EventSinkHelper.DisconnectDelegate += value;
            ConnectionCount++;
          }
          catch
          {}
          global::System.Threading.Monitor.Exit(this);
        }
        remove
        {
          if (EventSinkHelper != null)
          {
            global::System.Threading.Monitor.Enter(this);
            try
            {
              EventSinkHelper.DisconnectDelegate -= value;
              // Removing the last counted handler of any event unadvises the sink and drops all
              // handlers, including those still attached to other events.
              CheckDisconnect();
            }
            catch
            {}
            global::System.Threading.Monitor.Exit(this);
          }
        }
      }
    }

    #endregion
}
