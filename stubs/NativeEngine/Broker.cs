// Stand-in for the editor's access points to the native automation engine (the real ones belong to the
// C++/CLI wrapper): RalroTia.NativeBroker.Broker.Native, the one engine instance the editor talks to, and
// RalroTia.Native.Broker, whose nested enums name the wizards and editor types the engine knows.
namespace RalroTia.NativeBroker {
    public class Broker {
        public static CLI.NativeBroker Native { get; } = new CLI.NativeBroker();
    }
}

namespace RalroTia.Native {
    public class Broker {
        public enum HWIZARD {
            HWIZARD_SCRIPT
        }

        public enum WINTASK_EDITORTYPE {
            TASKTOOL
        }
    }
}
