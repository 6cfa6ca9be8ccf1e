/*
 * Drives one joystick, one jog-shuttle and one keypad through the library's calls, in order. Each
 * handler enumerates its devices, and the lookups by index, id, name and GUIDs are checked to
 * return the same object. Axis 0's configuration is read, changed and read back. Console-printing
 * handlers are attached through the event providers that Events builds. Each device is then
 * activated, deactivated and closed.
 */
using System;
using System.Runtime.InteropServices;
using AxisJoystickModuleLib;

/// <summary>
/// Finds, sets up and listens to the devices of stubs/devices.txt, as a caller of the library does.
/// </summary>
static class Program
{
    static void Main()
    {
        // Each handler serves one device kind; the three Enumerate calls inside the WriteLine
        // below run before any of the Get calls that follow them.
        AxisJoystickHandler joysticks = new AxisJoystickHandler();
        AxisJogShuttleHandler jogShuttles = new AxisJogShuttleHandler();
        AxisKeyPadHandler keyPads = new AxisKeyPadHandler();
        Console.WriteLine("joysticks: {0}, jog-shuttles: {1}, keypads: {2}",
            joysticks.EnumerateJoysticks(), jogShuttles.EnumerateJogShuttles(), keyPads.EnumerateKeyPads());

        // Index 0 picks the first device of each kind; the tests show GetJoystick throws
        // ArgumentException for an index equal to the count.
        AxisJoystick joystick = joysticks.GetJoystick(0);
        AxisJogShuttle jogShuttle = jogShuttles.GetJogShuttle(0);
        AxisKeyPad keyPad = keyPads.GetKeyPad(0);
        // Here == compares references, so "the same device" is printed only if every lookup
        // returns the very object GetJoystick(0) gave; the tests show the GUID lookups also match
        // text without braces or in lowercase.
        Console.WriteLine("joystick by index, id, name, instance guid and product guid: {0}",
            joystick == joysticks.GetJoystickById(1) && joystick == joysticks.GetJoystickByName("Desk joystick")
            && joystick == joysticks.GetJoystickByGuid("6f1d2b61-d5a0-11cf-bfc7-444553540000")
            && joystick == joysticks.GetJoystickByProductGuid("{C2160B04-0000-0000-0000-504944564944}") ? "the same device" : "different devices");
        Console.WriteLine("jog-shuttle by index, id and name: {0}, keypad: {1}",
            jogShuttle == jogShuttles.GetJogShuttleById(2) && jogShuttle == jogShuttles.GetJogShuttleByName("Edit jog-shuttle") ? "the same device" : "different devices",
            keyPad == keyPads.GetKeyPadById(3) && keyPad == keyPads.GetKeyPadByName("Control keypad") ? "the same device" : "different devices");

        int deadzone, overlap, threshold;
        float sensitivity, curveCoeff;
        bool inverted;
        // Reading first keeps overlap and curve as they are while the rest are adjusted; from the
        // defaults the tests show for an unset axis (0, 0, 0, 1.0, 1.0, false), the second read
        // gives deadzone 8, overlap 0, threshold 2, sensitivity 1.5, curve 1.0, inverted true.
        joystick.GetConfiguration(0, out deadzone, out overlap, out threshold, out sensitivity, out curveCoeff, out inverted);
        joystick.SetConfiguration(0, deadzone + 8, overlap, threshold + 2, sensitivity * 1.5f, curveCoeff, !inverted);
        joystick.GetConfiguration(0, out deadzone, out overlap, out threshold, out sensitivity, out curveCoeff, out inverted);
        Console.WriteLine("axis 0 now: deadzone {0}, overlap {1}, threshold {2}, sensitivity {3}, curve {4}, inverted {5}",
            deadzone, overlap, threshold, sensitivity, curveCoeff, inverted);

        // MapAxis takes an int, hence the cast; joystick axis 2 is mapped to the pan camera axis.
        joystick.MapAxis(2, (int)CAMERA_AXIS.CAMERA_AXIS_PAN);
        // The tests show the control panel prints the RunControlPanel argument as owner and the
        // SetParent value as parent, with true shown as "foreground yes", so SetParent goes first.
        joystick.SetParent(0x00A0B0C0L, true);
        joystick.RunControlPanel(0x00D0E0F0L);
        // The tests show this writes one line to the display file, naming the keypad id, key 5 and
        // "backlight on".
        keyPad.SetBackLight(5, true);

        // Handlers are attached to the provider Events returns, not to the device object; each one
        // only prints the source id and the event's arguments.
        _IAxisJoystickEvents_Event joystickEvents = Events<_IAxisJoystickEvents_Event>(joystick);
        joystickEvents.ButtonDown += (source, button) => Console.WriteLine("joystick {0}: ButtonDown {1}", source, button);
        joystickEvents.ButtonUp += (source, button) => Console.WriteLine("joystick {0}: ButtonUp {1}", source, button);
        joystickEvents.JoystickMove += (source, x, y, z) => Console.WriteLine("joystick {0}: JoystickMove {1} {2} {3}", source, x, y, z);
        joystickEvents.StatusChange += (source, status, value) => Console.WriteLine("joystick {0}: StatusChange {1} {2}", source, status, value);
        joystickEvents.Error += (source, code, description) => Console.WriteLine("joystick {0}: Error {1} {2}", source, code, description);
        _IAxisJogShuttleEvents_Event jogShuttleEvents = Events<_IAxisJogShuttleEvents_Event>(jogShuttle);
        jogShuttleEvents.ButtonDown += (source, button) => Console.WriteLine("jog-shuttle {0}: ButtonDown {1}", source, button);
        jogShuttleEvents.ButtonUp += (source, button) => Console.WriteLine("jog-shuttle {0}: ButtonUp {1}", source, button);
        jogShuttleEvents.ShuttleMove += (source, position) => Console.WriteLine("jog-shuttle {0}: ShuttleMove {1}", source, position);
        jogShuttleEvents.JogMove += (source, position) => Console.WriteLine("jog-shuttle {0}: JogMove {1}", source, position);
        jogShuttleEvents.Error += (source, code, description) => Console.WriteLine("jog-shuttle {0}: Error {1} {2}", source, code, description);
        _IAxisKeyPadEvents_Event keyPadEvents = Events<_IAxisKeyPadEvents_Event>(keyPad);
        keyPadEvents.ButtonDown += (source, button) => Console.WriteLine("keypad {0}: ButtonDown {1}", source, button);
        keyPadEvents.ButtonUp += (source, button) => Console.WriteLine("keypad {0}: ButtonUp {1}", source, button);
        keyPadEvents.Error += (source, code, description) => Console.WriteLine("keypad {0}: Error {1} {2}", source, code, description);

        // The tests show a device's event lines are delivered to the attached handlers before
        // Activate returns, so every handler has to be attached above this point.
        joystick.Activate();
        jogShuttle.Activate();
        keyPad.Activate();
        // Each device is deactivated before it is closed.
        joystick.DeActivate();
        jogShuttle.DeActivate();
        keyPad.DeActivate();
        joystick.Close();
        jogShuttle.Close();
        keyPad.Close();
    }

    /// <summary>
    /// On Windows, joystick.ButtonDown += h makes the runtime create the event provider that the
    /// _Event interface's ComEventInterface names; Mono does not, so this is that one step.
    /// </summary>
    static T Events<T>(object device)
    {
        // Index [0] takes the one ComEventInterface attribute on T and throws if T has none; its
        // EventProvider type is built with the device as the single constructor argument, and the
        // result is cast to T.
        ComEventInterfaceAttribute attribute = (ComEventInterfaceAttribute)typeof(T).GetCustomAttributes(typeof(ComEventInterfaceAttribute), false)[0];
        return (T)Activator.CreateInstance(attribute.EventProvider, device);
    }
}
