/*
 * A free-text parameter row whose Content formats EditContent according to Type, compared against
 * the Functions_Global resource strings; the Out flag marks it as a return row, and the encrypt
 * flag sends plain strings through the broker's encryption.
 */
using System;
using System.Windows;
using RalroTia.ViewModel.Base;

namespace RalroTia.ViewModel.WT_Functions.Elements
{
    class RowEditViewModel : ElementBase
    {
        private bool _isToBeEncrypted = false;

        public RowEditViewModel(string description, string type, bool Out = false, bool encrypt = false)
        {
            Description = description;
            Type = type;
            _isReturn = Out;
            _isToBeEncrypted = encrypt;
        }

        public string Description { get; set; }

        public string EditContent { get; set; }

        public override string Content
        {
            // For the array types arr becomes arr$() as StringArray and n becomes n() as
            // IntegerArray; an OptionalString is always quoted even if it ends in $, and any other
            // type passes through as typed.
            get
            {
                // Empty or null text yields an empty string before Type is read, so an unset row
                // contributes nothing.
                if (string.IsNullOrEmpty(EditContent))
                    return string.Empty;
                else if (Type.Equals(Properties.Resources.Functions_Global_String))
                {
                    if (_isToBeEncrypted)
                    {
                        // GetEncryptedString writes its result into s by ref; that result is then
                        // quoted like a plain string.
                        string s = "";
                        Workspace.s_broker.GetEncryptedString(EditContent, ref s);
                        return $"\"{s}\"";
                    }
                    else
                    {
                        // A value already ending in $ is taken as a string variable and passed
                        // unquoted, so name$ stays name$ while abc becomes "abc".
                        if (EditContent.EndsWith("$"))
                            return EditContent;
                        else
                            return $"\"{EditContent}\"";
                    }                        
                }
                else if (Type.Equals(Properties.Resources.Functions_Global_StringVariable))
                {
                    // Appends the $ suffix only when it is missing: x gives x$, and x$ stays x$.
                    if (EditContent.EndsWith("$"))
                        return EditContent;
                    else
                        return $"{EditContent}$";
                }

                else if (Type.Equals(Properties.Resources.Functions_Global_OptionalString))
                    return $"\"{EditContent}\"";
                else if (Type.Equals(Properties.Resources.Functions_Global_StringArray))
                    return $"{EditContent}$()";
                else if (Type.Equals(Properties.Resources.Functions_Global_IntegerArray))
                    return $"{EditContent}()";                
                else
                    return $"{EditContent}";
            }
        }

        public string Type { get; set; }

        /// <summary>
        /// Only the getter is overridden: it returns the Out value, while the inherited setter
        /// still writes _isReturn.
        /// </summary>
        public override bool IsReturn
        {
            get { return this._isReturn; }
        }
    }
}
