/*
 * Tests the Brabelia RGB protobuf messages by encoding and decoding them through the descriptor of
 * the protocol file. RoundTrip is the shared check: it finds a message's descriptor by its CLR
 * type and parses the binary encoding back. It also formats the message as JSON and parses that
 * back, asserting equality both times. Field reads a field by its protobuf name through the
 * descriptor's accessor. The tests share no state; every helper is static.
 */
using System;
using System.Linq;
using Google.Protobuf;
using Google.Protobuf.Reflection;
using Xunit;
using RgbDevice = RGB.NET.Devices.Brabelia.RgbGetConnectedDevicesResponse.Types.RgbDevice;

namespace RGB.NET.Devices.Brabelia.Tests
{

public class BrabeliaRgbTests
{
    /// <summary>
    /// Single throws unless exactly one top-level message maps to T. Nested types such as RgbDevice
    /// are not in MessageTypes, so this helper can't find them.
    /// </summary>
    private static MessageDescriptor DescriptorOf<T>() =>
        BrabeliaRgbReflection.Descriptor.MessageTypes.Single(m => m.ClrType == typeof(T));

    // Encodes the message and decodes it again through the protocol's descriptor, as bytes and as JSON text.
    private static T RoundTrip<T>(T message) where T : IMessage<T>
    {
        var descriptor = DescriptorOf<T>();
        var decoded = Assert.IsType<T>(descriptor.Parser.ParseFrom(message.ToByteArray()));
        Assert.Equal(message, decoded);
        Assert.Equal(message, JsonParser.Default.Parse(JsonFormatter.Default.Format(message), descriptor));
        return decoded;
    }

    /// <summary>
    /// Returns the value boxed, so callers must compare against a value of the field's exact type,
    /// such as 7UL for a ulong id.
    /// </summary>
    private static object Field<T>(T message, string name) where T : IMessage =>
        DescriptorOf<T>().FindFieldByName(name).Accessor.GetValue(message);

    /// <summary>
    /// The serial number ends in the id, so devices built with different ids differ in that field
    /// too.
    /// </summary>
    private static RgbDevice Device(ulong id, RgbDeviceLayout layout) => new()
    {
        Id = id, Rows = 6, Columns = 21, ModelName = "Wooting Two HE", SerialNumber = "A02B2240W011H00" + id,
        DeviceType = RgbDeviceType.FullSize, LayoutType = layout
    };

    [Fact]
    public void DescriptorDescribesTheProtocol()
    {
        var file = BrabeliaRgbReflection.Descriptor;
        Assert.Equal(("WootingRgb.proto", "wooting_rgb_sdk"), (file.Name, file.Package));
        Assert.Equal(new[]
        {
            typeof(RgbGetConnectedDevicesRequest), typeof(RgbGetConnectedDevicesResponse), typeof(RgbInitializeRequest),
            typeof(RgbInitializeResponse), typeof(RgbSetColorsRequest), typeof(RgbSetColorsResponse),
            typeof(RgbCloseRequest), typeof(RgbCloseResponse)
        }, file.MessageTypes.Select(m => m.ClrType));
        Assert.All(file.MessageTypes, m => Assert.IsType(m.ClrType, m.Parser.ParseFrom(Array.Empty<byte>())));
        // The other reflection descriptor holds the same messages minus the first one,
        // RgbGetConnectedDevicesRequest, and the same enums.
        var (embedded, generated) = (file.ToProto(), BrabeliaRgbMessagesReflection.Descriptor.ToProto());
        Assert.Equal(embedded.MessageType.Skip(1), generated.MessageType);
        Assert.Equal(embedded.EnumType, generated.EnumType);
        var device = Assert.Single(file.MessageTypes[1].NestedTypes);
        Assert.Equal(typeof(RgbDevice), device.ClrType);
        Assert.Equal(new[] { typeof(RgbDeviceType), typeof(RgbDeviceLayout) }, file.EnumTypes.Select(e => e.ClrType));
        var service = Assert.Single(file.Services);
        Assert.Equal("RgbSdkService", service.Name);
        Assert.Equal(new[] { "GetConnectedDevices", "Initialize", "SetColors", "Close" }, service.Methods.Select(m => m.Name));
        // Taking each method's input and output in turn rebuilds the full message list in
        // declaration order. This shows the messages are declared as request/response pairs in
        // method order.
        Assert.Equal(file.MessageTypes, service.Methods.SelectMany(m => new[] { m.InputType, m.OutputType }));
    }

    [Fact]
    public void ListsConnectedDevices()
    {
        RoundTrip(new RgbGetConnectedDevicesRequest());
        var sent = new RgbGetConnectedDevicesResponse
        {
            Devices =
            {
                Device(1, RgbDeviceLayout.Iso),
                new RgbDevice { Id = 2, Rows = 5, Columns = 14, ModelName = "Wooting 60HE", SerialNumber = "A03B2312W021H00",
                    DeviceType = RgbDeviceType.SixtyPercent, LayoutType = RgbDeviceLayout.AnsiSplitSpacebar }
            }
        };
        var received = RoundTrip(sent);
        var fields = DescriptorOf<RgbGetConnectedDevicesResponse>().NestedTypes[0].Fields.InFieldNumberOrder();
        // Every field differs between the two devices, so the per-device comparison below catches
        // swapped or mixed-up entries.
        Assert.All(fields, f => Assert.NotEqual(f.Accessor.GetValue(sent.Devices[0]), f.Accessor.GetValue(sent.Devices[1])));
        for (int i = 0; i < 2; i++)
            Assert.All(fields, f => Assert.Equal(f.Accessor.GetValue(sent.Devices[i]), f.Accessor.GetValue(received.Devices[i])));
        // Clone is deep: changing a nested device's Columns in the clone makes the two unequal.
        // With shared devices, both would change and the two would stay equal.
        var clone = received.Clone();
        Assert.Equal(received, clone);
        clone.Devices[1].Columns++;
        Assert.NotEqual(received, clone);
    }

    [Fact]
    public void InitializesADevice()
    {
        Assert.Equal(7UL, Field(RoundTrip(new RgbInitializeRequest { Id = 7 }), "id"));
        RoundTrip(new RgbInitializeResponse());
    }

    [Fact]
    public void SetsADevicesColors()
    {
        // Six bytes hold two RGB triples.
        var colors = ByteString.CopyFrom(255, 0, 0, 0, 128, 255);
        var received = RoundTrip(new RgbSetColorsRequest { Id = 7, Colors = colors });
        Assert.Equal((7UL, colors), (Field(received, "id"), Field(received, "colors")));
        RoundTrip(new RgbSetColorsResponse());
    }

    [Fact]
    public void ClosesADevice()
    {
        Assert.Equal(7UL, Field(RoundTrip(new RgbCloseRequest { Id = 7 }), "id"));
        RoundTrip(new RgbCloseResponse());
    }

    [Fact]
    public void FieldsAtTheirDefaultsAreNotWritten()
    {
        // Every message parsed from empty input re-encodes to no bytes at all.
        Assert.All(BrabeliaRgbReflection.Descriptor.MessageTypes, m => Assert.Empty(m.Parser.ParseFrom(Array.Empty<byte>()).ToByteArray()));
        // An all-default device writes nothing itself, but the list entry is still written: tag 10
        // (field 1, wire type 2, so 1 << 3 | 2) followed by length 0.
        Assert.Equal(new byte[] { 10, 0 }, new RgbGetConnectedDevicesResponse { Devices = { new RgbDevice() } }.ToByteArray());
    }

    [Fact]
    public void UnknownLayoutSurvivesTheRoundTrip()
    {
        var received = RoundTrip(new RgbGetConnectedDevicesResponse { Devices = { Device(3, RgbDeviceLayout.Unknown) } });
        Assert.Equal(RgbDeviceLayout.Unknown, received.Devices[0].LayoutType);
    }

    [Fact]
    public void RequestKeepsUnknownFields()
    {
        // Parsed as the other request type, the id and colors fields are not recognized. They are
        // kept as unknown fields, re-encoded byte for byte, copied by Clone, and make the message
        // unequal to an empty one.
        var bytes = new RgbSetColorsRequest { Id = 7, Colors = ByteString.CopyFrom(1, 2, 3) }.ToByteArray();
        var request = (RgbGetConnectedDevicesRequest)DescriptorOf<RgbGetConnectedDevicesRequest>().Parser.ParseFrom(bytes);
        Assert.Equal(bytes, request.ToByteArray());
        Assert.Equal(bytes, request.Clone().ToByteArray());
        Assert.NotEqual(new RgbGetConnectedDevicesRequest(), request);
    }

    [Fact]
    public void TruncatedInputThrows()
    {
        // Dropping the last byte cuts the final field short. Both parsers throw, including the
        // request parser, which would otherwise keep the fields as unknown.
        var bytes = new RgbGetConnectedDevicesResponse { Devices = { Device(1, RgbDeviceLayout.Iso) } }.ToByteArray();
        Assert.All(new[] { DescriptorOf<RgbGetConnectedDevicesRequest>(), DescriptorOf<RgbGetConnectedDevicesResponse>() },
            m => Assert.Throws<InvalidProtocolBufferException>(() => m.Parser.ParseFrom(bytes[..^1])));
    }
}

}
