using System.Drawing;
using System.Windows.Media;

namespace RalroTia.Editor
{
    /// <summary>
    /// Description of IImage.
    /// </summary>
    public interface IImage
    {
        /// <summary>
        /// Gets the Image as an WPF image source.
        /// </summary>
        ImageSource ImageSource { get; }

        /// <summary>
        /// Gets the Image as a <see cref="System.Drawing.Bitmap"/>
        /// </summary>
        Bitmap Bitmap { get; }

        /// <summary>
        /// Gets the image as an <see cref="Icon"/> object.
        /// </summary>
        Icon Icon { get; }
    }
}
