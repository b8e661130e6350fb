using System;
using System.Collections.Generic;
using System.Linq;
using ICSharpCode.AvalonEdit.CodeCompletion;
using RalroTia.ViewModel.Base;

namespace RalroTia.Autocomplete
{
    /// <summary>
    /// One entry of the editor's autocompletion list: a function of the functions palette
    /// </summary>
    public class FunctionCompletionData : ICompletionData
    {
        /// <summary>
        /// Document offset where the word being completed starts
        /// </summary>
        public static int LastAutocompleteCaretOffset { get; set; }

        public FunctionCompletionData(WT_FunctionBase function)
        {
            Text = function.Autocomplete;
            Content = function.Title;
        }

        public string Text { get; private set; }

        public object Content { get; private set; }

        /// <summary>
        /// The functions whose name starts with <code>input</code> (case ignored), each name once
        /// </summary>
        public static List<FunctionCompletionData> GenerateAutocompleteData(List<WT_FunctionBase> functions, string input)
        {
            var result = new List<FunctionCompletionData>();
            if (functions == null || string.IsNullOrEmpty(input))
            {
                return result;
            }

            foreach (var function in functions.Where(f => f.Autocomplete.StartsWith(input, StringComparison.OrdinalIgnoreCase)))
            {
                if (!result.Any(d => d.Text == function.Autocomplete))
                {
                    result.Add(new FunctionCompletionData(function));
                }
            }
            return result;
        }
    }
}
