/*
 * Lets .NET handlers subscribe to events that a COM object raises through connection points, for
 * three source interfaces. Adding a handler to a provider's event finds the object's connection
 * point on first use. It then creates a fresh sink helper, advises it to get a cookie and stores
 * the handler in that helper's one matching delegate field. When the object calls a method on an
 * advised sink, the helper passes the arguments on to that delegate if it is set. Removing a
 * handler finds the helper holding it, unadvises it by its cookie and drops it; Dispose does the
 * same for every helper still held.
 */
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace AxisJoystickModuleLib
{
    /// <summary>
    /// ClassInterfaceType.None means no class interface is generated, so COM reaches this object
    /// only through the source interface it implements; FHidden keeps it out of type library
    /// browsers.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _IAxisJoystickEvents_SinkHelper : _IAxisJoystickEvents
    {
        /// <summary>
        /// Each helper is made for one handler, so at most one of these delegate fields is set on
        /// any helper; the others stay null.
        /// </summary>
        public _IAxisJoystickEvents_ButtonDownEventHandler m_ButtonDownDelegate;
        public _IAxisJoystickEvents_ButtonUpEventHandler m_ButtonUpDelegate;
        public _IAxisJoystickEvents_JoystickMoveEventHandler m_JoystickMoveDelegate;
        public _IAxisJoystickEvents_StatusChangeEventHandler m_StatusChangeDelegate;
        public _IAxisJoystickEvents_ErrorEventHandler m_ErrorDelegate;
        /// <summary>
        /// Cookie from IConnectionPoint.Advise, written straight into this field by the provider
        /// through a ref return and needed later to unadvise this sink.
        /// </summary>
        public int m_dwCookie;
        /// <summary>
        /// Called by the COM object. An unset delegate means the call is dropped, which also covers
        /// calls that arrive between Advise and the provider storing the handler.
        /// </summary>
        public void ButtonDown(int source, int button)
        {
            if (m_ButtonDownDelegate != null)
                m_ButtonDownDelegate(source, button);
        }
        public void ButtonUp(int source, int button)
        {
            if (m_ButtonUpDelegate != null)
                m_ButtonUpDelegate(source, button);
        }
        public void JoystickMove(int source, int x, int y, int z)
        {
            if (m_JoystickMoveDelegate != null)
                m_JoystickMoveDelegate(source, x, y, z);
        }
        public void StatusChange(int source, int status, int value)
        {
            if (m_StatusChangeDelegate != null)
                m_StatusChangeDelegate(source, status, value);
        }
        public void Error(int source, int code, string description)
        {
            if (m_ErrorDelegate != null)
                m_ErrorDelegate(source, code, description);
        }
        /// <summary>
        /// Internal, so only the event providers in this assembly create helpers.
        /// </summary>
        internal _IAxisJoystickEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_ButtonDownDelegate = null;
            m_ButtonUpDelegate = null;
            m_JoystickMoveDelegate = null;
            m_StatusChangeDelegate = null;
            m_ErrorDelegate = null;
        }
    }

    /// <summary>
    /// Same shape as the joystick helper, for the jog-shuttle source interface.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _IAxisJogShuttleEvents_SinkHelper : _IAxisJogShuttleEvents
    {
        public _IAxisJogShuttleEvents_ButtonDownEventHandler m_ButtonDownDelegate;
        public _IAxisJogShuttleEvents_ButtonUpEventHandler m_ButtonUpDelegate;
        public _IAxisJogShuttleEvents_ShuttleMoveEventHandler m_ShuttleMoveDelegate;
        public _IAxisJogShuttleEvents_JogMoveEventHandler m_JogMoveDelegate;
        public _IAxisJogShuttleEvents_ErrorEventHandler m_ErrorDelegate;
        public int m_dwCookie;
        public void ButtonDown(int source, int button)
        {
            if (m_ButtonDownDelegate != null)
                m_ButtonDownDelegate(source, button);
        }
        public void ButtonUp(int source, int button)
        {
            if (m_ButtonUpDelegate != null)
                m_ButtonUpDelegate(source, button);
        }
        public void ShuttleMove(int source, int position)
        {
            if (m_ShuttleMoveDelegate != null)
                m_ShuttleMoveDelegate(source, position);
        }
        public void JogMove(int source, int position)
        {
            if (m_JogMoveDelegate != null)
                m_JogMoveDelegate(source, position);
        }
        public void Error(int source, int code, string description)
        {
            if (m_ErrorDelegate != null)
                m_ErrorDelegate(source, code, description);
        }
        internal _IAxisJogShuttleEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_ButtonDownDelegate = null;
            m_ButtonUpDelegate = null;
            m_ShuttleMoveDelegate = null;
            m_JogMoveDelegate = null;
            m_ErrorDelegate = null;
        }
    }

    /// <summary>
    /// Same shape again, for the keypad source interface with only button and error events.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _IAxisKeyPadEvents_SinkHelper : _IAxisKeyPadEvents
    {
        public _IAxisKeyPadEvents_ButtonDownEventHandler m_ButtonDownDelegate;
        public _IAxisKeyPadEvents_ButtonUpEventHandler m_ButtonUpDelegate;
        public _IAxisKeyPadEvents_ErrorEventHandler m_ErrorDelegate;
        public int m_dwCookie;
        public void ButtonDown(int source, int button)
        {
            if (m_ButtonDownDelegate != null)
                m_ButtonDownDelegate(source, button);
        }
        public void ButtonUp(int source, int button)
        {
            if (m_ButtonUpDelegate != null)
                m_ButtonUpDelegate(source, button);
        }
        public void Error(int source, int code, string description)
        {
            if (m_ErrorDelegate != null)
                m_ErrorDelegate(source, code, description);
        }
        internal _IAxisKeyPadEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_ButtonDownDelegate = null;
            m_ButtonUpDelegate = null;
            m_ErrorDelegate = null;
        }
    }

    /// <summary>
    /// What the three event providers share: the device's connection point for one source
    /// interface, found when the first handler is added, and a sink helper advised on it for each
    /// handler.
    /// </summary>
    internal abstract class ConnectionPointEventProvider<TSinkHelper> : System.IDisposable where TSinkHelper : class
    {
        /// <summary>
        /// The cast in the constructor throws InvalidCastException if the object does not implement
        /// IConnectionPointContainer.
        /// </summary>
        private readonly IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Not readonly because FindConnectionPoint takes the GUID by ref.
        /// </summary>
        private System.Guid m_SourceInterface;
        /// <summary>
        /// Null until the first Add, and set back to null when the last helper is removed or on
        /// Dispose, so the next Add looks it up again.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// One list for all events of the interface; helpers for different events sit side by side
        /// and are told apart by which delegate field is set.
        /// </summary>
        private readonly List<TSinkHelper> m_aEventSinkHelpers = new List<TSinkHelper>();

        protected ConnectionPointEventProvider(object pointContainer, System.Type sourceInterface)
        {
            m_ConnectionPointContainer = (IConnectionPointContainer)pointContainer;
            m_SourceInterface = sourceInterface.GUID;
        }

        /// <summary>
        /// Each Add gets a new helper from here, so every handler has its own advise connection and
        /// its own cookie.
        /// </summary>
        protected abstract TSinkHelper NewSinkHelper();

        /// <summary>
        /// A ref return lets Add pass the helper's own cookie field as the out argument of Advise,
        /// and lets Remove and Dispose read it back.
        /// </summary>
        protected abstract ref int Cookie(TSinkHelper helper);

        /// <summary>
        /// setDelegate stores the one handler being added into the new helper. Add, Remove and
        /// Dispose all lock on the provider, so list and connection point changes do not
        /// interleave.
        /// </summary>
        protected void Add(System.Action<TSinkHelper> setDelegate)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    m_ConnectionPointContainer.FindConnectionPoint(ref m_SourceInterface, out m_ConnectionPoint);
                TSinkHelper helper = NewSinkHelper();
                // If Advise throws, the helper is neither given the handler nor listed, so nothing
                // is left to unadvise.
                m_ConnectionPoint.Advise(helper, out Cookie(helper));
                // The handler is stored only after Advise succeeds; events raised before this line
                // reach a null delegate and are ignored.
                setDelegate(helper);
                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// delegateOf reads the field for the event being removed, so helpers holding other events
        /// yield null and never match.
        /// </summary>
        protected void Remove(System.Func<TSinkHelper, System.Delegate> delegateOf, System.Delegate value)
        {
            lock (this)
            {
                // Delegate.Equals compares target and method, so a handler added twice has two
                // helpers and each remove takes only the first match. For example, adding h twice
                // and removing it once leaves one helper still advised.
                int index = m_aEventSinkHelpers.FindIndex(helper => delegateOf(helper) != null && delegateOf(helper).Equals(value));
                // An unknown handler, or null, matches nothing, so removing it does nothing.
                if (index < 0)
                    return;
                m_ConnectionPoint.Unadvise(Cookie(m_aEventSinkHelpers[index]));
                m_aEventSinkHelpers.RemoveAt(index);
                // Dropping the connection point once no sinks remain makes the next Add call
                // FindConnectionPoint again.
                if (m_aEventSinkHelpers.Count == 0)
                    m_ConnectionPoint = null;
            }
        }

        /// <summary>
        /// Unadvises every remaining sink with its cookie and empties the list; with no helpers the
        /// loop does not run and the connection point is simply cleared.
        /// </summary>
        public void Dispose()
        {
            lock (this)
            {
                foreach (TSinkHelper helper in m_aEventSinkHelpers)
                    m_ConnectionPoint.Unadvise(Cookie(helper));
                m_aEventSinkHelpers.Clear();
                m_ConnectionPoint = null;
            }
        }
    }

    /// <summary>
    /// Made for a device by the runtime, from ComEventInterface, when a caller adds a handler to
    /// one of its _IAxisJoystickEvents events.
    /// </summary>
    internal sealed class _IAxisJoystickEvents_EventProvider : ConnectionPointEventProvider<_IAxisJoystickEvents_SinkHelper>, _IAxisJoystickEvents_Event
    {
        /// <summary>
        /// The source interface type supplies the GUID used to find the matching connection point.
        /// </summary>
        public _IAxisJoystickEvents_EventProvider(object pointContainer) : base(pointContainer, typeof(_IAxisJoystickEvents))
        {
        }

        protected override _IAxisJoystickEvents_SinkHelper NewSinkHelper()
        {
            return new _IAxisJoystickEvents_SinkHelper();
        }

        /// <summary>
        /// Gives the base class direct access to the helper's cookie field rather than a copy.
        /// </summary>
        protected override ref int Cookie(_IAxisJoystickEvents_SinkHelper helper)
        {
            return ref helper.m_dwCookie;
        }

        /// <summary>
        /// Each add or remove here goes through the shared Add and Remove, with the lambda naming
        /// which helper field the handler lives in.
        /// </summary>
        public event _IAxisJoystickEvents_ButtonDownEventHandler ButtonDown
        {
            add { Add(helper => helper.m_ButtonDownDelegate = value); }
            remove { Remove(helper => helper.m_ButtonDownDelegate, value); }
        }

        public event _IAxisJoystickEvents_ButtonUpEventHandler ButtonUp
        {
            add { Add(helper => helper.m_ButtonUpDelegate = value); }
            remove { Remove(helper => helper.m_ButtonUpDelegate, value); }
        }

        public event _IAxisJoystickEvents_JoystickMoveEventHandler JoystickMove
        {
            add { Add(helper => helper.m_JoystickMoveDelegate = value); }
            remove { Remove(helper => helper.m_JoystickMoveDelegate, value); }
        }

        public event _IAxisJoystickEvents_StatusChangeEventHandler StatusChange
        {
            add { Add(helper => helper.m_StatusChangeDelegate = value); }
            remove { Remove(helper => helper.m_StatusChangeDelegate, value); }
        }

        public event _IAxisJoystickEvents_ErrorEventHandler Error
        {
            add { Add(helper => helper.m_ErrorDelegate = value); }
            remove { Remove(helper => helper.m_ErrorDelegate, value); }
        }
    }

    /// <summary>
    /// Made for a device by the runtime, from ComEventInterface, when a caller adds a handler to
    /// one of its _IAxisJogShuttleEvents events.
    /// </summary>
    internal sealed class _IAxisJogShuttleEvents_EventProvider : ConnectionPointEventProvider<_IAxisJogShuttleEvents_SinkHelper>, _IAxisJogShuttleEvents_Event
    {
        /// <summary>
        /// Binds the base class to the jog-shuttle source interface and its helper type.
        /// </summary>
        public _IAxisJogShuttleEvents_EventProvider(object pointContainer) : base(pointContainer, typeof(_IAxisJogShuttleEvents))
        {
        }

        protected override _IAxisJogShuttleEvents_SinkHelper NewSinkHelper()
        {
            return new _IAxisJogShuttleEvents_SinkHelper();
        }

        protected override ref int Cookie(_IAxisJogShuttleEvents_SinkHelper helper)
        {
            return ref helper.m_dwCookie;
        }

        /// <summary>
        /// As with the joystick provider, every added handler gets its own advised helper, and
        /// removal matches on the field named in the lambda.
        /// </summary>
        public event _IAxisJogShuttleEvents_ButtonDownEventHandler ButtonDown
        {
            add { Add(helper => helper.m_ButtonDownDelegate = value); }
            remove { Remove(helper => helper.m_ButtonDownDelegate, value); }
        }

        public event _IAxisJogShuttleEvents_ButtonUpEventHandler ButtonUp
        {
            add { Add(helper => helper.m_ButtonUpDelegate = value); }
            remove { Remove(helper => helper.m_ButtonUpDelegate, value); }
        }

        public event _IAxisJogShuttleEvents_ShuttleMoveEventHandler ShuttleMove
        {
            add { Add(helper => helper.m_ShuttleMoveDelegate = value); }
            remove { Remove(helper => helper.m_ShuttleMoveDelegate, value); }
        }

        public event _IAxisJogShuttleEvents_JogMoveEventHandler JogMove
        {
            add { Add(helper => helper.m_JogMoveDelegate = value); }
            remove { Remove(helper => helper.m_JogMoveDelegate, value); }
        }

        public event _IAxisJogShuttleEvents_ErrorEventHandler Error
        {
            add { Add(helper => helper.m_ErrorDelegate = value); }
            remove { Remove(helper => helper.m_ErrorDelegate, value); }
        }
    }

    /// <summary>
    /// Made for a device by the runtime, from ComEventInterface, when a caller adds a handler to
    /// one of its _IAxisKeyPadEvents events.
    /// </summary>
    internal sealed class _IAxisKeyPadEvents_EventProvider : ConnectionPointEventProvider<_IAxisKeyPadEvents_SinkHelper>, _IAxisKeyPadEvents_Event
    {
        /// <summary>
        /// Binds the base class to the keypad source interface and its helper type.
        /// </summary>
        public _IAxisKeyPadEvents_EventProvider(object pointContainer) : base(pointContainer, typeof(_IAxisKeyPadEvents))
        {
        }

        protected override _IAxisKeyPadEvents_SinkHelper NewSinkHelper()
        {
            return new _IAxisKeyPadEvents_SinkHelper();
        }

        protected override ref int Cookie(_IAxisKeyPadEvents_SinkHelper helper)
        {
            return ref helper.m_dwCookie;
        }

        public event _IAxisKeyPadEvents_ButtonDownEventHandler ButtonDown
        {
            add { Add(helper => helper.m_ButtonDownDelegate = value); }
            remove { Remove(helper => helper.m_ButtonDownDelegate, value); }
        }

        public event _IAxisKeyPadEvents_ButtonUpEventHandler ButtonUp
        {
            add { Add(helper => helper.m_ButtonUpDelegate = value); }
            remove { Remove(helper => helper.m_ButtonUpDelegate, value); }
        }

        /// <summary>
        /// The error event is handled like the button events: one helper per handler, removed by
        /// matching the stored delegate.
        /// </summary>
        public event _IAxisKeyPadEvents_ErrorEventHandler Error
        {
            add { Add(helper => helper.m_ErrorDelegate = value); }
            remove { Remove(helper => helper.m_ErrorDelegate, value); }
        }
    }
}
