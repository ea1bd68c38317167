/*
 * Defines three protobuf message classes: Sim2Ta, Signalgroup and DeviceValue. Sim2Ta holds
 * repeated Detector and PtTelegram messages, a repeated list of uint piStates and seven scalar
 * uint values. Signalgroup and DeviceValue hold only scalar uints. Each class follows one cycle:
 * its static Parser builds an empty instance and fills it through MergeFrom(CodedInputStream),
 * CalculateSize predicts the byte count that WriteTo then emits, and Clone, Equals and GetHashCode
 * cover the same fields. Tags the class does not know are kept in _unknownFields so they survive a
 * read followed by a write.
 */
#pragma warning disable 1591, 0612, 0618, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TrafficActuation.Protobuf {

  #region Messages
  /// <summary>
  /// Scalar fields follow proto3 rules: a value of 0 is the default, is never written, and cannot
  /// be told apart from "not set". The three repeated fields are readonly lists that are always
  /// present and start empty.
  /// </summary>
  public sealed class Sim2Ta : pb::IMessage<Sim2Ta>
      , pb::IMessage {
    /// <summary>
    /// The factory lambda gives each parse a fresh Sim2Ta, so parsed messages never share state
    /// through the parser.
    /// </summary>
    private static readonly pb::MessageParser<Sim2Ta> _parser = new pb::MessageParser<Sim2Ta>(() => new Sim2Ta());
    /// <summary>
    /// Stays null until an unrecognised tag is read or merged in; WriteTo, CalculateSize and
    /// GetHashCode check for null before using it.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCode]
    public static pb::MessageParser<Sim2Ta> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public static pbr::MessageDescriptor Descriptor {
      // The index selects this message's position in the file descriptor's list of message types;
      // Signalgroup uses 3 and DeviceValue uses 4, so this number must match the declaration order
      // in the descriptor.
      get { return global::TrafficActuation.Protobuf.TrafficActuationReflection.Descriptor.MessageTypes[2]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public Sim2Ta() {
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public Sim2Ta(Sim2Ta other) : this() {
      // Cloning the repeated fields gives the copy its own lists, so adding to or removing from
      // one message's lists leaves the other's unchanged.
      detectors_ = other.detectors_.Clone();
      ptTelegrams_ = other.ptTelegrams_.Clone();
      piStates_ = other.piStates_.Clone();
      cycleTime_ = other.cycleTime_;
      tx_ = other.tx_;
      programNumber_ = other.programNumber_;
      handshake_ = other.handshake_;
      deviceValuesInactive_ = other.deviceValuesInactive_;
      ptState_ = other.ptState_;
      itState_ = other.itState_;
      // The unknown-field set is cloned as well, so the copy writes the same extra bytes as the
      // source.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public Sim2Ta Clone() {
      return new Sim2Ta(this);
    }

    /// <summary>Field number for the "detectors" field.</summary>
    public const int DetectorsFieldNumber = 1;
    /// <summary>
    /// The codec tag is (field number &lt;&lt; 3) | wire type; here (1 &lt;&lt; 3) | 2 = 10, with
    /// wire type 2 marking each Detector as a length-delimited embedded message.
    /// </summary>
    private static readonly pb::FieldCodec<global::TrafficActuation.Protobuf.Detector> _repeated_detectors_codec
        = pb::FieldCodec.ForMessage(10, global::TrafficActuation.Protobuf.Detector.Parser);
    private readonly pbc::RepeatedField<global::TrafficActuation.Protobuf.Detector> detectors_ = new pbc::RepeatedField<global::TrafficActuation.Protobuf.Detector>();
    [global::System.Diagnostics.DebuggerNonUserCode]
    public pbc::RepeatedField<global::TrafficActuation.Protobuf.Detector> Detectors {
      get { return detectors_; }
    }

    /// <summary>Field number for the "ptTelegrams" field.</summary>
    public const int PtTelegramsFieldNumber = 2;
    /// <summary>
    /// Tag (2 &lt;&lt; 3) | 2 = 18 frames each PtTelegram as a length-delimited message.
    /// </summary>
    private static readonly pb::FieldCodec<global::TrafficActuation.Protobuf.PtTelegram> _repeated_ptTelegrams_codec
        = pb::FieldCodec.ForMessage(18, global::TrafficActuation.Protobuf.PtTelegram.Parser);
    private readonly pbc::RepeatedField<global::TrafficActuation.Protobuf.PtTelegram> ptTelegrams_ = new pbc::RepeatedField<global::TrafficActuation.Protobuf.PtTelegram>();
    [global::System.Diagnostics.DebuggerNonUserCode]
    public pbc::RepeatedField<global::TrafficActuation.Protobuf.PtTelegram> PtTelegrams {
      get { return ptTelegrams_; }
    }

    /// <summary>Field number for the "piStates" field.</summary>
    public const int PiStatesFieldNumber = 3;
    /// <summary>
    /// Tag (3 &lt;&lt; 3) | 2 = 26 writes piStates in packed form, as one length-prefixed run of
    /// varints; MergeFrom also accepts the unpacked tag 24.
    /// </summary>
    private static readonly pb::FieldCodec<uint> _repeated_piStates_codec
        = pb::FieldCodec.ForUInt32(26);
    private readonly pbc::RepeatedField<uint> piStates_ = new pbc::RepeatedField<uint>();
    [global::System.Diagnostics.DebuggerNonUserCode]
    public pbc::RepeatedField<uint> PiStates {
      get { return piStates_; }
    }

    /// <summary>Field number for the "cycleTime" field.</summary>
    public const int CycleTimeFieldNumber = 4;
    /// <summary>
    /// All seven scalar fields below are plain uints with no range checks; any value from 0 to
    /// uint.MaxValue is accepted, and 0 means absent on the wire.
    /// </summary>
    private uint cycleTime_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    public uint CycleTime {
      get { return cycleTime_; }
      set {
        cycleTime_ = value;
      }
    }

    /// <summary>Field number for the "Tx" field.</summary>
    public const int TxFieldNumber = 5;
    private uint tx_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    public uint Tx {
      get { return tx_; }
      set {
        tx_ = value;
      }
    }

    /// <summary>Field number for the "programNumber" field.</summary>
    public const int ProgramNumberFieldNumber = 6;
    private uint programNumber_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    public uint ProgramNumber {
      get { return programNumber_; }
      set {
        programNumber_ = value;
      }
    }

    /// <summary>Field number for the "handshake" field.</summary>
    public const int HandshakeFieldNumber = 7;
    private uint handshake_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    public uint Handshake {
      get { return handshake_; }
      set {
        handshake_ = value;
      }
    }

    /// <summary>Field number for the "deviceValuesInactive" field.</summary>
    public const int DeviceValuesInactiveFieldNumber = 8;
    private uint deviceValuesInactive_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    public uint DeviceValuesInactive {
      get { return deviceValuesInactive_; }
      set {
        deviceValuesInactive_ = value;
      }
    }

    /// <summary>Field number for the "ptState" field.</summary>
    public const int PtStateFieldNumber = 9;
    private uint ptState_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    public uint PtState {
      get { return ptState_; }
      set {
        ptState_ = value;
      }
    }

    /// <summary>Field number for the "itState" field.</summary>
    public const int ItStateFieldNumber = 10;
    private uint itState_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    public uint ItState {
      get { return itState_; }
      set {
        itState_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public override bool Equals(object other) {
      return Equals(other as Sim2Ta);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public bool Equals(Sim2Ta other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Repeated fields are compared element by element in order, so two messages holding the same
      // detectors in a different order are not equal.
      if(!detectors_.Equals(other.detectors_)) return false;
      if(!ptTelegrams_.Equals(other.ptTelegrams_)) return false;
      if(!piStates_.Equals(other.piStates_)) return false;
      if (CycleTime != other.CycleTime) return false;
      if (Tx != other.Tx) return false;
      if (ProgramNumber != other.ProgramNumber) return false;
      if (Handshake != other.Handshake) return false;
      if (DeviceValuesInactive != other.DeviceValuesInactive) return false;
      if (PtState != other.PtState) return false;
      if (ItState != other.ItState) return false;
      // The static object.Equals returns true when both sets are null, so two messages that never
      // saw unknown tags still compare equal here.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public override int GetHashCode() {
      // Fields are combined with XOR starting from 1. Zero scalars are skipped, so an unset field
      // and one set to 0 give the same hash, which keeps the hash consistent with Equals.
      int hash = 1;
      hash ^= detectors_.GetHashCode();
      hash ^= ptTelegrams_.GetHashCode();
      hash ^= piStates_.GetHashCode();
      if (CycleTime != 0) hash ^= CycleTime.GetHashCode();
      if (Tx != 0) hash ^= Tx.GetHashCode();
      if (ProgramNumber != 0) hash ^= ProgramNumber.GetHashCode();
      if (Handshake != 0) hash ^= Handshake.GetHashCode();
      if (DeviceValuesInactive != 0) hash ^= DeviceValuesInactive.GetHashCode();
      if (PtState != 0) hash ^= PtState.GetHashCode();
      if (ItState != 0) hash ^= ItState.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public void WriteTo(pb::CodedOutputStream output) {
      // Fields are written in ascending field-number order: the three repeated fields first, then
      // the scalars. An empty repeated field writes nothing.
      detectors_.WriteTo(output, _repeated_detectors_codec);
      ptTelegrams_.WriteTo(output, _repeated_ptTelegrams_codec);
      piStates_.WriteTo(output, _repeated_piStates_codec);
      // Each scalar is written only when nonzero. Its one-byte tag is (field number << 3) | 0 for
      // a varint, for example (4 << 3) | 0 = 32 for CycleTime.
      if (CycleTime != 0) {
        output.WriteRawTag(32);
        output.WriteUInt32(CycleTime);
      }
      if (Tx != 0) {
        output.WriteRawTag(40);
        output.WriteUInt32(Tx);
      }
      if (ProgramNumber != 0) {
        output.WriteRawTag(48);
        output.WriteUInt32(ProgramNumber);
      }
      if (Handshake != 0) {
        output.WriteRawTag(56);
        output.WriteUInt32(Handshake);
      }
      if (DeviceValuesInactive != 0) {
        output.WriteRawTag(64);
        output.WriteUInt32(DeviceValuesInactive);
      }
      if (PtState != 0) {
        output.WriteRawTag(72);
        output.WriteUInt32(PtState);
      }
      if (ItState != 0) {
        output.WriteRawTag(80);
        output.WriteUInt32(ItState);
      }
      // Unknown fields go last, reproducing bytes that were read but not understood.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public int CalculateSize() {
      // Must add up exactly the bytes that WriteTo emits, because callers size their buffers from
      // this total.
      int size = 0;
      size += detectors_.CalculateSize(_repeated_detectors_codec);
      size += ptTelegrams_.CalculateSize(_repeated_ptTelegrams_codec);
      size += piStates_.CalculateSize(_repeated_piStates_codec);
      if (CycleTime != 0) {
        // Each present scalar costs one tag byte plus its varint length, which is 1 to 5 bytes for
        // a uint. For example, CycleTime = 300 needs a 2-byte varint (128 ≤ 300 < 16384), so it
        // adds 1 + 2 = 3.
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(CycleTime);
      }
      if (Tx != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Tx);
      }
      if (ProgramNumber != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(ProgramNumber);
      }
      if (Handshake != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Handshake);
      }
      if (DeviceValuesInactive != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(DeviceValuesInactive);
      }
      if (PtState != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(PtState);
      }
      if (ItState != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(ItState);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public void MergeFrom(Sim2Ta other) {
      // Merging from null does nothing.
      if (other == null) {
        return;
      }
      // Repeated fields are appended, not replaced: merging a message with 2 detectors into one
      // with 3 leaves 5.
      detectors_.Add(other.detectors_);
      ptTelegrams_.Add(other.ptTelegrams_);
      piStates_.Add(other.piStates_);
      // A scalar is copied only when the source value is nonzero, so merging cannot reset a field
      // to 0. If this.Tx is 5 and other.Tx is 0, Tx stays 5.
      if (other.CycleTime != 0) {
        CycleTime = other.CycleTime;
      }
      if (other.Tx != 0) {
        Tx = other.Tx;
      }
      if (other.ProgramNumber != 0) {
        ProgramNumber = other.ProgramNumber;
      }
      if (other.Handshake != 0) {
        Handshake = other.Handshake;
      }
      if (other.DeviceValuesInactive != 0) {
        DeviceValuesInactive = other.DeviceValuesInactive;
      }
      if (other.PtState != 0) {
        PtState = other.PtState;
      }
      if (other.ItState != 0) {
        ItState = other.ItState;
      }
      // Unknown fields from both messages are combined rather than one replacing the other.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of input, which ends the loop; each loop pass consumes one
      // complete field.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Any tag not listed below, including a known field number with an unexpected wire
            // type, is stored as an unknown field instead of causing an error.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 10: {
            detectors_.AddEntriesFrom(input, _repeated_detectors_codec);
            break;
          }
          case 18: {
            ptTelegrams_.AddEntriesFrom(input, _repeated_ptTelegrams_codec);
            break;
          }
          // 26 is the packed form and 24 is a single unpacked varint, (3 << 3) | 0. Both add to
          // the same list, so a stream mixing the two forms still fills piStates.
          case 26:
          case 24: {
            piStates_.AddEntriesFrom(input, _repeated_piStates_codec);
            break;
          }
          case 32: {
            // If a scalar tag appears more than once, each read overwrites the previous one, so
            // the last occurrence wins.
            CycleTime = input.ReadUInt32();
            break;
          }
          case 40: {
            Tx = input.ReadUInt32();
            break;
          }
          case 48: {
            ProgramNumber = input.ReadUInt32();
            break;
          }
          case 56: {
            Handshake = input.ReadUInt32();
            break;
          }
          case 64: {
            DeviceValuesInactive = input.ReadUInt32();
            break;
          }
          case 72: {
            PtState = input.ReadUInt32();
            break;
          }
          case 80: {
            ItState = input.ReadUInt32();
            break;
          }
        }
      }
    }
  }

  /// <summary>
  /// A message with two scalar uints, color (field 1) and id (field 6). Field numbers 2 to 5 are
  /// not used here, so any such tags read from the wire end up in _unknownFields.
  /// </summary>
  public sealed class Signalgroup : pb::IMessage<Signalgroup>
      , pb::IMessage {
    private static readonly pb::MessageParser<Signalgroup> _parser = new pb::MessageParser<Signalgroup>(() => new Signalgroup());
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCode]
    public static pb::MessageParser<Signalgroup> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public static pbr::MessageDescriptor Descriptor {
      // The descriptor index, 3, must match this message's position in the reflection descriptor.
      get { return global::TrafficActuation.Protobuf.TrafficActuationReflection.Descriptor.MessageTypes[3]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public Signalgroup() {
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public Signalgroup(Signalgroup other) : this() {
      color_ = other.color_;
      id_ = other.id_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public Signalgroup Clone() {
      return new Signalgroup(this);
    }

    /// <summary>Field number for the "color" field.</summary>
    public const int ColorFieldNumber = 1;
    private uint color_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    public uint Color {
      get { return color_; }
      set {
        color_ = value;
      }
    }

    /// <summary>Field number for the "id" field.</summary>
    public const int IdFieldNumber = 6;
    private uint id_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    public uint Id {
      get { return id_; }
      set {
        id_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public override bool Equals(object other) {
      return Equals(other as Signalgroup);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public bool Equals(Signalgroup other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Scalars are compared by value, then unknown fields, so equal Color and Id alone are not
      // enough when the unknown bytes differ.
      if (Color != other.Color) return false;
      if (Id != other.Id) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public override int GetHashCode() {
      int hash = 1;
      if (Color != 0) hash ^= Color.GetHashCode();
      if (Id != 0) hash ^= Id.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Color != 0) {
        // Tag 8 is (1 << 3) | 0: field 1 as a varint.
        output.WriteRawTag(8);
        output.WriteUInt32(Color);
      }
      if (Id != 0) {
        // Tag 48 is (6 << 3) | 0, following from Id's field number 6 rather than from its position
        // as the second field.
        output.WriteRawTag(48);
        output.WriteUInt32(Id);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public int CalculateSize() {
      int size = 0;
      if (Color != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Color);
      }
      if (Id != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Id);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public void MergeFrom(Signalgroup other) {
      if (other == null) {
        return;
      }
      // As in Sim2Ta, only nonzero source values overwrite, so a zero Color or Id in other leaves
      // the current value in place.
      if (other.Color != 0) {
        Color = other.Color;
      }
      if (other.Id != 0) {
        Id = other.Id;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          // Read tags must match the tags written by WriteTo (8 and 48) so that a write followed
          // by a parse gives back an equal message.
          case 8: {
            Color = input.ReadUInt32();
            break;
          }
          case 48: {
            Id = input.ReadUInt32();
            break;
          }
        }
      }
    }
  }

  /// <summary>
  /// A message with three scalar uints numbered 1 to 3: type, number and value. All three follow
  /// the zero-means-absent rule, so a DeviceValue with every field 0 serialises to zero bytes.
  /// </summary>
  public sealed class DeviceValue : pb::IMessage<DeviceValue>
      , pb::IMessage {
    private static readonly pb::MessageParser<DeviceValue> _parser = new pb::MessageParser<DeviceValue>(() => new DeviceValue());
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCode]
    public static pb::MessageParser<DeviceValue> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public static pbr::MessageDescriptor Descriptor {
      // The descriptor index, 4, must match this message's position in the reflection descriptor.
      get { return global::TrafficActuation.Protobuf.TrafficActuationReflection.Descriptor.MessageTypes[4]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public DeviceValue() {
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public DeviceValue(DeviceValue other) : this() {
      type_ = other.type_;
      number_ = other.number_;
      value_ = other.value_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public DeviceValue Clone() {
      return new DeviceValue(this);
    }

    /// <summary>Field number for the "type" field.</summary>
    public const int TypeFieldNumber = 1;
    private uint type_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    public uint Type {
      get { return type_; }
      set {
        type_ = value;
      }
    }

    /// <summary>Field number for the "number" field.</summary>
    public const int NumberFieldNumber = 2;
    private uint number_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    public uint Number {
      get { return number_; }
      set {
        number_ = value;
      }
    }

    /// <summary>Field number for the "value" field.</summary>
    public const int ValueFieldNumber = 3;
    private uint value_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    public uint Value {
      get { return value_; }
      set {
        value_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public override bool Equals(object other) {
      return Equals(other as DeviceValue);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public bool Equals(DeviceValue other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Type != other.Type) return false;
      if (Number != other.Number) return false;
      if (Value != other.Value) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public override int GetHashCode() {
      int hash = 1;
      if (Type != 0) hash ^= Type.GetHashCode();
      if (Number != 0) hash ^= Number.GetHashCode();
      if (Value != 0) hash ^= Value.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Type != 0) {
        // Tags 8, 16 and 24 are fields 1, 2 and 3 shifted left by 3, each with varint wire type 0.
        output.WriteRawTag(8);
        output.WriteUInt32(Type);
      }
      if (Number != 0) {
        output.WriteRawTag(16);
        output.WriteUInt32(Number);
      }
      if (Value != 0) {
        output.WriteRawTag(24);
        output.WriteUInt32(Value);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public int CalculateSize() {
      int size = 0;
      // With Type = 1, Number = 0 and Value = 200 the total is (1 + 1) + 0 + (1 + 2) = 5 bytes,
      // since 200 needs two varint bytes.
      if (Type != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Type);
      }
      if (Number != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Number);
      }
      if (Value != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Value);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public void MergeFrom(DeviceValue other) {
      if (other == null) {
        return;
      }
      // Only nonzero source values overwrite; unknown fields are combined.
      if (other.Type != 0) {
        Type = other.Type;
      }
      if (other.Number != 0) {
        Number = other.Number;
      }
      if (other.Value != 0) {
        Value = other.Value;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          // Each case mirrors a tag written in WriteTo; a repeated tag overwrites the earlier
          // value.
          case 8: {
            Type = input.ReadUInt32();
            break;
          }
          case 16: {
            Number = input.ReadUInt32();
            break;
          }
          case 24: {
            Value = input.ReadUInt32();
            break;
          }
        }
      }
    }
  }

  #endregion

}

#endregion Designer generated code
