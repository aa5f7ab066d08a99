/*
 * Defines a protobuf request message that declares no fields of its own, so its whole content is
 * whatever unknown fields it was parsed or merged with. Parsing runs MergeFrom(CodedInputStream)
 * into ReadRawMessage, which calls back InternalMergeFrom. Writing runs WriteTo into
 * WriteRawMessage, which calls back InternalWriteTo. Equality, hashing, size, cloning and merging
 * all reduce to the single _unknownFields set, and the message's descriptor is read by position
 * from the shared reflection class.
 */
#region Designer generated code
#pragma warning disable 1591, 0612, 3021, 8981

namespace RGB.NET.Devices.Brabelia
{

#region Messages

[global::System.Diagnostics.DebuggerDisplay("{ToString(),nq}")]
public sealed class RgbGetConnectedDevicesRequest
    : global::Google.Protobuf.IMessage<RgbGetConnectedDevicesRequest>,
      global::Google.Protobuf.IMessage,
      global::System.IEquatable<RgbGetConnectedDevicesRequest>,
      global::Google.Protobuf.IDeepCloneable<RgbGetConnectedDevicesRequest>,
      global::Google.Protobuf.IBufferMessage
{
    /// <summary>
    /// Null until a tag is read or merged in; while null, CalculateSize returns 0 and
    /// InternalWriteTo writes nothing.
    /// </summary>
    private global::Google.Protobuf.UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public RgbGetConnectedDevicesRequest() { }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public RgbGetConnectedDevicesRequest(RgbGetConnectedDevicesRequest other) : this()
    {
        // Copies the source's unknown fields through UnknownFieldSet.Clone; other must not be
        // null, since other._unknownFields is read directly.
        _unknownFields = global::Google.Protobuf.UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public RgbGetConnectedDevicesRequest Clone() => new RgbGetConnectedDevicesRequest(this);

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) => Equals(other as RgbGetConnectedDevicesRequest);

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(RgbGetConnectedDevicesRequest other)
    {
        if (other == null) return false;
        if (ReferenceEquals(other, this)) return true;
        // With no declared fields, two distinct instances are equal only when their unknown field
        // sets are equal, and two instances that both hold none compare equal.
        return object.Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode()
    {
        // Starts at 1 and XORs in the unknown set's hash, so every instance without unknown fields
        // hashes to 1, in line with Equals treating them as equal.
        int hash = 1;
        if (_unknownFields != null) hash ^= _unknownFields.GetHashCode();
        return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() => global::Google.Protobuf.JsonFormatter.ToDiagnosticString(this);

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(global::Google.Protobuf.CodedOutputStream output)
    {
        output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void global::Google.Protobuf.IBufferMessage.InternalWriteTo(ref global::Google.Protobuf.WriteContext output)
    {
        if (_unknownFields != null) _unknownFields.WriteTo(ref output);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize()
    {
        int size = 0;
        if (_unknownFields != null) size += _unknownFields.CalculateSize();
        return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(RgbGetConnectedDevicesRequest other)
    {
        // A null source is a no-op; otherwise the merged result replaces this instance's unknown
        // field set.
        if (other == null) return;
        _unknownFields = global::Google.Protobuf.UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(global::Google.Protobuf.CodedInputStream input)
    {
        input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void global::Google.Protobuf.IBufferMessage.InternalMergeFrom(ref global::Google.Protobuf.ParseContext input)
    {
        uint tag;
        // ReadTag returns 0 at the end of the input, which ends the loop.
        while ((tag = input.ReadTag()) != 0)
        {
            // Wire type 4 marks an end-group tag: when this message is read as a group, that tag
            // closes it, so parsing stops and leaves the rest of the input to the caller.
            if ((tag & 7) == 4) return;
            // Every other tag is unknown here and is kept with its value, so the received fields
            // survive a parse-and-write round trip.
            _unknownFields = global::Google.Protobuf.UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
        }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static global::Google.Protobuf.Reflection.MessageDescriptor Descriptor => BrabeliaRgbReflection.Descriptor.MessageTypes[0];

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    global::Google.Protobuf.Reflection.MessageDescriptor global::Google.Protobuf.IMessage.Descriptor => Descriptor;

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static global::Google.Protobuf.MessageParser<RgbGetConnectedDevicesRequest> Parser => _parser;
    /// <summary>
    /// One shared parser; its factory makes a fresh empty instance for each parse, so parsed
    /// messages share no state.
    /// </summary>
    private static readonly global::Google.Protobuf.MessageParser<RgbGetConnectedDevicesRequest> _parser =
        new global::Google.Protobuf.MessageParser<RgbGetConnectedDevicesRequest>(() => new RgbGetConnectedDevicesRequest());
}

#endregion

}

#pragma warning restore 1591, 0612, 3021, 8981
#endregion
