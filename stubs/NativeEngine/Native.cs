// Stand-in for the native engine's recorder settings and UI Automation tools (the real ones belong to the
// C++/CLI wrapper). This machine has no UI Automation tree: the stand-in's spy never hands out an element,
// so an element it is given has no hierarchy or descriptor; descriptors it is given are parsed for real.
using System;
using System.Collections.Generic;

namespace RalroTia.Native {
    /// <summary>The recorder options handed to NativeBroker.Record (filled from RalroTia.Settings.RecorderSettings).</summary>
    public class RecordSettingsBroker {
        public int LowLevelRecording;
        public int RecordMouseMove;
        public int EnableUIAutoRecording;
        public int EncryptWebPasswords;
        public int NewScriptUnicode;
        public int InsertPauseFunctions;
        public int MinimumWaitTime;
        public bool EnableInsertLines;
        public uint InsertLinesKey;
    }

    /// <summary>One node of a UI Automation path: its element, whether it takes part in the descriptor, its attributes.</summary>
    public class UiaNodeDescriptor {
        public object m_uiaElement;
        public bool m_isSelected;
        public Dictionary<string, string> m_attributes = new Dictionary<string, string>();
    }

    public class UiaToolsWrapper {
        /// <summary>The path from the root to the element; empty when there is no element.</summary>
        public IList<UiaNodeDescriptor> GetNodeHierarchy(object uiaElement) {
            var nodes = new List<UiaNodeDescriptor>();
            if (uiaElement != null) {
                nodes.Add(new UiaNodeDescriptor { m_uiaElement = uiaElement, m_isSelected = true });
            }
            return nodes;
        }

        public string ElementToStringDescriptor(object element, object parentElement, List<string> checkedAttributeNames) {
            return string.Empty;
        }

        public string ElementToStringDescriptorNoIndex(object element) {
            return string.Empty;
        }

        /// <summary>Reads a node descriptor "[name=value, name="value", ...]" into its attributes; null if it is not one.</summary>
        public UiaNodeDescriptor ParseNodeStringDescriptor(string descriptor) {
            if (string.IsNullOrEmpty(descriptor)) return null;
            string s = descriptor.Trim();
            if (s.Length < 2 || s[0] != '[' || s[s.Length - 1] != ']') return null;
            var node = new UiaNodeDescriptor();
            var part = new System.Text.StringBuilder();
            bool quoted = false;
            for (int i = 1; i < s.Length; i++) {
                char c = s[i];
                if (c == '"') quoted = !quoted;
                if ((c == ',' && !quoted) || i == s.Length - 1) {
                    AddAttribute(node, part.ToString());
                    part.Clear();
                } else {
                    part.Append(c);
                }
            }
            return node;
        }

        private static void AddAttribute(UiaNodeDescriptor node, string pair) {
            int eq = pair.IndexOf('=');
            if (eq <= 0) return;
            string name = pair.Substring(0, eq).Trim();
            string value = pair.Substring(eq + 1).Trim();
            if (value.Length >= 2 && value[0] == '"' && value[value.Length - 1] == '"') {
                value = value.Substring(1, value.Length - 2);
            }
            node.m_attributes[name] = value;
        }
    }
}
