/*
 * Ta2Sim is a protobuf message with five fields: an unsigned tx number, a list of Signalgroup
 * messages, a list of DeviceValue messages, an unsigned signal program number and an error flag.
 * Parser builds an empty instance and fills it through MergeFrom(CodedInputStream); WriteTo and
 * CalculateSize serialize it and must agree byte for byte. Scalars at their default (0 or false)
 * are neither written, hashed nor merged, so an absent field and a zero field look the same. Tags
 * that this reader does not know are kept in _unknownFields and written out again, so a pass
 * through this type keeps them.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TrafficActuation.Protobuf {

  public sealed class Ta2Sim : pb::IMessage<Ta2Sim>
  {
    /// <summary>
    /// The factory creates an empty Ta2Sim, and the parser then merges the input into it.
    /// </summary>
    private static readonly pb::MessageParser<Ta2Sim> _parser = new pb::MessageParser<Ta2Sim>(() => new Ta2Sim());
    /// <summary>
    /// Readonly and never null: it starts empty and is replaced only by the copy constructor's
    /// clone.
    /// </summary>
    private readonly pbc::RepeatedField<global::TrafficActuation.Protobuf.Signalgroup> signalgroups_ = new pbc::RepeatedField<global::TrafficActuation.Protobuf.Signalgroup>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Ta2Sim> Parser { get { return _parser; } }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 5 is this message's position in TrafficActuationReflection's descriptor; reordering
      // messages there would bind this type to the wrong descriptor.
      get { return global::TrafficActuation.Protobuf.TrafficActuationReflection.Descriptor.MessageTypes[5]; }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }
    /// <summary>
    /// Stays null until an unrecognized field is read or merged in, which is why every user checks
    /// for null first.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Ta2Sim() {
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Ta2Sim(Ta2Sim other) : this() {
      tx_ = other.tx_;
      signalgroups_ = other.signalgroups_.Clone();
      deviceValues_ = other.deviceValues_.Clone();
      signalProgram_ = other.signalProgram_;
      error_ = other.error_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Ta2Sim Clone() {
      return new Ta2Sim(this);
    }

    /// <summary>Field number for the "tx" field.</summary>
    public const int TxFieldNumber = 1;
    private uint tx_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Tx {
      get { return tx_; }
      set {
        tx_ = value;
      }
    }

    /// <summary>Field number for the "signalgroups" field.</summary>
    public const int SignalgroupsFieldNumber = 2;
    /// <summary>
    /// Tag 18 is field 2 shifted left three bits plus wire type 2 (length-delimited): 2*8+2 = 18.
    /// </summary>
    private static readonly pb::FieldCodec<global::TrafficActuation.Protobuf.Signalgroup> _repeated_signalgroups_codec
        = pb::FieldCodec.ForMessage(18, global::TrafficActuation.Protobuf.Signalgroup.Parser);
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::TrafficActuation.Protobuf.Signalgroup> Signalgroups {
      get { return signalgroups_; }
    }

    /// <summary>Field number for the "deviceValues" field.</summary>
    public const int DeviceValuesFieldNumber = 3;
    /// <summary>
    /// Tag 26 is field 3 with wire type 2: 3*8+2 = 26.
    /// </summary>
    private static readonly pb::FieldCodec<global::TrafficActuation.Protobuf.DeviceValue> _repeated_deviceValues_codec
        = pb::FieldCodec.ForMessage(26, global::TrafficActuation.Protobuf.DeviceValue.Parser);
    private readonly pbc::RepeatedField<global::TrafficActuation.Protobuf.DeviceValue> deviceValues_ = new pbc::RepeatedField<global::TrafficActuation.Protobuf.DeviceValue>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::TrafficActuation.Protobuf.DeviceValue> DeviceValues {
      get { return deviceValues_; }
    }

    /// <summary>Field number for the "signalProgram" field.</summary>
    public const int SignalProgramFieldNumber = 4;
    private uint signalProgram_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint SignalProgram {
      get { return signalProgram_; }
      set {
        signalProgram_ = value;
      }
    }

    /// <summary>Field number for the "error" field.</summary>
    public const int ErrorFieldNumber = 5;
    private bool error_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Error {
      get { return error_; }
      set {
        error_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The as cast yields null for any other type, and the typed overload returns false for null.
      return Equals(other as Ta2Sim);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Ta2Sim other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Tx != other.Tx) return false;
      // RepeatedField equality compares element by element in order, so the same items in another
      // order are unequal.
      if(!signalgroups_.Equals(other.signalgroups_)) return false;
      if(!deviceValues_.Equals(other.deviceValues_)) return false;
      if (SignalProgram != other.SignalProgram) return false;
      if (Error != other.Error) return false;
      // The static object.Equals treats two null unknown-field sets as equal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Default-valued scalars are skipped, as when writing, so a message holding only zeros
      // hashes like an empty one.
      int hash = 1;
      if (Tx != 0) hash ^= Tx.GetHashCode();
      hash ^= signalgroups_.GetHashCode();
      hash ^= deviceValues_.GetHashCode();
      if (SignalProgram != 0) hash ^= SignalProgram.GetHashCode();
      if (Error != false) hash ^= Error.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Renders the message as JSON for logging and debugging; it is not meant as a wire format.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tag 8 is field 1 with wire type 0 (varint); a Tx of 0 is not written, and a reader then
      // sees 0.
      if (Tx != 0) {
        output.WriteRawTag(8);
        output.WriteUInt32(Tx);
      }
      // Writes one tag-18 record per element; an empty list writes nothing.
      signalgroups_.WriteTo(output, _repeated_signalgroups_codec);
      deviceValues_.WriteTo(output, _repeated_deviceValues_codec);
      if (SignalProgram != 0) {
        // Tag 32 is field 4 with wire type 0: 4*8 = 32.
        output.WriteRawTag(32);
        output.WriteUInt32(SignalProgram);
      }
      if (Error != false) {
        // Tag 40 is field 5 with wire type 0: 5*8 = 40.
        output.WriteRawTag(40);
        output.WriteBool(Error);
      }
      // Unknown fields go last, after every known field.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Tx != 0) {
        // Adds one tag byte plus the varint length; for example, Tx = 300 needs two varint bytes,
        // so three in total.
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Tx);
      }
      size += signalgroups_.CalculateSize(_repeated_signalgroups_codec);
      size += deviceValues_.CalculateSize(_repeated_deviceValues_codec);
      if (SignalProgram != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(SignalProgram);
      }
      if (Error != false) {
        // One tag byte plus one byte for the bool value.
        size += 1 + 1;
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Ta2Sim other) {
      // Merging null is a no-op.
      if (other == null) {
        return;
      }
      // Only non-default values overwrite, so a zero in other can never clear a Tx already set
      // here.
      if (other.Tx != 0) {
        Tx = other.Tx;
      }
      // Lists are appended, not replaced: merging 3 signal groups into 2 leaves 5.
      signalgroups_.Add(other.signalgroups_);
      deviceValues_.Add(other.deviceValues_);
      if (other.SignalProgram != 0) {
        SignalProgram = other.SignalProgram;
      }
      if (other.Error != false) {
        Error = other.Error;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Unrecognized tags are stored rather than dropped, so they are written back out by
            // WriteTo.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            // If the tag occurs more than once, the last value read wins.
            Tx = input.ReadUInt32();
            break;
          }
          case 18: {
            // Each tag-18 record adds one element, so records spread across the input accumulate
            // in order.
            signalgroups_.AddEntriesFrom(input, _repeated_signalgroups_codec);
            break;
          }
          case 26: {
            deviceValues_.AddEntriesFrom(input, _repeated_deviceValues_codec);
            break;
          }
          case 32: {
            SignalProgram = input.ReadUInt32();
            break;
          }
          case 40: {
            Error = input.ReadBool();
            break;
          }
        }
      }
    }
  }

}

#endregion Designer generated code
