using System.Runtime.InteropServices;

namespace AxisJoystickModuleLib
{
    /// <summary>
    /// Receives the device's joystick events and forwards each to the delegate stored for it; an
    /// event whose delegate field is null is dropped without error.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _IAxisJoystickEvents_SinkHelper : _IAxisJoystickEvents
    {
        public _IAxisJoystickEvents_ButtonDownEventHandler m_ButtonDownDelegate;
        public _IAxisJoystickEvents_ButtonUpEventHandler m_ButtonUpDelegate;
        public _IAxisJoystickEvents_JoystickMoveEventHandler m_JoystickMoveDelegate;
        public _IAxisJoystickEvents_StatusChangeEventHandler m_StatusChangeDelegate;
        public _IAxisJoystickEvents_ErrorEventHandler m_ErrorDelegate;
        /// <summary>
        /// Holds the connection cookie for this sink; 0 until a connection stores one, and needed
        /// later to disconnect the same sink.
        /// </summary>
        public int m_dwCookie;
        public void ButtonDown(int source, int button)
        {
            // Test before invoking, because an unassigned delegate field is null and calling it
            // would throw NullReferenceException back into the caller of this event.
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
        /// Internal, so only code in this assembly creates sinks; each starts with cookie 0 and no
        /// handlers, meaning every event is dropped until a delegate is assigned.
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
    /// Receives jog and shuttle wheel events; like the joystick sink, it forwards each call to its
    /// delegate or drops it when the field is null.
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
        /// <summary>
        /// Connection cookie for this sink, 0 until set; the value must be kept for the matching
        /// disconnect.
        /// </summary>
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
    /// Receives keypad button and error events only; unset handlers leave those events dropped.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _IAxisKeyPadEvents_SinkHelper : _IAxisKeyPadEvents
    {
        public _IAxisKeyPadEvents_ButtonDownEventHandler m_ButtonDownDelegate;
        public _IAxisKeyPadEvents_ButtonUpEventHandler m_ButtonUpDelegate;
        public _IAxisKeyPadEvents_ErrorEventHandler m_ErrorDelegate;
        /// <summary>
        /// Connection cookie for this sink, starting at 0 until a connection stores one.
        /// </summary>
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
}
