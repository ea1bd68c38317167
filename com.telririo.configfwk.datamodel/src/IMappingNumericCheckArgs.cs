namespace com.telririo.configfwk.datamodel
{
  /// <summary>
  /// stream container for check messages
  /// </summary>
  public interface IMappingNumericCheckArgs : IMappingCheckArgs
  {
    /// <summary>
    /// system takt in msec (eg 2000 msec = 2 sec)
    /// </summary>
    int SystemTakt { get; set; }
  }
}
