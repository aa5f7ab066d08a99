using System;
using System.Linq;
using Google.Protobuf;
using Google.Protobuf.Reflection;
using RGB.NET.Devices.Brabelia;
using RgbDevice = RGB.NET.Devices.Brabelia.RgbGetConnectedDevicesResponse.Types.RgbDevice;

// Lists two devices, then initializes each, sets every key of it to red and closes it: each message is
// encoded to bytes and decoded again through the protocol's descriptor, as the service would read it.
var response = Decode(new RgbGetConnectedDevicesResponse
{
    Devices =
    {
        new RgbDevice { Id = 1, Rows = 5, Columns = 14, ModelName = "Wooting 60HE", SerialNumber = "A03B2312W021H00001",
            DeviceType = RgbDeviceType.SixtyPercent, LayoutType = RgbDeviceLayout.Iso },
        new RgbDevice { Id = 2, Rows = 1, Columns = 3, ModelName = "Wooting UwU RGB", SerialNumber = "A05B2401W011H00002",
            DeviceType = RgbDeviceType.ThreeKey, LayoutType = RgbDeviceLayout.Unknown }
    }
});
foreach (var device in response.Devices)
{
    Decode(new RgbInitializeRequest { Id = device.Id });
    // Three bytes (red, green, blue) per key, one key for each of Rows × Columns; a 5 × 14 device
    // gets 210 bytes and a 1 × 3 device gets 9.
    var red = Enumerable.Repeat(new byte[] { 255, 0, 0 }, (int)(device.Rows * device.Columns)).SelectMany(key => key);
    var colors = Decode(new RgbSetColorsRequest { Id = device.Id, Colors = ByteString.CopyFrom(red.ToArray()) });
    Console.WriteLine($"  {colors.Colors.Length} colour bytes: {device.Rows} rows x {device.Columns} columns x 3");
    Decode(new RgbCloseRequest { Id = device.Id });
}

static T Decode<T>(T message) where T : IMessage<T>
{
    var bytes = message.ToByteArray();
    // Looks the message up by the class's simple name; if no message in the file has that name,
    // descriptor is null and the next line throws.
    var descriptor = BrabeliaRgbReflection.Descriptor.FindTypeByName<MessageDescriptor>(typeof(T).Name);
    // The descriptor's parser is untyped and returns IMessage, so the cast restores T.
    var decoded = (T)descriptor.Parser.ParseFrom(bytes);
    Console.WriteLine($"{descriptor.Name}, {bytes.Length} bytes: {decoded}");
    return decoded;
}
