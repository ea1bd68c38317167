#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace AlveZa {

  /// <summary>Holder for reflection information generated from AlveZa.proto</summary>
  public static class AlveZaReflection {

    #region Descriptor
    /// <summary>File descriptor for AlveZa.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Never null once returned: the runtime runs the static constructor before this getter's
      // first use, and if that constructor threw, every access raises TypeInitializationException
      // instead.
      get { return descriptor; }
    }
    /// <summary>
    /// Written only by the static constructor and shared by every caller for the life of the
    /// process; nothing in this class rebuilds or replaces it.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// The runtime runs this once and blocks other threads until it finishes, so building the
    /// descriptor needs no locking. Each type-info entry pairs a CLR type with its Parser and its
    /// property names. The reflection layer resolves each listed name as a C# property, so renaming
    /// a property means changing its name here too. In each entry the last two nulls mean no nested
    /// enums or nested message types, and a null just before them means the message has no oneof.
    /// </summary>
    static AlveZaReflection() {
      // The pieces are joined into one base64 text and decoded into the serialized descriptor that
      // FromGeneratedCode parses. A malformed string makes FromBase64String throw FormatException,
      // which leaves the whole class unusable. The type table below must list the same enums and
      // messages in the same order as these bytes, so the text and the table can only change
      // together.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChVTaXRyYWZmaWNPZmZpY2UucHJvdG8SD1NpdHJhZmZpY09mZmljZSLCAQoR",
            "QU5QdWJsaWNUcmFuc3BvcnQSHAoUcmVwb3J0aW5nUG9pbnROdW1iZXIYASAB",
            "KA0SEgoKbGluZU51bWJlchgCIAEoDRIVCg1iZWFyaW5nTnVtYmVyGAMgASgN",
            "EhMKC3JvdXRlTnVtYmVyGAQgASgNEhAKCHByaW9yaXR5GAUgASgNEg4KBmxl",
            "bmd0aBgGIAEoDRIRCglkaXJlY3Rpb24YByABKA0SGgoSdGltZVRhYmxlU2l0",
            "dWF0aW9uGAggASgFIjAKD0FORGV0ZWN0b3JWYWx1ZRIMCgR0aW1lGAEgASgN",
            "Eg8KB3ByZXNlbnQYAiABKAgiSgoKQU5EZXRlY3RvchIKCgJpZBgBIAEoBRIw",
            "CgZ2YWx1ZXMYAiADKAsyIC5TaXRyYWZmaWNPZmZpY2UuQU5EZXRlY3RvclZh",
            "bHVlIkUKGFBhcnRpYWxJbnRlcnNlY3Rpb25TdGF0ZRIdChVwYXJ0aWFsSW50",
            "ZXJzZWN0aW9uTnIYASABKA0SCgoCb24YAiABKAgiyAEKEUFOQ29udHJvbGxl",
            "clN0YXRlEgoKAk9uGAEgASgIEhUKDXNpZ25hbFByb2dyYW0YAiABKA0SFgoO",
            "bW9kaWZpY2F0aW9uSXYYAyABKAgSFgoObW9maWZpY2F0aW9uUHQYBCABKAgS",
            "SwoYcGFydGlhbEludGVyc2VjdGlvblN0YXRlGAUgAygLMikuU2l0cmFmZmlj",
            "T2ZmaWNlLlBhcnRpYWxJbnRlcnNlY3Rpb25TdGF0ZRITCgtDZW50cmFsTW9k",
            "ZRgGIAEoCCK6AQoMQU5Db250cm9sbGVyEgoKAmlkGAEgASgFEi4KCWRldGVj",
            "dG9ycxgCIAMoCzIbLlNpdHJhZmZpY09mZmljZS5BTkRldGVjdG9yEjsKD3B1",
            "YmxpY1RyYW5zcG9ydBgDIAMoCzIiLlNpdHJhZmZpY09mZmljZS5BTlB1Ymxp",
            "Y1RyYW5zcG9ydBIxCgVzdGF0ZRgEIAEoCzIiLlNpdHJhZmZpY09mZmljZS5B",
            "TkNvbnRyb2xsZXJTdGF0ZSJJCgZBTkRhdGESDAoEdGltZRgBIAEoBBIxCgpj",
            "b250cm9sbGVyGAIgAygLMh0uU2l0cmFmZmljT2ZmaWNlLkFOQ29udHJvbGxl",
            "ciKOAQoSQU5Db25maWdDb250cm9sbGVyEgoKAmlkGAEgASgFEhsKE2NvbmZp",
            "Z3VyYXRpb25Gb2xkZXIYAiABKAkSMQoFc3RhdGUYBCABKAsyIi5TaXRyYWZm",
            "aWNPZmZpY2UuQU5Db250cm9sbGVyU3RhdGUSHAoUcmVkdWNlZENvbW11bmlj",
            "YXRpb24YBSABKAgiaQoIQU5Db25maWcSDAoEdGltZRgBIAEoBBI3Cgpjb250",
            "cm9sbGVyGAIgAygLMiMuU2l0cmFmZmljT2ZmaWNlLkFOQ29uZmlnQ29udHJv",
            "bGxlchIWCg5zaW11bGF0aW9uU3RlcBgDIAEoDSIaCgVBTkVuZBIRCgljYW5j",
            "ZWxsZWQYASABKAgikQEKCUFOTWVzc2FnZRIrCgZjb25maWcYASABKAsyGS5T",
            "aXRyYWZmaWNPZmZpY2UuQU5Db25maWdIABInCgRkYXRhGAIgASgLMhcuU2l0",
            "cmFmZmljT2ZmaWNlLkFORGF0YUgAEicKBWVuZGVkGAMgASgLMhYuU2l0cmFm",
            "ZmljT2ZmaWNlLkFORW5kSABCBQoDbXNnIkgKDlNpdHJhZmZpY1N0YWdlEgoK",
            "AmlkGAEgASgFEioKBXN0YXRlGAIgASgOMhsuU2l0cmFmZmljT2ZmaWNlLlN0",
            "YWdlU3RhdGUilAEKDlNpdHJhZmZpY0ZyYW1lEgoKAmlkGAEgASgFEhAKCElz",
            "QWN0aXZlGAIgASgIEhYKDkl2RGVtYW5kQWN0aXZlGAMgASgIEhkKEUl2RXh0",
            "ZW5zaW9uQWN0aXZlGAQgASgIEhYKDlB0RGVtYW5kQWN0aXZlGAUgASgIEhkK",
            "EVB0RXh0ZW5zaW9uQWN0aXZlGAYgASgIIkYKDVNpdHJhZmZpY1BvcnQSCgoC",
            "aWQYASABKAUSKQoFc3RhdGUYAiABKA4yGi5TaXRyYWZmaWNPZmZpY2UuUG9y",
            "dFN0YXRlIk8KFFNpdHJhZmZpY1NpZ25hbEdyb3VwEgoKAmlkGAEgASgFEisK",
            "BXN0YXRlGAIgASgOMhwuU2l0cmFmZmljT2ZmaWNlLlNpZ25hbENvbG9yIkkK",
            "GFRyYWZmaWNBY3R1YXRpb25WYXJpYWJsZRIMCgRjb2RlGAEgASgFEhAKCGlu",
            "c3RhbmNlGAIgASgFEg0KBXZhbHVlGAMgASgFIukCChVTaXRyYWZmaWNJbnRl",
            "cnNlY3Rpb24SCgoCaWQYASABKAUSDQoFY3ljbGUYAiABKA0SGAoQc2Vjb25k",
            "SW5UaGVDeWNsZRgDIAEoDRIPCgdwcm9ncmFtGAQgASgNEjsKDHNpZ25hbEdy",
            "b3VwcxgFIAMoCzIlLlNpdHJhZmZpY09mZmljZS5TaXRyYWZmaWNTaWduYWxH",
            "cm91cBI8Cgl2YXJpYWJsZXMYBiADKAsyKS5TaXRyYWZmaWNPZmZpY2UuVHJh",
            "ZmZpY0FjdHVhdGlvblZhcmlhYmxlEi8KBnN0YWdlcxgHIAMoCzIfLlNpdHJh",
            "ZmZpY09mZmljZS5TaXRyYWZmaWNTdGFnZRIvCgZmcmFtZXMYCCADKAsyHy5T",
            "aXRyYWZmaWNPZmZpY2UuU2l0cmFmZmljRnJhbWUSLQoFcG9ydHMYCSADKAsy",
            "Hi5TaXRyYWZmaWNPZmZpY2UuU2l0cmFmZmljUG9ydCJNCg1TaXRyYWZmaWNE",
            "YXRhEjwKDGludGVyc2VjdGlvbhgBIAMoCzImLlNpdHJhZmZpY09mZmljZS5T",
            "aXRyYWZmaWNJbnRlcnNlY3Rpb24iHQoMU2l0cmFmZmljRW5kEg0KBUVycm9y",
            "GAEgASgIInkKEFNpdHJhZmZpY01lc3NhZ2USLgoEZGF0YRgBIAEoCzIeLlNp",
            "dHJhZmZpY09mZmljZS5TaXRyYWZmaWNEYXRhSAASLgoFZW5kZWQYAiABKAsy",
            "HS5TaXRyYWZmaWNPZmZpY2UuU2l0cmFmZmljRW5kSABCBQoDbXNnKjgKClN0",
            "YWdlU3RhdGUSDAoIU3RhZ2VPZmYQABILCgdTdGFnZU9uEAESDwoLU3dpdGNo",
            "aW5nVG8QAipWCglQb3J0U3RhdGUSDQoJUG9ydElzT2ZmEAASFQoRUG9ydElz",
            "Rmxhc2hpbmcxSHoQAxIVChFQb3J0SXNGbGFzaGluZzJIehAFEgwKCFBvcnRJ",
            "c09uEA8quAEKC1NpZ25hbENvbG9yEgcKA09mZhAAEgYKAk9uEAESBwoDUmVk",
            "EAISDAoIUmVkQW1iZXIQAxIJCgVHcmVlbhAEEgkKBUFtYmVyEAUSEQoNQW1i",
            "ZXJGbGFzaGluZxAGEg8KC1JlZEZsYXNoaW5nEAcSEQoNR3JlZW5GbGFzaGlu",
            "ZxAIEhUKEUFsdGVybmF0ZUZsYXNoaW5nEAkSDgoKR3JlZW5BbWJlchAKEg0K",
            "CVVuZGVmaW5lZBBjYgZwcm90bzM="));
      // The empty dependency array means this file imports no other descriptors, so every field
      // type resolves within it. Enum types are listed first and messages after, each in the same
      // order as in the descriptor, because entries are matched by position. Each name array gives
      // the property names in field declaration order. ANMessage and TelririoMessage also pass
      // "Msg" as a oneof name, so Config, Data and Ended share one slot: setting one of them
      // clears the others.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(new[] {typeof(global::AlveZa.StageState), typeof(global::AlveZa.PortState), typeof(global::AlveZa.SignalColor), }, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::AlveZa.ANPublicTransport), global::AlveZa.ANPublicTransport.Parser, new[]{ "ReportingPointNumber", "LineNumber", "BearingNumber", "RouteNumber", "Priority", "Length", "Direction", "TimeTableSituation" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::AlveZa.ANDetectorValue), global::AlveZa.ANDetectorValue.Parser, new[]{ "Time", "Present" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::AlveZa.ANDetector), global::AlveZa.ANDetector.Parser, new[]{ "Id", "Values" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::AlveZa.PartialIntersectionState), global::AlveZa.PartialIntersectionState.Parser, new[]{ "PartialIntersectionNr", "On" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::AlveZa.ANControllerState), global::AlveZa.ANControllerState.Parser, new[]{ "On", "SignalProgram", "ModificationIv", "MofificationPt", "PartialIntersectionState", "CentralMode" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::AlveZa.ANController), global::AlveZa.ANController.Parser, new[]{ "Id", "Detectors", "PublicTransport", "State" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::AlveZa.ANData), global::AlveZa.ANData.Parser, new[]{ "Time", "Controller" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::AlveZa.ANConfigController), global::AlveZa.ANConfigController.Parser, new[]{ "Id", "ConfigurationFolder", "State", "ReducedCommunication" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::AlveZa.ANConfig), global::AlveZa.ANConfig.Parser, new[]{ "Time", "Controller", "SimulationStep" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::AlveZa.ANEnd), global::AlveZa.ANEnd.Parser, new[]{ "Cancelled" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::AlveZa.ANMessage), global::AlveZa.ANMessage.Parser, new[]{ "Config", "Data", "Ended" }, new[]{ "Msg" }, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::AlveZa.TelririoStage), global::AlveZa.TelririoStage.Parser, new[]{ "Id", "State" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::AlveZa.TelririoFrame), global::AlveZa.TelririoFrame.Parser, new[]{ "Id", "IsActive", "IvDemandActive", "IvExtensionActive", "PtDemandActive", "PtExtensionActive" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::AlveZa.TelririoPort), global::AlveZa.TelririoPort.Parser, new[]{ "Id", "State" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::AlveZa.TelririoSignalGroup), global::AlveZa.TelririoSignalGroup.Parser, new[]{ "Id", "State" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::AlveZa.TrafficActuationVariable), global::AlveZa.TrafficActuationVariable.Parser, new[]{ "Code", "Instance", "Value" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::AlveZa.TelririoIntersection), global::AlveZa.TelririoIntersection.Parser, new[]{ "Id", "Cycle", "SecondInTheCycle", "Program", "SignalGroups", "Variables", "Stages", "Frames", "Ports" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::AlveZa.TelririoData), global::AlveZa.TelririoData.Parser, new[]{ "Intersection" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::AlveZa.TelririoEnd), global::AlveZa.TelririoEnd.Parser, new[]{ "Error" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::AlveZa.TelririoMessage), global::AlveZa.TelririoMessage.Parser, new[]{ "Data", "Ended" }, new[]{ "Msg" }, null, null)
          }));
    }
    #endregion
  }
}

#endregion Designer generated code
