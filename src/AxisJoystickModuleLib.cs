namespace AxisJoystickModuleLib {
    
    
    /// <summary>
    /// The extra null characters in the ComSourceInterfaces string are the list terminator for that
    /// attribute; removing them breaks hooking up the event interface.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.GuidAttribute("EAF0CE54-D6BD-4D84-BD30-B02146944DEE")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute("AxisJoystickModuleLib._IAxisJogShuttleEvents\0\0")]
    public class AxisJogShuttleClass : IAxisJogShuttle, AxisJogShuttle, _IAxisJogShuttleEvents_Event {
        
        /// <summary>
        /// DeActivate is kept apart from Close, so a device can presumably be paused and activated
        /// again before it is closed.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Activate();
        
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void DeActivate();
        
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Close();
    }
    
    /// <summary>
    /// This coclass raises no events, so unlike AxisJogShuttleClass it has no ComSourceInterfaces.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.GuidAttribute("7CC50CF7-AB83-4DF7-80A9-CA43FB554BBB")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class AxisJogShuttleHandlerClass : IAxisJogShuttleHandler, AxisJogShuttleHandler {
        
        /// <summary>
        /// Call this before any of the GetJogShuttle lookups, because it returns the count that
        /// bounds index.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int EnumerateJogShuttles();
        
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern AxisJogShuttle GetJogShuttle(
                    [System.Runtime.InteropServices.InAttribute()] int index);
        
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern AxisJogShuttle GetJogShuttleById(
                    [System.Runtime.InteropServices.InAttribute()] int jogShuttleId);
        
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern AxisJogShuttle GetJogShuttleByName(
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name);
    }
    
    /// <summary>
    /// Creating an instance with new activates the registered COM class through this Guid, so the
    /// library must be registered on the machine or construction throws a COMException.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.GuidAttribute("A087542B-DF45-4CCA-8E4D-8BE8BD243547")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute("AxisJoystickModuleLib._IAxisJoystickEvents\0\0")]
    public class AxisJoystickClass : IAxisJoystick, AxisJoystick, _IAxisJoystickEvents_Event {
        
        /// <summary>
        /// These DispIds mirror IAxisJoystick (13 through 20); keep both lists in step, because the
        /// coclass and the interface are bound to the same COM slots.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Activate();
        
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void DeActivate();
        
        /// <summary>
        /// Every value after axis is an out parameter filled by the COM object, so the caller must
        /// pass variables, and the axis index must be one the device reports.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetConfiguration(
                    [System.Runtime.InteropServices.InAttribute()] int axis, 
                    out int deadzone, 
                    out int overlap, 
                    out int threshold, 
                    out float sensitivity, 
                    out float curveCoeff, 
                    out bool inverted);
        
        /// <summary>
        /// Arguments are in the same order as in GetConfiguration, so one axis can be read, changed
        /// in a few fields and written back unchanged in the rest.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetConfiguration(
                    [System.Runtime.InteropServices.InAttribute()] int axis, 
                    [System.Runtime.InteropServices.InAttribute()] int deadzone, 
                    [System.Runtime.InteropServices.InAttribute()] int overlap, 
                    [System.Runtime.InteropServices.InAttribute()] int threshold, 
                    [System.Runtime.InteropServices.InAttribute()] float sensitivity, 
                    [System.Runtime.InteropServices.InAttribute()] float curveCoeff, 
                    [System.Runtime.InteropServices.InAttribute()] bool inverted);
        
        /// <summary>
        /// joystickAxis is the device's own axis index, and cameraAxis is a CAMERA_AXIS value cast
        /// to int.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void MapAxis(
                    [System.Runtime.InteropServices.InAttribute()] int joystickAxis, 
                    [System.Runtime.InteropServices.InAttribute()] int cameraAxis);
        
        /// <summary>
        /// parentWindow is a long, so a window handle must be widened to 64 bits before the call,
        /// even in a 32-bit process.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetParent(
                    [System.Runtime.InteropServices.InAttribute()] long parentWindow, 
                    [System.Runtime.InteropServices.InAttribute()] bool foregroundRequired);
        
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Close();
        
        /// <summary>
        /// owningWindow is a 64-bit value like parentWindow in SetParent; pass the handle of the
        /// window that should own the control panel.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void RunControlPanel(
                    [System.Runtime.InteropServices.InAttribute()] long owningWindow);
    }
    
    /// <summary>
    /// This coclass has no event source. Device events come from the AxisJoystickClass objects it
    /// returns.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.GuidAttribute("5C28E4D4-539F-4C9B-87EA-E483D9AF37A8")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class AxisJoystickHandlerClass : IAxisJoystickHandler, AxisJoystickHandler {
        
        /// <summary>
        /// Call this before any GetJoystick lookup; its result bounds index.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int EnumerateJoysticks();
        
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern AxisJoystick GetJoystick(
                    [System.Runtime.InteropServices.InAttribute()] int index);
        
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern AxisJoystick GetJoystickById(
                    [System.Runtime.InteropServices.InAttribute()] int joystickId);
        
        /// <summary>
        /// The name is marshaled as a BSTR. A null string arrives at the COM side as a null BSTR.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern AxisJoystick GetJoystickByName(
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name);
        
        /// <summary>
        /// instanceGuid is passed as a BSTR string, not a System.Guid, so it has to be formatted as
        /// text before the call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern AxisJoystick GetJoystickByGuid(
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string instanceGuid);
        
        /// <summary>
        /// ProductGuid also goes over as text. It identifies a device model, not a single device,
        /// which is the difference from GetJoystickByGuid.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern AxisJoystick GetJoystickByProductGuid(
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string ProductGuid);
    }
    
    /// <summary>
    /// Keypad events arrive through _IAxisKeyPadEvents, which is named in ComSourceInterfaces.
    /// Handlers attach through _IAxisKeyPadEvents_Event.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.GuidAttribute("220265B4-F56A-497E-8EA8-B75DAD88A4A2")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute("AxisJoystickModuleLib._IAxisKeyPadEvents\0\0")]
    public class AxisKeyPadClass : IAxisKeyPad, AxisKeyPad, _IAxisKeyPadEvents_Event {
        
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Activate();
        
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void DeActivate();
        
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Close();
        
        /// <summary>
        /// Unlike the other methods, neither parameter has InAttribute. That attribute is the
        /// default for by-value parameters, so marshaling is unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetBackLight(int theKey, bool theState);
    }
    
    /// <summary>
    /// Handler coclass for keypads. Call EnumerateKeyPads first, then look up a keypad by index, id
    /// or name.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.GuidAttribute("7A72DE87-60CD-446E-9CE7-074DA5DA4FCF")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class AxisKeyPadHandlerClass : IAxisKeyPadHandler, AxisKeyPadHandler {
        
        /// <summary>
        /// Returns the number of keypads found, which bounds the index passed to GetKeyPad.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int EnumerateKeyPads();
        
        /// <summary>
        /// index must be below the count from the latest EnumerateKeyPads call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern AxisKeyPad GetKeyPad(
                    [System.Runtime.InteropServices.InAttribute()] int index);
        
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern AxisKeyPad GetKeyPadById(
                    [System.Runtime.InteropServices.InAttribute()] int keyPadId);
        
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern AxisKeyPad GetKeyPadByName(
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name);
    }
    
    /// <summary>
    /// Values passed as cameraAxis to MapAxis: the enum is not used in the MapAxis signature, so
    /// callers cast it to int, and renumbering these members changes which camera axis a joystick
    /// axis drives.
    /// </summary>
    public enum CAMERA_AXIS {
        
        CAMERA_AXIS_PAN = 0,
        
        CAMERA_AXIS_TILT = 1,
        
        CAMERA_AXIS_ZOOM = 2,
    }
    
    /// <summary>
    /// Dual interface: callers can bind early through this vtable or late through IDispatch by
    /// DispId. Because it is non-extensible, members cannot be added at run time.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.GuidAttribute("B8A4B223-7E91-4FC6-97BD-DAA2E33A903E")]
    public interface IAxisJogShuttle {
        
        /// <summary>
        /// Activate, DeActivate and Close here are DispIds 1 to 3 and must agree with
        /// AxisJogShuttleClass.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Activate();
        
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DeActivate();
        
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Close();
    }
    
    /// <summary>
    /// The handler's members are in vtable order. Because the interface is dual, reordering them
    /// here breaks early-bound calls into the COM object.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.GuidAttribute("BAD45FCA-F430-4E35-874D-B0CDD06F9785")]
    public interface IAxisJogShuttleHandler {
        
        /// <summary>
        /// Returns the number of jog-shuttles found. That count is the upper bound for the index
        /// passed to GetJogShuttle.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int EnumerateJogShuttles();
        
        /// <summary>
        /// The returned interface is a runtime-callable wrapper. Call Close on it when done, and
        /// release it if the COM object should go away at once.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        AxisJogShuttle GetJogShuttle(
                    [System.Runtime.InteropServices.InAttribute()] int index);
        
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        AxisJogShuttle GetJogShuttleById(
                    [System.Runtime.InteropServices.InAttribute()] int jogShuttleId);
        
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        AxisJogShuttle GetJogShuttleByName(
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name);
    }
    
    /// <summary>
    /// Joystick interface with per-axis configuration, mapping to camera axes, window parenting and
    /// the control panel.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.GuidAttribute("734363E5-427A-4D69-90AB-51D1451CA2C4")]
    public interface IAxisJoystick {
        
        /// <summary>
        /// DispIds start at 13 here, not 1, and must match AxisJoystickClass and the type library
        /// exactly, since late-bound callers dispatch by these numbers and a mismatch calls the
        /// wrong method or fails.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Activate();
        
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DeActivate();
        
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetConfiguration(
                    [System.Runtime.InteropServices.InAttribute()] int axis, 
                    out int deadzone, 
                    out int overlap, 
                    out int threshold, 
                    out float sensitivity, 
                    out float curveCoeff, 
                    out bool inverted);
        
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetConfiguration(
                    [System.Runtime.InteropServices.InAttribute()] int axis, 
                    [System.Runtime.InteropServices.InAttribute()] int deadzone, 
                    [System.Runtime.InteropServices.InAttribute()] int overlap, 
                    [System.Runtime.InteropServices.InAttribute()] int threshold, 
                    [System.Runtime.InteropServices.InAttribute()] float sensitivity, 
                    [System.Runtime.InteropServices.InAttribute()] float curveCoeff, 
                    [System.Runtime.InteropServices.InAttribute()] bool inverted);
        
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void MapAxis(
                    [System.Runtime.InteropServices.InAttribute()] int joystickAxis, 
                    [System.Runtime.InteropServices.InAttribute()] int cameraAxis);
        
        /// <summary>
        /// Must keep the same parameter types as AxisJoystickClass.SetParent, or the two signatures
        /// no longer describe the same COM slot.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetParent(
                    [System.Runtime.InteropServices.InAttribute()] long parentWindow, 
                    [System.Runtime.InteropServices.InAttribute()] bool foregroundRequired);
        
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Close();
        
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RunControlPanel(
                    [System.Runtime.InteropServices.InAttribute()] long owningWindow);
    }
    
    /// <summary>
    /// The lookup order by index, id, name, instance guid and product guid follows DispIds 1 to 6.
    /// Keep this order for the vtable layout.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.GuidAttribute("45C79371-EDF2-4F9B-A927-25FFC2A9BDEF")]
    public interface IAxisJoystickHandler {
        
        /// <summary>
        /// Call this before the other handler methods so that index values have a known range.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int EnumerateJoysticks();
        
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        AxisJoystick GetJoystick(
                    [System.Runtime.InteropServices.InAttribute()] int index);
        
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        AxisJoystick GetJoystickById(
                    [System.Runtime.InteropServices.InAttribute()] int joystickId);
        
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        AxisJoystick GetJoystickByName(
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name);
        
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        AxisJoystick GetJoystickByGuid(
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string instanceGuid);
        
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        AxisJoystick GetJoystickByProductGuid(
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string ProductGuid);
    }
    
    /// <summary>
    /// Keypad interface: it adds SetBackLight at DispId 4 to the Activate, DeActivate and Close set
    /// shared with the jog-shuttle.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.GuidAttribute("D481A319-5453-4514-B0AD-8A7A410FBBAC")]
    public interface IAxisKeyPad {
        
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Activate();
        
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DeActivate();
        
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Close();
        
        /// <summary>
        /// theKey selects the keypad key and theState turns its backlight on or off. This uses
        /// DispId 4, the same as AxisKeyPadClass.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetBackLight(int theKey, bool theState);
    }
}
