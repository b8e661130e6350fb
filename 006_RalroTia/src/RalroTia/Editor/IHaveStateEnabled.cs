namespace RalroTia.Editor
{
    /// <summary>
    /// Provides read-/writ-access to IsEnabled
    /// </summary>
    public interface IHaveStateEnabled
    {
        /// <summary>
        /// Gets or the sets the "IsEnabled" status of the object implements the "Ihaveenabled" interface.
        /// </summary>
        bool IsEnabled { get; set; }

    }
}
