/*
 * Defines the JSON output shape: a list of SimApValue descriptions with ranges, index bounds, byte
 * size and category, plus default graphical and protocol view configurations that name values and
 * their instances.
 */
using System.Collections.Generic;

namespace Telririo.Evvotix.Export.SimConfig.ApValues.Output
{
  public class SimApValues
  {
    /// <summary>
    /// ApValues starts as an empty list. The two default view lists stay null until they are
    /// assigned.
    /// </summary>
    public List<SimApValue> ApValues { get; set; } = new();
    public List<SimApValueConfig> DefaultConfigGraphicalView { get; set; }
    public List<SimApValueConfig> DefaultConfigProtocolView { get; set; }
  }

  public class SimApValue
  {
    public int Id { get; set; }
    public string Name { get; set; }
    public string Longname { get; set; }
    public string LongnameEn { get; set; }
    public string Description { get; set; }
    public int MinValue { get; set; }
    public int MaxValue { get; set; }
    public int MinIndex { get; set; }
    public int MaxIndex { get; set; }
    public string Instances { get; set; }
    public int ByteCount { get; set; }
    public string Category { get; set; }
    public bool GraphicalView { get; set; }
  }

  public class SimApValueConfig
  {
    public string Name { get; set; }
    public string Instances { get; set; }
  }
}
