namespace CaltaTor.TorroVio.CodeGenerator.Devices.DeviceRL78G1F
{
    /// <summary>
    /// A macro that records which of its sub-macros holds each event source, so that one source
    /// is linked by one row only. A null owner releases the source.
    /// </summary>
    public interface IMutexSourceContainer
    {
        void SetSourceMutex(string source, object inuse);

        object GetSourceMutex(string source);
    }
}
