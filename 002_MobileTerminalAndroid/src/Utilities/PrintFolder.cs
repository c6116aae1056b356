namespace Mobile.Terminal.Android.Utilities
{
    /// <summary>
    /// The names are sent to the server as the folder of the job list.
    /// </summary>
    public enum PrintFolder
    {
        Waiting,
        Printed,
        Favorite
    }
}
