namespace RalroTia.ViewModel
{
    /// <summary>
    /// Declaration of two methods, that are used in <c>WorkSpaceViewModel.cs</c>.
    /// </summary>
    internal interface IWorkspace
    {
        /// <summary>
        /// Declaration of the method "OnCloseFile" in the <c>WorkSpaceViewModel.cs</c>.
        /// </summary>
        /// <param name="fileToClose"> The ViewModel of the file to close.</param>
        void OnCloseFile(FileViewModel fileToClose);

        /// <summary>
        /// Declaration of the method "Save" in the <c>WorkSpaceViewModel.cs</c>.
        /// </summary>
        /// <param name="fileToSave">The ViewModel of the file to save.</param>
        /// <param name="saveAsFlag">Flag that indicates weather "save as" should be open to save or not.</param>
        void Save(FileViewModel fileToSave, bool saveAsFlag = false);
    }
}
