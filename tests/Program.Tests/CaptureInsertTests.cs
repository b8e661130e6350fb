using RalroTia.ViewModel.Dialogs.Capture;
using Xunit;

namespace Program.Tests {
    public class CaptureInsertTests {
        // Capture wizard, text source: the First/Last filter that FilterText shows and that WizardViewModel.OnNext
        // hands to SelectTextOutput as the extracted text.
        [Fact]
        public void CaptureWizard_FilterTextExtractsBetweenFirstAndLast() {
            var filter = new FilterTextViewModel { CapturedData = "Total: 42 EUR (paid)" };
            Assert.Equal("Total: 42 EUR (paid)", filter.FilterCapturedData());

            filter.Beginning = false;
            filter.First = "Total: ";
            filter.End = false;
            filter.Last = " EUR";
            Assert.Equal("42", filter.FilterCapturedData());

            filter.IncludingStart = true;
            filter.IncludingEnd = true;
            Assert.Equal("Total: 42 EUR", filter.FilterCapturedData());

            filter.First = "missing";
            Assert.Equal("", filter.FilterCapturedData());
        }
    }
}
