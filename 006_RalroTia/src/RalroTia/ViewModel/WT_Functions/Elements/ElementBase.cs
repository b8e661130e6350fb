/*
 * Base for a function's parameter rows: Content is the text a row contributes, and IsReturn reads
 * false here though its setter stores _isReturn for subclasses that override the getter.
 */
using System.Drawing.Imaging;
using System.Windows.Controls;
using RalroTia.ViewModel.Base;

namespace RalroTia.ViewModel.WT_Functions.Elements
{
    public class ElementBase : ViewModelBase
    {
        protected bool _isReturn;

        public virtual string Content { get; }

        public virtual bool IsReturn
        {
            get => false;
            set => _isReturn = value;
        }

        public ElementBase()
        {
        }

    }
}
