/*
 * Defines the string-handling entries of the function catalog, each derived from
 * _StringManagement, whose constructor runs before theirs. Every constructor sets a display name,
 * localized description and help link. It then adds RowEditViewModel rows for the inputs, followed
 * by one final return-value row. Across all entries, the return-value row is the only one passing
 * true as the third argument, and the fourth argument is false throughout.
 */
using RalroTia.Properties;
using RalroTia.ViewModel.WT_Functions.Elements;

namespace RalroTia.ViewModel.WT_Functions.Groups.StringManagement
{
    /// <summary>
    /// InStr and InStrRev build identical rows (source string, string to find, integer-variable
    /// result), so they differ only in name, description and help link.
    /// </summary>
    class WT_InStr : _StringManagement
    {
        public WT_InStr()
        {
            Name = "InStr";
            Description = Resources.Functions_InStr_Description;
            _helpLink = Resources.Help_InStr;

            // The source label uses Functions_Global_SourceString here, while Len, Right, RTrim,
            // Trim, UCase and Val use the separate resource Functions_Global_StringSource.
            // Relabeling the source row across the group therefore means editing both resources.
            var rowSourcestring = new RowEditViewModel(Resources.Functions_Global_SourceString, Resources.Functions_Global_String, false, false);
            Rows.Add(rowSourcestring);

            var rowSubStr = new RowEditViewModel(Resources.Functions_Global_StringToFind, Resources.Functions_Global_String, false, false);
            Rows.Add(rowSubStr);

            var rowReturnValue = new RowEditViewModel(Resources.Functions_Global_ReturnValue, Resources.Functions_Global_IntegerVariable, true, false);
            Rows.Add(rowReturnValue);
        }
    }

    class WT_InStrRev : _StringManagement
    {
        public WT_InStrRev()
        {
            Name = "InStrRev";
            Description = Resources.Functions_InStrRev_Description;
            _helpLink = Resources.Help_InStrRev;

            var rowSourcestring = new RowEditViewModel(Resources.Functions_Global_SourceString, Resources.Functions_Global_String, false, false);
            Rows.Add(rowSourcestring);

            var rowSubStr = new RowEditViewModel(Resources.Functions_Global_StringToFind, Resources.Functions_Global_String, false, false);
            Rows.Add(rowSubStr);

            var rowReturnValue = new RowEditViewModel(Resources.Functions_Global_ReturnValue, Resources.Functions_Global_IntegerVariable, true, false);
            Rows.Add(rowReturnValue);
        }
    }

    class WT_LCase : _StringManagement
    {
        public WT_LCase()
        {
            // A trailing $ in the display name matches a string-variable result row. The
            // integer-returning entries (InStr, InStrRev, Len, Val and SplitIntoArray) have no $.
            Name = "LCase$";
            Description = Resources.Functions_LCase_Description;
            _helpLink = Resources.Help_LCaseS;

            var rowSourcestring = new RowEditViewModel(Resources.Functions_Global_SourceString, Resources.Functions_Global_String, false, false);
            Rows.Add(rowSourcestring);

            var rowReturnValue = new RowEditViewModel(Resources.Functions_Global_ReturnValue, Resources.Functions_Global_StringVariable, true, false);
            Rows.Add(rowReturnValue);
        }
    }

    class WT_Left : _StringManagement
    {
        public WT_Left()
        {
            Name = "Left$";
            Description = Resources.Functions_Left_Description;
            _helpLink = Resources.Help_LeftS;

            var rowSourcestring = new RowEditViewModel(Resources.Functions_Global_SourceString, Resources.Functions_Global_String, false, false);
            Rows.Add(rowSourcestring);

            // Left and Right place a required integer character count between the source string
            // and the result row, giving three rows each.
            var rowNume = new RowEditViewModel(Resources.Functions_Global_NumberOfCharacters, Resources.Functions_Global_Integer, false, false);
            Rows.Add(rowNume);

            var rowReturnValue = new RowEditViewModel(Resources.Functions_Global_ReturnValue, Resources.Functions_Global_StringVariable, true, false);
            Rows.Add(rowReturnValue);
        }
    }

    /// <summary>
    /// Len takes only a source string and returns an integer variable, the same two-row shape as
    /// Val.
    /// </summary>
    class WT_Len : _StringManagement
    {
        public WT_Len()
        {
            Name = "Len";
            Description = Resources.Functions_Len_Description;
            _helpLink = Resources.Help_Len;

            var rowSourcestring = new RowEditViewModel(Resources.Functions_Global_StringSource, Resources.Functions_Global_String, false, false);
            Rows.Add(rowSourcestring);

            var rowReturnValue = new RowEditViewModel(Resources.Functions_Global_ReturnValue, Resources.Functions_Global_IntegerVariable, true, false);
            Rows.Add(rowReturnValue);
        }
    }

    class WT_LTrim : _StringManagement
    {
        public WT_LTrim()
        {
            Name = "LTrim$";
            Description = Resources.Functions_LTrim_Description;
            _helpLink = Resources.Help_LTrimS;

            var rowSourcestring = new RowEditViewModel(Resources.Functions_Global_SourceString, Resources.Functions_Global_String, false, false);
            Rows.Add(rowSourcestring);

            var rowReturnValue = new RowEditViewModel(Resources.Functions_Global_ReturnValue, Resources.Functions_Global_StringVariable, true, false);
            Rows.Add(rowReturnValue);
        }
    }

    class WT_Mid : _StringManagement
    {
        public WT_Mid()
        {
            Name = "Mid$";
            Description = Resources.Functions_Mid_Description;
            _helpLink = Resources.Help_MidS;

            var rowSourcestring = new RowEditViewModel(Resources.Functions_Global_SourceString, Resources.Functions_Global_String, false, false);
            Rows.Add(rowSourcestring);

            // Mid takes two required integers, start before count, so its four rows read source,
            // start, number of characters, result.
            var rowStart = new RowEditViewModel(Resources.Functions_Global_Start, Resources.Functions_Global_Integer, false, false);
            Rows.Add(rowStart);

            var rowNume = new RowEditViewModel(Resources.Functions_Global_NumberOfCharacters, Resources.Functions_Global_Integer, false, false);
            Rows.Add(rowNume);

            var rowReturnValue = new RowEditViewModel(Resources.Functions_Global_ReturnValue, Resources.Functions_Global_StringVariable, true, false);
            Rows.Add(rowReturnValue);
        }
    }

    class WT_Replace : _StringManagement
    {
        public WT_Replace()
        {
            Name = "Replace$";
            Description = Resources.Functions_Replace_Description;
            _helpLink = Resources.Help_ReplaceS;

            // Replace has the most rows, seven: three required strings (target, search,
            // replacement), then three optional integers, then the string result.
            var rowSourceString = new RowEditViewModel(Resources.Functions_Global_TargetString, Resources.Functions_Global_String, false, false);
            Rows.Add(rowSourceString);

            var rowSourceSubString = new RowEditViewModel(Resources.Functions_Global_SearchString, Resources.Functions_Global_String, false, false);
            Rows.Add(rowSourceSubString);

            var rowSourceReplaceString = new RowEditViewModel(Resources.Functions_Global_ReplacingString, Resources.Functions_Global_String, false, false);
            Rows.Add(rowSourceReplaceString);

            // The optional occurrence count, start position and end position rows all come after
            // the required strings, so required inputs stay at the front.
            var rowSourceOccurence = new RowEditViewModel(Resources.Functions_Global_NoOfOccurences, Resources.Functions_Global_OptionalInteger, false, false);
            Rows.Add(rowSourceOccurence);

            var rowSourceStartPos = new RowEditViewModel(Resources.Functions_Global_StartPosition, Resources.Functions_Global_OptionalInteger, false, false);
            Rows.Add(rowSourceStartPos);

            var rowSourceEndPos = new RowEditViewModel(Resources.Functions_Global_EndPosition, Resources.Functions_Global_OptionalInteger, false, false);
            Rows.Add(rowSourceEndPos);

            var rowReturnValue = new RowEditViewModel(Resources.Functions_Global_ReturnValue, Resources.Functions_Global_StringVariable, true, false);
            Rows.Add(rowReturnValue);
        }
        
    }

    class WT_Right : _StringManagement
    {
        public WT_Right()
        {
            Name = "Right$";
            Description = Resources.Functions_Right_Description;
            _helpLink = Resources.Help_RightS;

            var rowSourcestring = new RowEditViewModel(Resources.Functions_Global_StringSource, Resources.Functions_Global_String, false, false);
            Rows.Add(rowSourcestring);

            var rowNume = new RowEditViewModel(Resources.Functions_Global_NumberOfCharacters, Resources.Functions_Global_Integer, false, false);
            Rows.Add(rowNume);

            var rowReturnValue = new RowEditViewModel(Resources.Functions_Global_ReturnValue, Resources.Functions_Global_StringVariable, true, false);
            Rows.Add(rowReturnValue);
        }
    }

    class WT_RTrim : _StringManagement
    {
        public WT_RTrim()
        {
            Name = "RTrim$";
            Description = Resources.Functions_RTrim_Description;
            _helpLink = Resources.Help_RTrimS;

            var rowSourcestring = new RowEditViewModel(Resources.Functions_Global_StringSource, Resources.Functions_Global_String, false, false);
            Rows.Add(rowSourcestring);

            var rowReturnValue = new RowEditViewModel(Resources.Functions_Global_ReturnValue, Resources.Functions_Global_StringVariable, true, false);
            Rows.Add(rowReturnValue);
        }
    }

    class WT_SplitIntoArray : _StringManagement
    {
        public WT_SplitIntoArray()
        {
            Name = "SplitIntoArray";
            Description = Resources.Functions_SplitIntoArray_Description;
            _helpLink = Resources.Help_SplitIntoArray;

            // This row uses the same resource, Functions_Global_String, for both its label and its
            // type.
            var rowSourceString = new RowEditViewModel(Resources.Functions_Global_String, Resources.Functions_Global_String, false, false);
            Rows.Add(rowSourceString);

            // The array row is typed as a string array and passes false like the other input rows;
            // only the last row in the entry is marked true.
            var rowSourceArray = new RowEditViewModel(Resources.Functions_Global_ArrayDollarSign, Resources.Functions_Global_StringArray, false, false);
            Rows.Add(rowSourceArray);

            // The delimiter row is typed as an optional string, unlike the required strings used
            // elsewhere in this group.
            var rowDelimiter = new RowEditViewModel(Resources.Functions_Global_DelimiterString, Resources.Functions_Global_OptionalString, false, false);
            Rows.Add(rowDelimiter);

            // This is the only optional return row in the group, typed as an optional integer
            // variable rather than the required integer or string variables used elsewhere.
            var rowReturnValue = new RowEditViewModel(Resources.Functions_Global_ReturnValue, Resources.Functions_Global_OptionalIntegerVariable, true, false);
            Rows.Add(rowReturnValue);
        }
    }

    class WT_Str : _StringManagement
    {
        public WT_Str()
        {
            Name = "Str$";
            Description = Resources.Functions_Str_Description;
            _helpLink = Resources.Help_StrS;

            // Str$ takes an integer value and returns a string variable, the reverse of Val's row
            // types, which take a string and return an integer variable.
            var rowValue = new RowEditViewModel(Resources.Functions_Global_Value, Resources.Functions_Global_Integer, false, false);
            Rows.Add(rowValue);

            var rowReturnValue = new RowEditViewModel(Resources.Functions_Global_ReturnValue, Resources.Functions_Global_StringVariable, true, false);
            Rows.Add(rowReturnValue);
        }
    }

    class WT_Trim : _StringManagement
    {
        public WT_Trim()
        {
            Name = "Trim$";
            Description = Resources.Functions_Trim_Description;
            _helpLink = Resources.Help_TrimS;

            // Trim, LTrim, RTrim, LCase and UCase share one two-row shape: a source string, then a
            // string-variable result.
            var rowSourcestring = new RowEditViewModel(Resources.Functions_Global_StringSource, Resources.Functions_Global_String, false, false);
            Rows.Add(rowSourcestring);

            var rowReturnValue = new RowEditViewModel(Resources.Functions_Global_ReturnValue, Resources.Functions_Global_StringVariable, true, false);
            Rows.Add(rowReturnValue);
        }
    }

    class WT_UCase : _StringManagement
    {
        public WT_UCase()
        {
            Name = "UCase$";
            Description = Resources.Functions_UCase_Description;
            _helpLink = Resources.Help_UcaseS;

            var rowSourcestring = new RowEditViewModel(Resources.Functions_Global_StringSource, Resources.Functions_Global_String, false, false);
            Rows.Add(rowSourcestring);

            var rowReturnValue = new RowEditViewModel(Resources.Functions_Global_ReturnValue, Resources.Functions_Global_StringVariable, true, false);
            Rows.Add(rowReturnValue);
        }
    }

    class WT_Val : _StringManagement
    {
        public WT_Val()
        {
            Name = "Val";
            Description = Resources.Functions_Val_Description;
            _helpLink = Resources.Help_Val;

            // Val keeps the Len layout of a string input and an integer-variable result, but it
            // carries its own description and help link.
            var rowSourcestring = new RowEditViewModel(Resources.Functions_Global_StringSource, Resources.Functions_Global_String, false, false);
            Rows.Add(rowSourcestring);

            var rowReturnValue = new RowEditViewModel(Resources.Functions_Global_ReturnValue, Resources.Functions_Global_IntegerVariable, true, false);
            Rows.Add(rowReturnValue);
        }
    }

}
