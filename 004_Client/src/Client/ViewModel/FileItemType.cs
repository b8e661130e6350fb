using NLog;

namespace Client.ViewModel
{
    /// <summary>
    /// A file item type that indicates whether it is a source file, a compiled source file, or an unknow type.
    /// </summary>
    enum FileItemType
    {
        /// <summary>
        /// Unknown is first, so it is the value of an unset field.
        /// </summary>
        Unknown,
        SourceFile,
        CompiledSourceFile,
        SharedFile
    }
}
