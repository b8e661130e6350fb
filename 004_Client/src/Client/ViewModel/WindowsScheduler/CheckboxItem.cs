namespace Client.ViewModel.WindowsScheduler
{
    /// <summary>
    /// A text with a check box, as the task window lists days, months and weeks
    /// </summary>
    public class CheckboxItem
    {
        public string Text { get; set; }
        public bool IsChecked { get; set; }
    }
}
