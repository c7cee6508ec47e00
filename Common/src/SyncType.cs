namespace Common
{
    /// <summary>
    /// Online exchanges the data with the web service and then saves it locally; Local only saves
    /// and loads the local files.
    /// </summary>
    public enum SyncType
    {
        Online,
        Local,
    }
}
