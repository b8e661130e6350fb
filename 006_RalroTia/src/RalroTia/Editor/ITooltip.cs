using System.Linq;
using System.Windows;

namespace RalroTia.Editor
{
    /// <summary>
    /// Interface that describes a tooltip to allow custom tooltip behaviour in different environments.
    /// </summary>
    public interface ITooltip
    {
        /// <summary>
        /// If this tooltip should close when the mouse moves away from the parent form.
        /// </summary>
        bool CloseWhenMouseMovesAway { get; }
    }
}
