// Stand-in for AvalonEdit's highlighting definitions and their registry (the package is not served here):
// a definition's rule sets hold regex rules and spans with the colors the .xshd names; HighlightingManager
// keeps the registered definitions by name and resolves references to them.
// Plain .NET only: colors are kept as the .xshd writes them, nothing here touches a WPF type.
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace ICSharpCode.AvalonEdit.Highlighting {
    public interface IHighlightingDefinition {
        string Name { get; }
        HighlightingRuleSet MainRuleSet { get; }
        /// <summary>The rule set of that name; null if there is none.</summary>
        HighlightingRuleSet GetNamedRuleSet(string name);
    }

    /// <summary>Finds a definition that another one refers to by name.</summary>
    public interface IHighlightingDefinitionReferenceResolver {
        IHighlightingDefinition GetDefinition(string name);
    }

    public class HighlightingColor {
        public string Name { get; set; }
        public string Foreground { get; set; }
        public string Background { get; set; }
        public string FontWeight { get; set; }
        public string FontStyle { get; set; }
    }

    /// <summary>Text matching Regex gets Color.</summary>
    public class HighlightingRule {
        public Regex Regex { get; set; }
        public HighlightingColor Color { get; set; }
    }

    /// <summary>Text from a match of StartExpression to the next match of EndExpression gets SpanColor; inside it RuleSet applies.</summary>
    public class HighlightingSpan {
        public Regex StartExpression { get; set; }
        public Regex EndExpression { get; set; }
        public HighlightingRuleSet RuleSet { get; set; }
        public HighlightingColor SpanColor { get; set; }
    }

    public class HighlightingRuleSet {
        public string Name { get; set; }
        public IList<HighlightingRule> Rules { get; } = new List<HighlightingRule>();
        public IList<HighlightingSpan> Spans { get; } = new List<HighlightingSpan>();
    }

    public class HighlightingManager : IHighlightingDefinitionReferenceResolver {
        private readonly object _lock = new object();
        private readonly Dictionary<string, IHighlightingDefinition> _byName = new Dictionary<string, IHighlightingDefinition>(StringComparer.OrdinalIgnoreCase);

        public static HighlightingManager Instance { get; } = new HighlightingManager();

        // Definitions are looked up by name only: nothing here asks for one by file extension.
        public void RegisterHighlighting(string name, string[] extensions, IHighlightingDefinition highlighting) {
            if (highlighting == null) throw new ArgumentNullException(nameof(highlighting));
            lock (_lock) {
                if (name != null) _byName[name] = highlighting;
            }
        }

        public IHighlightingDefinition GetDefinition(string name) {
            lock (_lock) {
                return name != null && _byName.TryGetValue(name, out var definition) ? definition : null;
            }
        }
    }
}
