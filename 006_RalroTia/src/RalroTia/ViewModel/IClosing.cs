namespace RalroTia.ViewModel
{
    /// <summary>
    /// Declaration of "OnClosing" method, which check if the document can be closed.
    /// </summary>
    public interface IClosing
    {
        /// <summary>
        /// Checks whether the document can be closed or not ;"true" if the document can be closed, "false" otherwise. 
        /// </summary>
        bool OnClosing();
    }
}
