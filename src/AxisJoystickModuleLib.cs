/*
 * Exposes COM objects for three kinds of input device, jog-shuttles, joysticks and keypads, to
 * .NET code. Each kind has a creatable handler class that returns device objects by index, id or
 * name, and joysticks also by instance or product GUID string. Each kind also has a device class
 * whose methods run inside the COM object, and an IDispatch source interface whose calls become
 * .NET events through a paired event interface and delegates. Every method and event here is
 * extern, so no state lives in managed code: calls go through runtime-callable wrappers to the COM
 * objects, which are found by the GUID on each type.
 */
namespace AxisJoystickModuleLib {
    
    
    /// <summary>
    /// What callers hold for a jog-shuttle: its default interface IAxisJogShuttle with the events of
    /// _IAxisJogShuttleEvents. Creating it with new creates AxisJogShuttleClass, through CoClass.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("B8A4B223-7E91-4FC6-97BD-DAA2E33A903E")]
    [System.Runtime.InteropServices.CoClassAttribute(typeof(AxisJogShuttleClass))]
    public interface AxisJogShuttle : IAxisJogShuttle, _IAxisJogShuttleEvents_Event {
    }
    
    /// <summary>
    /// Creatable device class. new AxisJogShuttleClass(), or new AxisJogShuttle() through CoClass,
    /// asks COM for an object of the CLSID in the Guid below and wraps it. ClassInterfaceType.None
    /// means no class interface is made, so members are reached through IAxisJogShuttle and the
    /// listed event interface. ComSourceInterfaces names _IAxisJogShuttleEvents by its full type
    /// name in a null-separated list that ends with two nulls, so the string must change if that
    /// interface is renamed or moved.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.GuidAttribute("EAF0CE54-D6BD-4D84-BD30-B02146944DEE")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute("AxisJoystickModuleLib._IAxisJogShuttleEvents\0\0")]
    public class AxisJogShuttleClass : IAxisJogShuttle, AxisJogShuttle, _IAxisJogShuttleEvents_Event {
        
        /// <summary>
        /// Carries DispId 1, the same as IAxisJogShuttle.Activate; a late-bound caller going
        /// through IDispatch picks the method by this number, so class and interface must keep it
        /// equal. A failing HRESULT from the COM object is thrown as an exception rather than
        /// returned.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Activate();
        
        /// <summary>
        /// DispId 2, matching IAxisJogShuttle.DeActivate. It takes and returns nothing, and no
        /// managed field records whether the device is active; that state exists only inside the
        /// COM object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void DeActivate();
        
        /// <summary>
        /// DispId 3. This is an ordinary COM call: it does not release the runtime-callable
        /// wrapper, which stays alive until it is collected or released with
        /// Marshal.ReleaseComObject.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Close();
        
        /// <summary>
        /// Adding a handler makes the runtime use the provider named on
        /// _IAxisJogShuttleEvents_Event to connect a sink to this object's _IAxisJogShuttleEvents
        /// source. The handler then receives source and button as the device sends them with DispId
        /// 1.
        /// </summary>
        [method: System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern event _IAxisJogShuttleEvents_ButtonDownEventHandler ButtonDown;
        
        /// <summary>
        /// Linked to ButtonDown only by name. Nothing on the managed side checks that an up follows
        /// a down, so a handler that tracks held buttons must cope with either one arriving alone.
        /// </summary>
        [method: System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern event _IAxisJogShuttleEvents_ButtonUpEventHandler ButtonUp;
        
        /// <summary>
        /// Fed by DispId 3 of the source interface. The delegate type is specific to this event, so
        /// a delegate built for JogMove cannot be added here without wrapping it, even though both
        /// delegate types take (int, int).
        /// </summary>
        [method: System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern event _IAxisJogShuttleEvents_ShuttleMoveEventHandler ShuttleMove;
        
        /// <summary>
        /// Fed by DispId 4. The position int is passed through unchanged; no range check or scaling
        /// is applied on the managed side.
        /// </summary>
        [method: System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern event _IAxisJogShuttleEvents_JogMoveEventHandler JogMove;
        
        /// <summary>
        /// Raised from DispId 5 with (source, code, description). These reports are separate from
        /// the exceptions that failing method calls throw, so a caller that wants every failure
        /// must handle both.
        /// </summary>
        [method: System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern event _IAxisJogShuttleEvents_ErrorEventHandler Error;
    }
    
    /// <summary>
    /// Shares its Guid with IAxisJogShuttleHandler, so casting between the two reaches the same COM
    /// interface. CoClass lets new AxisJogShuttleHandler() build an AxisJogShuttleHandlerClass.
    /// Unlike the device interfaces, it adds no event interface.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("BAD45FCA-F430-4E35-874D-B0CDD06F9785")]
    [System.Runtime.InteropServices.CoClassAttribute(typeof(AxisJogShuttleHandlerClass))]
    public interface AxisJogShuttleHandler : IAxisJogShuttleHandler {
    }
    
    /// <summary>
    /// Creatable lookup class for jog-shuttles. It lists no ComSourceInterfaces, so it raises no
    /// events and its results come only from return values. Every lookup returns the AxisJogShuttle
    /// interface, which carries both the device methods and its events.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.GuidAttribute("7CC50CF7-AB83-4DF7-80A9-CA43FB554BBB")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class AxisJogShuttleHandlerClass : IAxisJogShuttleHandler, AxisJogShuttleHandler {
        
        /// <summary>
        /// Returns an int computed by the COM object. Nothing is cached on the managed side, so
        /// each call reaches the COM object again.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int EnumerateJogShuttles();
        
        /// <summary>
        /// The result comes back as a COM interface pointer and is wrapped as AxisJogShuttle. The
        /// valid range of index, and what happens outside it, are decided by the COM object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern AxisJogShuttle GetJogShuttle(
                    [System.Runtime.InteropServices.InAttribute()] int index);
        
        /// <summary>
        /// Takes an int just as GetJogShuttle does, so passing a position where an id is expected
        /// compiles and is not caught here.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern AxisJogShuttle GetJogShuttleById(
                    [System.Runtime.InteropServices.InAttribute()] int jogShuttleId);
        
        /// <summary>
        /// Name is marshaled as a BSTR, and a null string goes over as a null BSTR. Matching rules
        /// such as case are up to the COM object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern AxisJogShuttle GetJogShuttleByName(
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name);
    }
    
    /// <summary>
    /// Shares the Guid of IAxisJoystick and adds the joystick events; new AxisJoystick() builds
    /// AxisJoystickClass. Because the handler lookups return this type, code can subscribe to
    /// events on a looked-up joystick without a cast.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("734363E5-427A-4D69-90AB-51D1451CA2C4")]
    [System.Runtime.InteropServices.CoClassAttribute(typeof(AxisJoystickClass))]
    public interface AxisJoystick : IAxisJoystick, _IAxisJoystickEvents_Event {
    }
    
    /// <summary>
    /// Creatable joystick class. Its DispIds run from 13 to 20 rather than from 1, matching
    /// IAxisJoystick, so late-bound callers must use these numbers. The event DispIds 1 to 5 belong
    /// to _IAxisJoystickEvents, a separate interface, so they do not clash with 13 to 20.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.GuidAttribute("A087542B-DF45-4CCA-8E4D-8BE8BD243547")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute("AxisJoystickModuleLib._IAxisJoystickEvents\0\0")]
    public class AxisJoystickClass : IAxisJoystick, AxisJoystick, _IAxisJoystickEvents_Event {
        
        /// <summary>
        /// DispId 13 ties this method to IAxisJoystick.Activate. If one number changes without the
        /// other, late-bound calls and the interface disagree about which method is meant.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Activate();
        
        /// <summary>
        /// DispId 14. Like Activate, it keeps no managed flag, so asking whether the joystick is
        /// active is not possible through these types.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void DeActivate();
        
        /// <summary>
        /// Reads six settings for one axis through out parameters: three ints (deadzone, overlap,
        /// threshold), two floats (sensitivity, curveCoeff) and a bool (inverted). Each one needs a
        /// variable at the call site, for example GetConfiguration(axis, out var dz, out var ov,
        /// out var th, out var s, out var c, out var inv).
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
        /// Takes the same seven values in the same order as GetConfiguration, all [In]. To change
        /// only sensitivity, read all six, replace that one and write all six back, because no call
        /// here sets a single value.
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
        /// Both axes are plain ints, so nothing in this signature limits cameraAxis to CAMERA_AXIS.
        /// An enum value needs a cast; for example, (int)CAMERA_AXIS.CAMERA_AXIS_TILT passes 1.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void MapAxis(
                    [System.Runtime.InteropServices.InAttribute()] int joystickAxis, 
                    [System.Runtime.InteropServices.InAttribute()] int cameraAxis);
        
        /// <summary>
        /// parentWindow is a C# long, which is 64 bits on every platform, so a handle held as
        /// IntPtr must be converted with ToInt64(). foregroundRequired is sent as a bool in the
        /// same call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetParent(
                    [System.Runtime.InteropServices.InAttribute()] long parentWindow, 
                    [System.Runtime.InteropServices.InAttribute()] bool foregroundRequired);
        
        /// <summary>
        /// DispId 19. Calling it does not release the managed wrapper, and the event sinks added
        /// through the events below belong to that wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Close();
        
        /// <summary>
        /// Takes a window as a 64-bit long, like SetParent. It returns nothing, so a caller learns
        /// of a failure only through an exception.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void RunControlPanel(
                    [System.Runtime.InteropServices.InAttribute()] long owningWindow);
        
        /// <summary>
        /// Uses _IAxisJoystickEvents_ButtonDownEventHandler, a different delegate type from the
        /// jog-shuttle and keypad ButtonDown events even though all three take (int source, int
        /// button). One method group can be added to each, but one delegate instance cannot.
        /// </summary>
        [method: System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern event _IAxisJoystickEvents_ButtonDownEventHandler ButtonDown;
        
        /// <summary>
        /// Fed by DispId 2 of _IAxisJoystickEvents, with the same (source, button) pair as
        /// ButtonDown.
        /// </summary>
        [method: System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern event _IAxisJoystickEvents_ButtonUpEventHandler ButtonUp;
        
        /// <summary>
        /// Carries three axis values, x, y and z, in one call from DispId 3, so a handler gets all
        /// the axes together rather than one event per axis.
        /// </summary>
        [method: System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern event _IAxisJoystickEvents_JoystickMoveEventHandler JoystickMove;
        
        /// <summary>
        /// status and value are plain ints from DispId 4, with no enum here to name them, so a
        /// handler compares them against numbers the device defines.
        /// </summary>
        [method: System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern event _IAxisJoystickEvents_StatusChangeEventHandler StatusChange;
        
        /// <summary>
        /// Raised from DispId 5. The description string is converted from the COM string the device
        /// sends.
        /// </summary>
        [method: System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern event _IAxisJoystickEvents_ErrorEventHandler Error;
    }
    
    /// <summary>
    /// Shares its Guid with IAxisJoystickHandler, and CoClass makes new AxisJoystickHandler() build
    /// AxisJoystickHandlerClass. It declares no events.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("45C79371-EDF2-4F9B-A927-25FFC2A9BDEF")]
    [System.Runtime.InteropServices.CoClassAttribute(typeof(AxisJoystickHandlerClass))]
    public interface AxisJoystickHandler : IAxisJoystickHandler {
    }
    
    /// <summary>
    /// Lookup class for joysticks. It offers five ways to reach a device, two more than the
    /// jog-shuttle and keypad handlers: by instance GUID and by product GUID, both passed as
    /// strings.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.GuidAttribute("5C28E4D4-539F-4C9B-87EA-E483D9AF37A8")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class AxisJoystickHandlerClass : IAxisJoystickHandler, AxisJoystickHandler {
        
        /// <summary>
        /// Returns an int from the COM object on each call, without any managed cache.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int EnumerateJoysticks();
        
        /// <summary>
        /// Returns a wrapped AxisJoystick for a position. The COM object alone decides the bounds
        /// of index.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern AxisJoystick GetJoystick(
                    [System.Runtime.InteropServices.InAttribute()] int index);
        
        /// <summary>
        /// Same int parameter type as GetJoystick, so mixing up an id and an index is not caught at
        /// compile time.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern AxisJoystick GetJoystickById(
                    [System.Runtime.InteropServices.InAttribute()] int joystickId);
        
        /// <summary>
        /// Name is sent as a BSTR, and a null reference becomes a null BSTR.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern AxisJoystick GetJoystickByName(
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name);
        
        /// <summary>
        /// The GUID travels as a BSTR string, not as System.Guid, so a caller holding a Guid must
        /// format it as text. The text format accepted is decided by the COM object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern AxisJoystick GetJoystickByGuid(
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string instanceGuid);
        
        /// <summary>
        /// Has the same string form as GetJoystickByGuid but is keyed on the product GUID. Both
        /// take the same parameter type, so calling the wrong one compiles, and only the COM
        /// object's result tells them apart.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern AxisJoystick GetJoystickByProductGuid(
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string ProductGuid);
    }
    
    /// <summary>
    /// Shares the Guid of IAxisKeyPad and adds the keypad events; new AxisKeyPad() builds
    /// AxisKeyPadClass.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("D481A319-5453-4514-B0AD-8A7A410FBBAC")]
    [System.Runtime.InteropServices.CoClassAttribute(typeof(AxisKeyPadClass))]
    public interface AxisKeyPad : IAxisKeyPad, _IAxisKeyPadEvents_Event {
    }
    
    /// <summary>
    /// Keypad class with Activate, DeActivate and Close at DispIds 1 to 3, like the jog-shuttle,
    /// plus SetBackLight at 4. Its source interface has three events and no movement events.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.GuidAttribute("220265B4-F56A-497E-8EA8-B75DAD88A4A2")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute("AxisJoystickModuleLib._IAxisKeyPadEvents\0\0")]
    public class AxisKeyPadClass : IAxisKeyPad, AxisKeyPad, _IAxisKeyPadEvents_Event {
        
        /// <summary>
        /// DispId 1, matching IAxisKeyPad.Activate.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Activate();
        
        /// <summary>
        /// DispId 2, matching IAxisKeyPad.DeActivate.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void DeActivate();
        
        /// <summary>
        /// DispId 3, matching IAxisKeyPad.Close. It does not release the wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Close();
        
        /// <summary>
        /// Unlike the other methods, its parameters carry no [In] attribute, but they are by-value,
        /// so they are still sent inward only. theKey picks a key by int and theState is the bool
        /// state to set; the key numbering belongs to the COM object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetBackLight(int theKey, bool theState);
        
        /// <summary>
        /// Uses the keypad's own delegate type, which is not interchangeable with the joystick or
        /// jog-shuttle ButtonDown delegates.
        /// </summary>
        [method: System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern event _IAxisKeyPadEvents_ButtonDownEventHandler ButtonDown;
        
        /// <summary>
        /// Fed by DispId 2 of _IAxisKeyPadEvents with (source, button).
        /// </summary>
        [method: System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern event _IAxisKeyPadEvents_ButtonUpEventHandler ButtonUp;
        
        /// <summary>
        /// Fed by DispId 3, not 5 as on the other two devices, because the keypad source interface
        /// has no movement events before it.
        /// </summary>
        [method: System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern event _IAxisKeyPadEvents_ErrorEventHandler Error;
    }
    
    /// <summary>
    /// Shares its Guid with IAxisKeyPadHandler; CoClass lets new AxisKeyPadHandler() create
    /// AxisKeyPadHandlerClass.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("D32FE874-40F8-451F-A6D7-9187211244A4")]
    [System.Runtime.InteropServices.CoClassAttribute(typeof(AxisKeyPadHandlerClass))]
    public interface AxisKeyPadHandler : IAxisKeyPadHandler {
    }
    
    /// <summary>
    /// Creatable keypad lookup class with no source interface. It returns AxisKeyPad wrappers by
    /// index, id or name.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.GuidAttribute("7A72DE87-60CD-446E-9CE7-074DA5DA4FCF")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class AxisKeyPadHandlerClass : IAxisKeyPadHandler, AxisKeyPadHandler {
        
        /// <summary>
        /// Returns an int from the COM object each time it is called.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int EnumerateKeyPads();
        
        /// <summary>
        /// The returned pointer is wrapped as AxisKeyPad. The limits on index are set by the COM
        /// object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern AxisKeyPad GetKeyPad(
                    [System.Runtime.InteropServices.InAttribute()] int index);
        
        /// <summary>
        /// Takes an int id; it is distinct from the index of GetKeyPad only in meaning, not in
        /// type.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern AxisKeyPad GetKeyPadById(
                    [System.Runtime.InteropServices.InAttribute()] int keyPadId);
        
        /// <summary>
        /// Name is marshaled as a BSTR.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern AxisKeyPad GetKeyPadByName(
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name);
    }
    
    /// <summary>
    /// Explicit values 0, 1 and 2 for pan, tilt and zoom. Reordering the members keeps their
    /// numbers, but editing a number changes what is sent wherever a value is cast to int.
    /// </summary>
    public enum CAMERA_AXIS {
        
        CAMERA_AXIS_PAN = 0,
        
        CAMERA_AXIS_TILT = 1,
        
        CAMERA_AXIS_ZOOM = 2,
    }
    
    /// <summary>
    /// Dual interface (FDual with FDispatchable). Early-bound calls go through the vtable in
    /// declaration order, and late-bound calls go through IDispatch by DispId, so both the member
    /// order and the DispIds must stay as they are. FNonExtensible means no members are added at
    /// run time through IDispatch.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.GuidAttribute("B8A4B223-7E91-4FC6-97BD-DAA2E33A903E")]
    public interface IAxisJogShuttle {
        
        /// <summary>
        /// Occupies the first vtable slot after the IUnknown and IDispatch methods. Moving it
        /// changes which method every early-bound call reaches.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Activate();
        
        /// <summary>
        /// Second slot. Its DispId 2 must match AxisJogShuttleClass.DeActivate.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DeActivate();
        
        /// <summary>
        /// Third and last slot of this interface.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Close();
    }
    
    /// <summary>
    /// Dual interface for the jog-shuttle lookup. Its four members sit in vtable order: the count
    /// first, then the lookups by index, id and name.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.GuidAttribute("BAD45FCA-F430-4E35-874D-B0CDD06F9785")]
    public interface IAxisJogShuttleHandler {
        
        /// <summary>
        /// First slot. It returns an int rather than an HRESULT to the caller, because a failing
        /// HRESULT becomes an exception.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int EnumerateJogShuttles();
        
        /// <summary>
        /// MarshalAs(Interface) on the return makes the runtime wrap the raw interface pointer as
        /// an AxisJogShuttle.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        AxisJogShuttle GetJogShuttle(
                    [System.Runtime.InteropServices.InAttribute()] int index);
        
        /// <summary>
        /// Lookup by numeric id, third DispId, second lookup slot.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        AxisJogShuttle GetJogShuttleById(
                    [System.Runtime.InteropServices.InAttribute()] int jogShuttleId);
        
        /// <summary>
        /// BStr on Name fixes the string form sent to the COM object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        AxisJogShuttle GetJogShuttleByName(
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name);
    }
    
    /// <summary>
    /// Dual joystick interface whose DispIds start at 13. The vtable still uses declaration order,
    /// so Activate is the first slot regardless of its DispId.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.GuidAttribute("734363E5-427A-4D69-90AB-51D1451CA2C4")]
    public interface IAxisJoystick {
        
        /// <summary>
        /// First vtable slot, DispId 13.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Activate();
        
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DeActivate();
        
        /// <summary>
        /// The six out values are filled by the COM object through pointers to the caller's
        /// variables. All six must be supplied even when only one is needed.
        /// </summary>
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
        
        /// <summary>
        /// All seven arguments go in the same order as GetConfiguration's, so the two signatures
        /// must change together.
        /// </summary>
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
        
        /// <summary>
        /// joystickAxis and cameraAxis are both ints; nothing in the signature stops the two from
        /// being swapped.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void MapAxis(
                    [System.Runtime.InteropServices.InAttribute()] int joystickAxis, 
                    [System.Runtime.InteropServices.InAttribute()] int cameraAxis);
        
        /// <summary>
        /// A C# long is 64 bits, so a 32-bit handle value is widened on the way in.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetParent(
                    [System.Runtime.InteropServices.InAttribute()] long parentWindow, 
                    [System.Runtime.InteropServices.InAttribute()] bool foregroundRequired);
        
        /// <summary>
        /// Seventh slot, DispId 19.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Close();
        
        /// <summary>
        /// Last slot; owningWindow is also a 64-bit long.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RunControlPanel(
                    [System.Runtime.InteropServices.InAttribute()] long owningWindow);
    }
    
    /// <summary>
    /// Dual interface for joystick lookup with six slots: the count, then the lookups by index, id,
    /// name, instance GUID and product GUID.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.GuidAttribute("45C79371-EDF2-4F9B-A927-25FFC2A9BDEF")]
    public interface IAxisJoystickHandler {
        
        /// <summary>
        /// First slot, DispId 1.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int EnumerateJoysticks();
        
        /// <summary>
        /// Wraps the returned pointer as AxisJoystick.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        AxisJoystick GetJoystick(
                    [System.Runtime.InteropServices.InAttribute()] int index);
        
        /// <summary>
        /// Lookup by numeric id.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        AxisJoystick GetJoystickById(
                    [System.Runtime.InteropServices.InAttribute()] int joystickId);
        
        /// <summary>
        /// Name is sent as a BSTR.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        AxisJoystick GetJoystickByName(
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name);
        
        /// <summary>
        /// instanceGuid is sent as a BSTR string.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        AxisJoystick GetJoystickByGuid(
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string instanceGuid);
        
        /// <summary>
        /// ProductGuid is sent as a BSTR string, in the last slot.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        AxisJoystick GetJoystickByProductGuid(
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string ProductGuid);
    }
    
    /// <summary>
    /// Dual keypad interface with four slots: three lifecycle calls, then SetBackLight.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.GuidAttribute("D481A319-5453-4514-B0AD-8A7A410FBBAC")]
    public interface IAxisKeyPad {
        
        /// <summary>
        /// First slot, DispId 1.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Activate();
        
        /// <summary>
        /// Second slot, DispId 2.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DeActivate();
        
        /// <summary>
        /// Third slot, DispId 3.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Close();
        
        /// <summary>
        /// Fourth slot. Its parameters are by-value ints and bools, sent inward without [In].
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetBackLight(int theKey, bool theState);
    }
    
    /// <summary>
    /// Default interface of AxisKeyPadHandlerClass, in the same vtable order: EnumerateKeyPads, then
    /// the lookups by index, id and name.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.GuidAttribute("D32FE874-40F8-451F-A6D7-9187211244A4")]
    public interface IAxisKeyPadHandler {
        
        /// <summary>
        /// First slot. It returns an int from the COM object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int EnumerateKeyPads();
        
        /// <summary>
        /// Wraps the result as AxisKeyPad.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        AxisKeyPad GetKeyPad(
                    [System.Runtime.InteropServices.InAttribute()] int index);
        
        /// <summary>
        /// Lookup by numeric id.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        AxisKeyPad GetKeyPadById(
                    [System.Runtime.InteropServices.InAttribute()] int keyPadId);
        
        /// <summary>
        /// Name is marshaled as a BSTR.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        AxisKeyPad GetKeyPadByName(
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name);
    }
    
    /// <summary>
    /// Source interface of AxisJogShuttleClass: the device calls these on every sink connected to it.
    /// The order is the vtable order, the same as in _IAxisJogShuttleEvents_SinkHelper.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.GuidAttribute("AD0A5778-49DD-47F5-9E5F-DBFC4533C976")]
    public interface _IAxisJogShuttleEvents {
        
        /// <summary>
        /// When the device fires through IDispatch, DispId 1 selects this method on the sink.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ButtonDown(int source, int button);
        
        /// <summary>
        /// DispId 2; it has the same (source, button) shape as ButtonDown.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ButtonUp(int source, int button);
        
        /// <summary>
        /// DispId 3 carries a shuttle position as an int.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ShuttleMove(int source, int position);
        
        /// <summary>
        /// DispId 4 carries a jog position as an int.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void JogMove(int source, int position);
        
        /// <summary>
        /// DispId 5. Under IDispatch, description arrives as a BSTR and reaches managed code as a
        /// string.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Error(int source, int code, string description);
    }
    
    /// <summary>
    /// Its parameters match _IAxisJogShuttleEvents.ButtonDown one for one, so the two must change
    /// together.
    /// </summary>
    public delegate void _IAxisJogShuttleEvents_ButtonDownEventHandler(int source, int button);
    
    /// <summary>
    /// Mirrors _IAxisJogShuttleEvents.ButtonUp.
    /// </summary>
    public delegate void _IAxisJogShuttleEvents_ButtonUpEventHandler(int source, int button);
    
    /// <summary>
    /// Mirrors ShuttleMove on the source interface.
    /// </summary>
    public delegate void _IAxisJogShuttleEvents_ShuttleMoveEventHandler(int source, int position);
    
    /// <summary>
    /// Mirrors JogMove. It is a distinct type from the ShuttleMove delegate despite the same
    /// parameters.
    /// </summary>
    public delegate void _IAxisJogShuttleEvents_JogMoveEventHandler(int source, int position);
    
    /// <summary>
    /// Mirrors Error, including the string description.
    /// </summary>
    public delegate void _IAxisJogShuttleEvents_ErrorEventHandler(int source, int code, string description);
    
    /// <summary>
    /// The events of _IAxisJogShuttleEvents as .NET events. Adding a handler connects a sink to the
    /// device through the provider that ComEventInterface names.
    /// </summary>
    [System.Runtime.InteropServices.ComEventInterfaceAttribute(typeof(_IAxisJogShuttleEvents), typeof(_IAxisJogShuttleEvents_EventProvider))]
    public interface _IAxisJogShuttleEvents_Event {
        
        /// <summary>
        /// Its event type must be the delegate whose parameters match source method DispId 1.
        /// </summary>
        event _IAxisJogShuttleEvents_ButtonDownEventHandler ButtonDown;
        
        /// <summary>
        /// Paired with source DispId 2.
        /// </summary>
        event _IAxisJogShuttleEvents_ButtonUpEventHandler ButtonUp;
        
        /// <summary>
        /// Paired with source DispId 3.
        /// </summary>
        event _IAxisJogShuttleEvents_ShuttleMoveEventHandler ShuttleMove;
        
        /// <summary>
        /// Paired with source DispId 4.
        /// </summary>
        event _IAxisJogShuttleEvents_JogMoveEventHandler JogMove;
        
        /// <summary>
        /// Paired with source DispId 5.
        /// </summary>
        event _IAxisJogShuttleEvents_ErrorEventHandler Error;
    }
    
    /// <summary>
    /// Source interface of AxisJoystickClass: the device calls these on every sink connected to it.
    /// The order is the vtable order, the same as in _IAxisJoystickEvents_SinkHelper.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.GuidAttribute("D53D41B8-430F-49FC-8304-B847EBFB1F76")]
    public interface _IAxisJoystickEvents {
        
        /// <summary>
        /// DispId 1 raises ButtonDown for joysticks.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ButtonDown(int source, int button);
        
        /// <summary>
        /// DispId 2 raises ButtonUp.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ButtonUp(int source, int button);
        
        /// <summary>
        /// DispId 3 sends all three axis values in one call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void JoystickMove(int source, int x, int y, int z);
        
        /// <summary>
        /// DispId 4 sends status and value as ints.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void StatusChange(int source, int status, int value);
        
        /// <summary>
        /// DispId 5 carries an error code and a description string.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Error(int source, int code, string description);
    }
    
    /// <summary>
    /// Matches _IAxisJoystickEvents.ButtonDown parameter for parameter.
    /// </summary>
    public delegate void _IAxisJoystickEvents_ButtonDownEventHandler(int source, int button);
    
    /// <summary>
    /// Matches _IAxisJoystickEvents.ButtonUp.
    /// </summary>
    public delegate void _IAxisJoystickEvents_ButtonUpEventHandler(int source, int button);
    
    /// <summary>
    /// Matches JoystickMove, with x, y and z in that order; swapping names here would not change
    /// which value each position receives.
    /// </summary>
    public delegate void _IAxisJoystickEvents_JoystickMoveEventHandler(int source, int x, int y, int z);
    
    /// <summary>
    /// Matches StatusChange.
    /// </summary>
    public delegate void _IAxisJoystickEvents_StatusChangeEventHandler(int source, int status, int value);
    
    /// <summary>
    /// Matches the joystick Error method.
    /// </summary>
    public delegate void _IAxisJoystickEvents_ErrorEventHandler(int source, int code, string description);
    
    /// <summary>
    /// The events of _IAxisJoystickEvents as .NET events. Adding a handler connects a sink to the
    /// device through the provider that ComEventInterface names.
    /// </summary>
    [System.Runtime.InteropServices.ComEventInterfaceAttribute(typeof(_IAxisJoystickEvents), typeof(_IAxisJoystickEvents_EventProvider))]
    public interface _IAxisJoystickEvents_Event {
        
        /// <summary>
        /// Tied to source DispId 1 through the event provider.
        /// </summary>
        event _IAxisJoystickEvents_ButtonDownEventHandler ButtonDown;
        
        /// <summary>
        /// Tied to source DispId 2.
        /// </summary>
        event _IAxisJoystickEvents_ButtonUpEventHandler ButtonUp;
        
        /// <summary>
        /// Tied to source DispId 3.
        /// </summary>
        event _IAxisJoystickEvents_JoystickMoveEventHandler JoystickMove;
        
        /// <summary>
        /// Tied to source DispId 4.
        /// </summary>
        event _IAxisJoystickEvents_StatusChangeEventHandler StatusChange;
        
        /// <summary>
        /// Tied to source DispId 5.
        /// </summary>
        event _IAxisJoystickEvents_ErrorEventHandler Error;
    }
    
    /// <summary>
    /// Source interface of AxisKeyPadClass: the device calls these on every sink connected to it. The
    /// order is the vtable order, the same as in _IAxisKeyPadEvents_SinkHelper.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.GuidAttribute("3B969069-CEEC-4916-88D4-EBDE924EABE9")]
    public interface _IAxisKeyPadEvents {
        
        /// <summary>
        /// DispId 1 raises ButtonDown for keypads.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ButtonDown(int source, int button);
        
        /// <summary>
        /// DispId 2 raises ButtonUp.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ButtonUp(int source, int button);
        
        /// <summary>
        /// DispId 3 carries keypad errors; on this interface it is the last method.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Error(int source, int code, string description);
    }
    
    /// <summary>
    /// Matches _IAxisKeyPadEvents.ButtonDown.
    /// </summary>
    public delegate void _IAxisKeyPadEvents_ButtonDownEventHandler(int source, int button);
    
    /// <summary>
    /// Matches _IAxisKeyPadEvents.ButtonUp.
    /// </summary>
    public delegate void _IAxisKeyPadEvents_ButtonUpEventHandler(int source, int button);
    
    /// <summary>
    /// Matches _IAxisKeyPadEvents.Error.
    /// </summary>
    public delegate void _IAxisKeyPadEvents_ErrorEventHandler(int source, int code, string description);
    
    /// <summary>
    /// The events of _IAxisKeyPadEvents as .NET events. Adding a handler connects a sink to the
    /// device through the provider that ComEventInterface names.
    /// </summary>
    [System.Runtime.InteropServices.ComEventInterfaceAttribute(typeof(_IAxisKeyPadEvents), typeof(_IAxisKeyPadEvents_EventProvider))]
    public interface _IAxisKeyPadEvents_Event {
        
        /// <summary>
        /// Tied to keypad source DispId 1.
        /// </summary>
        event _IAxisKeyPadEvents_ButtonDownEventHandler ButtonDown;
        
        /// <summary>
        /// Tied to keypad source DispId 2.
        /// </summary>
        event _IAxisKeyPadEvents_ButtonUpEventHandler ButtonUp;
        
        /// <summary>
        /// Tied to keypad source DispId 3.
        /// </summary>
        event _IAxisKeyPadEvents_ErrorEventHandler Error;
    }
}
