/*
 * Cuts a piece out of captured text between an optional start marker and an optional end marker.
 * Beginning and End, both true by default, mean "from the very start" and "to the very end", and
 * make the matching marker ignored. IncludingStart and IncludingEnd decide whether the markers
 * themselves are kept. The wizard calls FilterCapturedData directly, and the command stores its
 * result in FilteredCapturedData.
 */
using System;
using System.Windows.Input;
using RalroTia.Command;

namespace RalroTia.ViewModel.Dialogs.Capture
{
	public class FilterTextViewModel : Base.ViewModelBase
	{
		private string capturedData;
		public string CapturedData
		{
			get { return capturedData; }
			set { capturedData = value; RaisePropertyChanged("CapturedData"); }
		}
		public bool IncludingStart { get; set; }
		public bool IncludingEnd { get; set; }

		private bool beginning;
		public bool Beginning
		{
			get { return beginning; }
			set { beginning = value; RaisePropertyChanged("Beginning"); }
		}
		private bool end;
		public bool End
		{
			get { return end; }
			set { end = value; RaisePropertyChanged("End"); }
		}

		public string First { get; set; }
		public string Last { get; set; }

		private string filteredCapturedData;
		public string FilteredCapturedData
		{
			get { return filteredCapturedData; }
			set { filteredCapturedData = value; RaisePropertyChanged("FilteredCapturedData"); }
		}

		public ICommand ShowExtractedDataCommand
		{
			get { return CommandFactory.GetCommand(OnShowExtractedData); }
		}

		private void OnShowExtractedData(object parameter)
		{
			FilteredCapturedData = FilterCapturedData();
		}

		/// <summary>
		/// Example: "a[b]c" with First "[" and Last "]" gives start 1 and searchFrom 2, then start
		/// 2 when excluded and end 3, so the result is "b"; with both included start stays 1 and
		/// end becomes 4, giving "[b]". CapturedData must be non-null, since its Length is always
		/// read.
		/// </summary>
		public string FilterCapturedData()
		{
			int start = 0;
			int searchFrom = 0; // the end is looked for after the start string
			if (!Beginning)
			{
				if (!string.IsNullOrEmpty(First))
				{
					start = CapturedData.IndexOf(First);
					// A start marker that is missing yields an empty result rather than the whole
					// text.
					if (start == -1)
					{
						FilteredCapturedData = "";
						return "";
					}
					searchFrom = start + First.Length;
					if (!IncludingStart)
						start += First.Length;
				}
			}
			int end = CapturedData.Length;
			if (!End)
			{
				if (!string.IsNullOrEmpty(Last))
				{
					end = CapturedData.IndexOf(Last, searchFrom);
					if (end == -1)
					{
						FilteredCapturedData = "";
						return "";
					}
					if (IncludingEnd)
						end += Last.Length;
				}

			}

			// Equal positions occur when the end marker directly follows the start marker and both
			// are excluded, as in "a[]c"; that case returns an empty string.
			if (start >= end)
			{
				FilteredCapturedData = "";
				return "";
			}

			return CapturedData.Substring(start, end - start);
		}

		public FilterTextViewModel()
		{
			Beginning = true;
			End = true;
		}
	}
}
