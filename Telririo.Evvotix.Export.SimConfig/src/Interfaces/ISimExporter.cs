/*
 * Exporter contract with a settable file name and Write taking a directory.
 */
namespace Telririo.Evvotix.Export.SimConfig.Interfaces
{
    public interface ISimExporter
    {
        string ExportFileName { get; set; }

        void Write(string directory);
    }
}
