// The start: plays the host's part for one driver. It creates the driver's owner entity, an AV receiver
// device whose features a driver author filled, and the device's model; then it drives the model the way
// the host does (Link, the licence answer, Update, commands by name, Dispose) and prints what the host holds.
// Then it does the same for a fan, on an owner entity of its own, through the fan's model (CPLLCSDKDeviceFanModel).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Crestron.DeviceDrivers.EntityModel.Data;
using Crestron.DeviceDrivers.SDK;
using SOLNOTEC.BaseClass;
using SOLNOTEC.BaseClass.EntityModel.AV;
using SOLNOTEC.SDK.Definitions;
using SOLNOTEC.SDK.Device;
using SOLNOTEC.SDK.EntityModel;
using SOLNOTEC.SDK.Extension;

// The receiver's owner entity is what the later steps read back (ControllerId, Values, Commands,
// Children) and what runs commands by name.
var owner = new CPLLCSDKExtensionBase(null, null, "receiver-1");

var receiver = new CPLLCAVReceiverDevice
{
    ID = "1", Name = "Living room receiver", Manufacturer = "Acme", Model = "AVR-100", SerialNumber = "A100-42", isAvailable = true
};
// SOLNOTECCapabilities declares no initializers, so CPLLCAVReceiverDevice must already have filled
// audioLevel and devicePower; if either slot were null, these writes would throw
// NullReferenceException.
SOLNOTECAudioLevel level = receiver.Capabilities.audioLevel;
// Volume runs from -80 dB to 10 dB in 0.5 dB steps, which is (10 - -80) / 0.5 = 180 steps; the
// -20.5 sent below lies 119 steps above the minimum.
level.decibelRange = new SOLNOTECRange { min = -80, max = 10, step = 0.5 };
level.onMute = () => Console.WriteLine("  driver: mute");
level.onSetDecibels = db => Console.WriteLine($"  driver: volume {db} dB");
receiver.Capabilities.devicePower.hasOn = true;
receiver.Capabilities.devicePower.hasOff = true;
receiver.Capabilities.devicePower.onOn = () => Console.WriteLine("  driver: power on");
receiver.Capabilities.devicePower.onOff = () => Console.WriteLine("  driver: power off");
// Unlike audio level and power, the power meter slot is replaced with a new object, so anything
// the receiver put there before is dropped.
receiver.Capabilities.powerMetering = new SOLNOTECPowerMeter
{
    isPresent = true, hasPower = true, hasEnergy = true, hasResetEnergy = true, power = 35.5, energy = 1200,
    onResetEnergy = () => Console.WriteLine("  driver: energy counter reset")
};

var model = new CPLLCSDKDeviceModel(owner, receiver);

Console.WriteLine("== Link");
model.Link();

// The one licence answer goes first to the owner and then to the model; the fan below instead
// passes its model the owner's stored isLicensed.
bool licensed = DriverLicense.IsLicensed(owner.ControllerId);
Console.WriteLine($"== Licence answer: licensed = {licensed}");
owner.licenseStateChanged(licensed);
model.licenseStateChanged(licensed);

Console.WriteLine("== Update");
model.Update();

Console.WriteLine("== Properties");
// Sorting by key keeps the printout in one order, whatever order the owner's collection holds.
foreach (KeyValuePair<string, object> property in owner.Values.OrderBy(p => p.Key))
{
    Console.WriteLine($"  {property.Key} = {show(property.Value)}");
}
Console.WriteLine("== Commands");
Console.WriteLine("  " + string.Join(", ", owner.Commands.OrderBy(c => c)));

Console.WriteLine("== Executing commands");
// The owner looks up each command under the exact name given here, and null means no parameters.
execute("on", null);
execute("Mute", null);
// The argument travels under the key "decibels"; -20.5 lies inside the -80..10 range set above.
execute("SetDecibels", new Dictionary<string, DriverEntityValue> { ["decibels"] = new DriverEntityValue(-20.5) });
execute("resetEnergy", null);
execute("Unmute", null);

Console.WriteLine($"== Child entities: {owner.Children.Count}");

Console.WriteLine("== Dispose");
// Dispose comes last, after every command has run through the model.
model.Dispose();

var fanOwner = new CPLLCSDKExtensionBase(null, null, "fan-1");
fanOwner.Settings.isDevice = false; // no device setters: the fan model keeps the fan's state itself
// The speed range is 1..5 in steps of 1; speed.value stays 0 until something writes it, because
// SOLNOTECRange sets no value of its own.
var fan = new SOLNOTECFanDevice
{
    ID = "2", Name = "Ceiling fan", isAvailable = true,
    hasSetSpeed = true, speed = new SOLNOTECRange { min = 1, max = 5, step = 1 }, hasDirection = true, hasEco = true,
    hasPresets = true, presets = new List<string> { "Breeze", "Sleep" }
};
var fanModel = new CPLLCSDKDeviceFanModel(fanOwner, fan);

Console.WriteLine("== Fan: Link, licence answer, Update");
fanModel.Link();
fanOwner.licenseStateChanged(DriverLicense.IsLicensed(fanOwner.ControllerId));
fanModel.licenseStateChanged(fanOwner.isLicensed);
fanModel.Update();
foreach (KeyValuePair<string, object> property in fanOwner.Values.OrderBy(p => p.Key))
{
    Console.WriteLine($"  {property.Key} = {show(property.Value)}");
}
Console.WriteLine("  commands: " + string.Join(", ", fanOwner.Commands.OrderBy(c => c)));
Console.WriteLine("== Fan: executing commands (behind the licence gate)");
// SetSpeed gets the name of a FanSpeed member as a string, not a number in the 1..5 range.
foreach ((string command, object value) in new (string, object)[]
    { ("ON", null), ("SetSpeed", FanSpeed.Medium.ToString()), ("REV", null), ("E-ON", null), ("SetPreset", "Sleep") })
{
    // Every command gets exactly one parameter under the key "Value", even ON, REV and E-ON, whose
    // value is null.
    var parameters = new Dictionary<string, DriverEntityValue> { ["Value"] = new DriverEntityValue(value) };
    // A null result prints as success; any other result prints through its ToString.
    Console.WriteLine($"{command}: result = {fanOwner.ExecuteCommand(command, parameters) ?? "success"}");
}
// Reads the fan object's own fields to show where the commands left it; a null preset prints as
// none.
Console.WriteLine($"  fan: on {fan.isOn}, speed {fan.speed.value}, reverse {fan.isReverse}, eco {fan.eco}, preset {fan.preset ?? "none"}");
fanModel.Dispose();

// This local function is bound to the receiver's owner; the fan loop calls fanOwner.ExecuteCommand
// directly instead.
void execute(string command, IDictionary<string, DriverEntityValue> parameters)
{
    Console.WriteLine($"{command}:");
    object result = owner.ExecuteCommand(command, parameters);
    Console.WriteLine($"  result = {result ?? "success"}");
}

// Being static, it cannot touch owner or model; it only formats one property value for printing.
static string show(object value)
{
    if (value == null)
    {
        return "(not published)";
    }
    // A string is itself IEnumerable, so without this check "abc" would print as [a, b, c].
    if (value is IEnumerable items && !(value is string))
    {
        // Cast<object> lets the non-generic sequence go to string.Join, which renders each item
        // with ToString and a null item as empty.
        return "[" + string.Join(", ", items.Cast<object>()) + "]";
    }
    return value.ToString();
}
