namespace Telririo.Evvotix.Tools.Export.Wizard.Model
{
    /// <summary>
    /// File-existence check that the start uses for its inputs.
    /// </summary>
    public interface IFileWrapper
    {
        bool Exists(string path);
    }
}
