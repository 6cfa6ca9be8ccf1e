/*
 * Each xUnit test writes its own device list to a temporary file, points AXIS_DEVICES at it and
 * AXIS_DISPLAY at a second temporary file, then builds a fresh handler. It then checks lookups,
 * axis configuration, text written to the display file, or the event lines delivered on Activate.
 * Device lines take the form "kind id … name" (joysticks also carry two GUIDs), while event lines
 * start with a device id. xUnit creates a new instance per test, so the two files and the received
 * list belong to one test, and Dispose deletes the files after it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using AxisJoystickModuleLib;
using Xunit;

/// <summary>
/// One test a job, on the stand-in in stubs/. The stand-in keeps a device as the same object for
/// the whole process, so every test uses ids of its own.
/// </summary>
public class DeviceTests : IDisposable
{
    /// <summary>
    /// GetTempFileName creates an empty file; these initializers run again for every test instance.
    /// </summary>
    readonly string devicesFile = Path.GetTempFileName();
    readonly string displayFile = Path.GetTempFileName();
    /// <summary>
    /// Every event handler appends one formatted line here, and the tests compare the whole list in
    /// order.
    /// </summary>
    readonly List<string> received = new List<string>();

    /// <summary>
    /// Each test calls this before creating its handler; environment variables are process-wide, so
    /// the most recent call decides which files are used.
    /// </summary>
    void Devices(params string[] lines)
    {
        File.WriteAllLines(devicesFile, lines);
        Environment.SetEnvironmentVariable("AXIS_DEVICES", devicesFile);
        Environment.SetEnvironmentVariable("AXIS_DISPLAY", displayFile);
    }

    /// <summary>The one step of the Windows runtime that Mono lacks, as the example takes it.</summary>
    static T Events<T>(object device)
    {
        // The ComEventInterface attribute names the provider type, which is built around the
        // device and cast to the _Event interface.
        ComEventInterfaceAttribute attribute = (ComEventInterfaceAttribute)typeof(T).GetCustomAttributes(typeof(ComEventInterfaceAttribute), false)[0];
        return (T)Activator.CreateInstance(attribute.EventProvider, device);
    }

    /// <summary>
    /// Runs after each test, removing both temporary files whether or not the test passed.
    /// </summary>
    public void Dispose()
    {
        File.Delete(devicesFile);
        File.Delete(displayFile);
    }

    [Fact]
    public void FindsJoysticksByIndexIdNameAndGuids()
    {
        // Both joysticks share one product GUID, so the product lookup at the end resolves to the
        // first one, index 0.
        Devices("joystick 10 {AAAA0000-0000-0000-0000-000000000010} {BBBB0000-0000-0000-0000-000000000001} Left stick",
                "joystick 11 {AAAA0000-0000-0000-0000-000000000011} {BBBB0000-0000-0000-0000-000000000001} Right stick");
        AxisJoystickHandler handler = new AxisJoystickHandler();

        Assert.Equal(2, handler.EnumerateJoysticks());
        AxisJoystick right = handler.GetJoystick(1);
        Assert.Same(right, handler.GetJoystickById(11));
        Assert.Same(right, handler.GetJoystickByName("Right stick"));
        // Lowercase and without braces, yet it still matches the braced uppercase entry.
        Assert.Same(right, handler.GetJoystickByGuid("aaaa0000-0000-0000-0000-000000000011"));
        Assert.Same(handler.GetJoystick(0), handler.GetJoystickByProductGuid("BBBB0000-0000-0000-0000-000000000001"));
        // A name must match whole; the prefix "Right" yields null rather than an exception.
        Assert.Null(handler.GetJoystickByName("Right"));
        // Index 2 equals the count of two, so it is out of range.
        Assert.Throws<ArgumentException>(() => handler.GetJoystick(2));
    }

    [Fact]
    public void AxisConfigurationIsKeptPerAxis()
    {
        Devices("joystick 20 {AAAA0000-0000-0000-0000-000000000020} {BBBB0000-0000-0000-0000-000000000002} Stick");
        AxisJoystickHandler handler = new AxisJoystickHandler();
        handler.EnumerateJoysticks();
        AxisJoystick joystick = handler.GetJoystickById(20);
        int deadzone, overlap, threshold;
        float sensitivity, curveCoeff;
        bool inverted;

        // Only axis 1 is set; axis 0 is then read to show it still holds the defaults.
        joystick.SetConfiguration(1, 12, 3, 4, 2.5f, 0.75f, true);
        joystick.GetConfiguration(1, out deadzone, out overlap, out threshold, out sensitivity, out curveCoeff, out inverted);
        // Object arrays let one assertion compare ints, floats and a bool; exact float equality
        // holds because 2.5 and 0.75 are exactly representable.
        Assert.Equal(new object[] { 12, 3, 4, 2.5f, 0.75f, true }, new object[] { deadzone, overlap, threshold, sensitivity, curveCoeff, inverted });
        joystick.GetConfiguration(0, out deadzone, out overlap, out threshold, out sensitivity, out curveCoeff, out inverted);
        Assert.Equal(new object[] { 0, 0, 0, 1.0f, 1.0f, false }, new object[] { deadzone, overlap, threshold, sensitivity, curveCoeff, inverted });
        // Axis 3 is rejected with ArgumentException even though axes 0 and 1 are accepted.
        Assert.Throws<ArgumentException>(() => joystick.SetConfiguration(3, 0, 0, 0, 1.0f, 1.0f, false));
    }

    [Fact]
    public void ControlPanelShowsCameraMappingAndWindows()
    {
        Devices("joystick 30 {AAAA0000-0000-0000-0000-000000000030} {BBBB0000-0000-0000-0000-000000000003} Panel stick");
        AxisJoystickHandler handler = new AxisJoystickHandler();
        handler.EnumerateJoysticks();
        AxisJoystick joystick = handler.GetJoystick(0);

        // The output below shows the zoom camera axis printed as camera axis 2, while axis 1,
        // never mapped here, shows camera axis 1.
        joystick.MapAxis(0, (int)CAMERA_AXIS.CAMERA_AXIS_ZOOM);
        joystick.SetParent(0x1234567890L, true);
        joystick.RunControlPanel(0xBEEFL);

        string shown = File.ReadAllText(displayFile);
        Assert.Contains("joystick 30 control panel: Panel stick", shown);
        // The owner is RunControlPanel's argument and the parent is SetParent's, both printed as
        // uppercase hex without zero padding.
        Assert.Contains("owner 0xBEEF parent 0x1234567890 foreground yes", shown);
        Assert.Contains("axis 0 -> camera axis 2:", shown);
        Assert.Contains("axis 1 -> camera axis 1:", shown);
    }

    [Fact]
    public void JoystickEventsReachTheirHandlersUntilRemoved()
    {
        // Every event line names id 40, and Activate delivers them in file order.
        Devices("joystick 40 {AAAA0000-0000-0000-0000-000000000040} {BBBB0000-0000-0000-0000-000000000004} Event stick",
                "40 ButtonDown 4", "40 ButtonUp 4", "40 JoystickMove 120 -40 7", "40 StatusChange 1 2", "40 Error 5 axis lost");
        AxisJoystickHandler handler = new AxisJoystickHandler();
        handler.EnumerateJoysticks();
        AxisJoystick joystick = handler.GetJoystick(0);
        _IAxisJoystickEvents_Event events = Events<_IAxisJoystickEvents_Event>(joystick);
        // This handler is kept in a variable because removing it with -= needs the same delegate
        // instance.
        _IAxisJoystickEvents_StatusChangeEventHandler statusChange = (source, status, value) => received.Add($"StatusChange {source} {status} {value}");
        events.ButtonDown += (source, button) => received.Add($"ButtonDown {source} {button}");
        events.ButtonUp += (source, button) => received.Add($"ButtonUp {source} {button}");
        events.JoystickMove += (source, x, y, z) => received.Add($"JoystickMove {source} {x} {y} {z}");
        events.StatusChange += statusChange;
        events.Error += (source, code, description) => received.Add($"Error {source} {code} {description}");

        joystick.Activate();
        Assert.Equal(new[] { "ButtonDown 40 4", "ButtonUp 40 4", "JoystickMove 40 120 -40 7", "StatusChange 40 1 2", "Error 40 5 axis lost" }, received);

        received.Clear();
        events.StatusChange -= statusChange;
        // After DeActivate, a new Activate delivers the same lines again, now without StatusChange
        // since its handler was removed.
        joystick.DeActivate();
        joystick.Activate();
        Assert.Equal(new[] { "ButtonDown 40 4", "ButtonUp 40 4", "JoystickMove 40 120 -40 7", "Error 40 5 axis lost" }, received);

        received.Clear();
        ((IDisposable)events).Dispose();
        joystick.Activate();
        Assert.Empty(received);
    }

    [Fact]
    public void JogShuttleIsFoundAndRaisesItsEvents()
    {
        // Event lines exist only for id 51, the second device line, which is why it is index 1.
        Devices("jogshuttle 50 First wheel", "jogshuttle 51 Second wheel",
                "51 ButtonDown 1", "51 ButtonUp 1", "51 ShuttleMove -3", "51 JogMove 15", "51 Error 2 wheel slipped");
        AxisJogShuttleHandler handler = new AxisJogShuttleHandler();
        Assert.Equal(2, handler.EnumerateJogShuttles());
        AxisJogShuttle jogShuttle = handler.GetJogShuttle(1);
        Assert.Same(jogShuttle, handler.GetJogShuttleById(51));
        Assert.Same(jogShuttle, handler.GetJogShuttleByName("Second wheel"));
        _IAxisJogShuttleEvents_Event events = Events<_IAxisJogShuttleEvents_Event>(jogShuttle);
        events.ButtonDown += (source, button) => received.Add($"ButtonDown {source} {button}");
        events.ButtonUp += (source, button) => received.Add($"ButtonUp {source} {button}");
        events.ShuttleMove += (source, position) => received.Add($"ShuttleMove {source} {position}");
        events.JogMove += (source, position) => received.Add($"JogMove {source} {position}");
        events.Error += (source, code, description) => received.Add($"Error {source} {code} {description}");

        jogShuttle.Activate();
        Assert.Equal(new[] { "ButtonDown 51 1", "ButtonUp 51 1", "ShuttleMove 51 -3", "JogMove 51 15", "Error 51 2 wheel slipped" }, received);
    }

    [Fact]
    public void KeyPadIsFoundLightsKeysAndRaisesItsEvents()
    {
        Devices("keypad 60 Top keys", "keypad 61 Side keys", "61 ButtonDown 9", "61 ButtonUp 9", "61 Error 5 key stuck");
        AxisKeyPadHandler handler = new AxisKeyPadHandler();
        Assert.Equal(2, handler.EnumerateKeyPads());
        AxisKeyPad keyPad = handler.GetKeyPad(1);
        Assert.Same(keyPad, handler.GetKeyPadById(61));
        Assert.Same(keyPad, handler.GetKeyPadByName("Side keys"));

        keyPad.SetBackLight(7, true);
        keyPad.SetBackLight(8, false);
        // ReadAllLines must match exactly, so each SetBackLight call writes one line, in call
        // order, and nothing else reaches the display file in this test.
        Assert.Equal(new[] { "keypad 61 key 7 backlight on", "keypad 61 key 8 backlight off" }, File.ReadAllLines(displayFile));

        _IAxisKeyPadEvents_Event events = Events<_IAxisKeyPadEvents_Event>(keyPad);
        events.ButtonDown += (source, button) => received.Add($"ButtonDown {source} {button}");
        events.ButtonUp += (source, button) => received.Add($"ButtonUp {source} {button}");
        events.Error += (source, code, description) => received.Add($"Error {source} {code} {description}");
        keyPad.Activate();
        // Only the keypad's three event kinds are delivered, in file order.
        Assert.Equal(new[] { "ButtonDown 61 9", "ButtonUp 61 9", "Error 61 5 key stuck" }, received);
    }
}
