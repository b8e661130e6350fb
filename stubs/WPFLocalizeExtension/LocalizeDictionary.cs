// Stand-in for WPFLocalizeExtension's LocalizeDictionary (the package is not served here):
// only the members the Client and the editor call. Setting Culture switches the UI culture that
// resource lookups use, and the thread culture too when SetCurrentThreadCulture is on.
using System.Globalization;
using System.Threading;

namespace WPFLocalizeExtension.Engine {
    public class LocalizeDictionary {
        private CultureInfo _culture = CultureInfo.CurrentUICulture;

        public static LocalizeDictionary Instance { get; } = new LocalizeDictionary();

        public bool SetCurrentThreadCulture { get; set; }

        public CultureInfo Culture {
            get { return _culture; }
            set {
                _culture = value;
                CultureInfo.DefaultThreadCurrentUICulture = value;
                Thread.CurrentThread.CurrentUICulture = value;
                if (SetCurrentThreadCulture) {
                    CultureInfo.DefaultThreadCurrentCulture = value;
                    Thread.CurrentThread.CurrentCulture = value;
                }
            }
        }
    }
}
