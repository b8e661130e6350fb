using System;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using RalroTia.ViewModel;
using RalroTia.ViewModel.Dialogs.Capture;
using RalroTia.ViewModel.Dialogs.Wizards;
using Xunit;
using ClickImage = RalroTia.ViewModel.Dialogs.Click.Image;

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

            // the end string is looked for after the start string
            filter.CapturedData = "Paid: 5 EUR. Total: 42 EUR";
            // The " EUR" inside "Paid: 5 EUR" comes before "Total: " and is skipped.
            Assert.Equal("Total: 42 EUR", filter.FilterCapturedData());

            filter.First = "missing";
            // A start marker that is not found gives an empty string.
            Assert.Equal("", filter.FilterCapturedData());
        }

        // Extract Between wizard (its constructor opens the dialog, so the test takes the object without it)
        [Fact]
        public void ExtractBetweenWizard_ExtractsAfterTheStart_AndKeepsTheTextWhenAMarkerIsMissing() {
            // GetUninitializedObject runs neither the constructor nor the field initialisers, so
            // every value FilterCapturedData reads has to be set here.
            var wizard = (ExtractBetween)RuntimeHelpers.GetUninitializedObject(typeof(ExtractBetween));
            wizard.SourceString = "Paid: 5 EUR. Total: 42 EUR";
            wizard.IncludingStart = wizard.IncludingEnd = true; // the dialog's defaults
            wizard.First = "Total: ";
            wizard.Last = " EUR";
            Assert.Equal("Total: 42 EUR", wizard.FilterCapturedData());

            wizard.Last = "missing";
            // When the end marker is missing, the text runs from the start marker to the end of
            // the source.
            Assert.Equal("Total: 42 EUR", wizard.FilterCapturedData());

            wizard.First = "missing";
            wizard.IncludingStart = false;
            // When the start marker is missing, the whole source comes back, unlike
            // FilterTextViewModel, which gives "" (see the capture wizard test).
            Assert.Equal("Paid: 5 EUR. Total: 42 EUR", wizard.FilterCapturedData());
        }

        // Click-on-image dialog, Define Area used twice: once the area has arrived the dialog is no longer on the static broker
        [Fact]
        public void ClickImageDialog_DefineArea_LeavesTheBrokerOnceTheAreaArrived() {
            var dialog = (ClickImage)RuntimeHelpers.GetUninitializedObject(typeof(ClickImage));
            dialog.DefineAreaCommand.Execute(null);
            dialog.DefineAreaCommand.Execute(null);
            // The event's backing field is private and can only be read by reflection; it is null
            // once no handler is left, hence the empty array fallback.
            var handlers = (Delegate)typeof(CLI.NativeBroker).GetField("SendDefineAreaEvent", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(Workspace.s_broker);
            Assert.DoesNotContain(dialog, handlers?.GetInvocationList().Select(h => h.Target) ?? new object[0]);
        }

        // Send Email wizard: a quote typed into an address goes into its literal as Chr$(34) (OnPaste closes the dialog, so
        // the test takes the carbon copy argument)
        [Fact]
        public void SendEmailWizard_WritesAQuoteInAnAddressAsChr34() {
            var wizard = (SendEmail)RuntimeHelpers.GetUninitializedObject(typeof(SendEmail));
            wizard.CarbonCopy = "\"Boss\" <b@x.com>";
            var carbonCopy = typeof(SendEmail).GetMethod("getOptCarbonCopy", BindingFlags.NonPublic | BindingFlags.Instance);
            // Each quote splits the literal, so "\"Boss\"" becomes ""+Chr$(34)+"Boss"+Chr$(34)+.
            // The leading comma joins it as a further argument.
            Assert.Equal(",\"\"+Chr$(34)+\"Boss\"+Chr$(34)+\" <b@x.com>\"", carbonCopy.Invoke(wizard, null));
        }
    }
}
