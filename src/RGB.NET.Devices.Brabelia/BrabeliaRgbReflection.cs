/*
 * Holds the protobuf file descriptor that the Brabelia RGB message classes in this namespace
 * share. A static constructor joins the base64 text chunks, decodes them into descriptor bytes and
 * builds the descriptor once. It binds two enum types and the message classes to that descriptor
 * in a fixed order. Each message class reads its own MessageDescriptor from
 * Descriptor.MessageTypes by position, so that order and the descriptor bytes have to stay in
 * step.
 */
namespace RGB.NET.Devices.Brabelia
{

public static class BrabeliaRgbReflection
{
    /// <summary>
    /// Written only by the static constructor; the CLR runs that constructor before the first
    /// access to Descriptor, so readers never see it unset.
    /// </summary>
    private static global::Google.Protobuf.Reflection.FileDescriptor descriptor;
    public static global::Google.Protobuf.Reflection.FileDescriptor Descriptor => descriptor;

    static BrabeliaRgbReflection()
    {
        // Base64 text split into chunks; string.Concat rejoins them before decoding, so the chunks
        // must stay in order and unaltered, or FromBase64String throws or the decoded bytes no
        // longer form the descriptor.
        string[] descriptorData = {
            "ChBXb290aW5nUmdiLnByb3RvEg93b290aW5nX3JnYl9zZGsiHwodUmdiR2V0",
            "Q29ubmVjdGVkRGV2aWNlc1JlcXVlc3QivAIKHlJnYkdldENvbm5lY3RlZERl",
            "dmljZXNSZXNwb25zZRJKCgdkZXZpY2VzGAEgAygLMjkud29vdGluZ19yZ2Jf",
            "c2RrLlJnYkdldENvbm5lY3RlZERldmljZXNSZXNwb25zZS5SZ2JEZXZpY2Ua",
            "zQEKCVJnYkRldmljZRIKCgJpZBgBIAEoBBIMCgRyb3dzGAIgASgNEg8KB2Nv",
            "bHVtbnMYAyABKA0SEgoKbW9kZWxfbmFtZRgEIAEoCRIVCg1zZXJpYWxfbnVt",
            "YmVyGAUgASgJEjMKC2RldmljZV90eXBlGAYgASgOMh4ud29vdGluZ19yZ2Jf",
            "c2RrLlJnYkRldmljZVR5cGUSNQoLbGF5b3V0X3R5cGUYByABKA4yIC53b290",
            "aW5nX3JnYl9zZGsuUmdiRGV2aWNlTGF5b3V0IiIKFFJnYkluaXRpYWxpemVS",
            "ZXF1ZXN0EgoKAmlkGAEgASgEIhcKFVJnYkluaXRpYWxpemVSZXNwb25zZSIx",
            "ChNSZ2JTZXRDb2xvcnNSZXF1ZXN0EgoKAmlkGAEgASgEEg4KBmNvbG9ycxgC",
            "IAEoDCIWChRSZ2JTZXRDb2xvcnNSZXNwb25zZSIdCg9SZ2JDbG9zZVJlcXVl",
            "c3QSCgoCaWQYASABKAQiEgoQUmdiQ2xvc2VSZXNwb25zZSpiCg1SZ2JEZXZp",
            "Y2VUeXBlEggKBE5vbmUQABIHCgNUa2wQARIMCghGdWxsU2l6ZRACEhAKDFNp",
            "eHR5UGVyY2VudBADEgwKCFRocmVlS2V5EAQSEAoMRWlnaHlQZXJjZW50EAUq",
            "dAoPUmdiRGV2aWNlTGF5b3V0EggKBEFOU0kQABIHCgNJU08QARIHCgNKSVMQ",
            "AhIXChNBTlNJX1NQTElUX1NQQUNFQkFSEAMSFgoSSVNPX1NQTElUX1NQQUNF",
            "QkFSEAQSFAoHVW5rbm93bhD///////////8BMowDCg1SZ2JTZGtTZXJ2aWNl",
            "EnYKE0dldENvbm5lY3RlZERldmljZXMSLi53b290aW5nX3JnYl9zZGsuUmdi",
            "R2V0Q29ubmVjdGVkRGV2aWNlc1JlcXVlc3QaLy53b290aW5nX3JnYl9zZGsu",
            "UmdiR2V0Q29ubmVjdGVkRGV2aWNlc1Jlc3BvbnNlElsKCkluaXRpYWxpemUS",
            "JS53b290aW5nX3JnYl9zZGsuUmdiSW5pdGlhbGl6ZVJlcXVlc3QaJi53b290",
            "aW5nX3JnYl9zZGsuUmdiSW5pdGlhbGl6ZVJlc3BvbnNlElgKCVNldENvbG9y",
            "cxIkLndvb3RpbmdfcmdiX3Nkay5SZ2JTZXRDb2xvcnNSZXF1ZXN0GiUud29v",
            "dGluZ19yZ2Jfc2RrLlJnYlNldENvbG9yc1Jlc3BvbnNlEkwKBUNsb3NlEiAu",
            "d29vdGluZ19yZ2Jfc2RrLlJnYkNsb3NlUmVxdWVzdBohLndvb3Rpbmdfcmdi",
            "X3Nkay5SZ2JDbG9zZVJlc3BvbnNlYgZwcm90bzM="
        };
        // FromGeneratedCode takes the decoded bytes, an empty dependency array and a type map. The
        // map lists the two enum types, then the top-level message classes in the order the
        // descriptor declares them, each with its parser and the C# property names of its fields
        // in field order. RgbDevice sits as a nested entry under RgbGetConnectedDevicesResponse.
        // Reordering, adding or removing a class here without matching the bytes binds the wrong
        // descriptor to a type; RgbGetConnectedDevicesRequest, for example, must stay first
        // because its Descriptor reads MessageTypes[0].
        descriptor = global::Google.Protobuf.Reflection.FileDescriptor.FromGeneratedCode(
            global::System.Convert.FromBase64String(string.Concat(descriptorData)),
            new global::Google.Protobuf.Reflection.FileDescriptor[] { },
            new global::Google.Protobuf.Reflection.GeneratedClrTypeInfo(new[] { typeof(global::RGB.NET.Devices.Brabelia.RgbDeviceType), typeof(global::RGB.NET.Devices.Brabelia.RgbDeviceLayout) }, null, new global::Google.Protobuf.Reflection.GeneratedClrTypeInfo[] {
                new global::Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::RGB.NET.Devices.Brabelia.RgbGetConnectedDevicesRequest), global::RGB.NET.Devices.Brabelia.RgbGetConnectedDevicesRequest.Parser, null, null, null, null, null),
                new global::Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::RGB.NET.Devices.Brabelia.RgbGetConnectedDevicesResponse), global::RGB.NET.Devices.Brabelia.RgbGetConnectedDevicesResponse.Parser, new[]{ "Devices" }, null, null, null, new global::Google.Protobuf.Reflection.GeneratedClrTypeInfo[] {
                    new global::Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::RGB.NET.Devices.Brabelia.RgbGetConnectedDevicesResponse.Types.RgbDevice), global::RGB.NET.Devices.Brabelia.RgbGetConnectedDevicesResponse.Types.RgbDevice.Parser, new[]{ "Id", "Rows", "Columns", "ModelName", "SerialNumber", "DeviceType", "LayoutType" }, null, null, null, null)}),
                new global::Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::RGB.NET.Devices.Brabelia.RgbInitializeRequest), global::RGB.NET.Devices.Brabelia.RgbInitializeRequest.Parser, new[]{ "Id" }, null, null, null, null),
                new global::Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::RGB.NET.Devices.Brabelia.RgbInitializeResponse), global::RGB.NET.Devices.Brabelia.RgbInitializeResponse.Parser, null, null, null, null, null),
                new global::Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::RGB.NET.Devices.Brabelia.RgbSetColorsRequest), global::RGB.NET.Devices.Brabelia.RgbSetColorsRequest.Parser, new[]{ "Id", "Colors" }, null, null, null, null),
                new global::Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::RGB.NET.Devices.Brabelia.RgbSetColorsResponse), global::RGB.NET.Devices.Brabelia.RgbSetColorsResponse.Parser, null, null, null, null, null),
                new global::Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::RGB.NET.Devices.Brabelia.RgbCloseRequest), global::RGB.NET.Devices.Brabelia.RgbCloseRequest.Parser, new[]{ "Id" }, null, null, null, null),
                new global::Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::RGB.NET.Devices.Brabelia.RgbCloseResponse), global::RGB.NET.Devices.Brabelia.RgbCloseResponse.Parser, null, null, null, null, null)
            }));
    }
}

}
