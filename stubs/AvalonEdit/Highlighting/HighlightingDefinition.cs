// Stand-in for AvalonEdit's highlighting definitions and their registry (the package is not served here):
// a definition's rule sets hold regex rules and spans with the colors the .xshd names; HighlightingManager
// keeps the registered definitions by name and resolves references to them.
// HighlightingEngine finds the colored sections of a text; a definition's name given in XAML
// (SyntaxHighlighting="SRC") is turned into the registered definition by HighlightingDefinitionTypeConverter.
// Plain .NET only: colors are kept as the .xshd writes them, nothing here touches a WPF type.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Text.RegularExpressions;

namespace ICSharpCode.AvalonEdit.Highlighting {
    [TypeConverter(typeof(HighlightingDefinitionTypeConverter))]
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

    /// <summary>Turns the name of a registered definition into the definition.</summary>
    public sealed class HighlightingDefinitionTypeConverter : TypeConverter {
        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType) {
            return sourceType == typeof(string) || base.CanConvertFrom(context, sourceType);
        }

        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value) {
            return value is string name ? HighlightingManager.Instance.GetDefinition(name) : base.ConvertFrom(context, culture, value);
        }
    }

    /// <summary>A colored piece of a text.</summary>
    internal struct HighlightedSection {
        public int Offset;
        public int Length;
        public HighlightingColor Color;
    }

    /// <summary>
    /// Finds the colored sections of a text under a rule set: from each position the earliest match of a
    /// span's start or of a rule wins (a span when both start at the same place); a span runs to the match of
    /// its end (the end of the text when there is none), and its own rule set colors what lies inside.
    /// Later sections lie over earlier ones.
    /// </summary>
    internal static class HighlightingEngine {
        public static List<HighlightedSection> Highlight(HighlightingRuleSet ruleSet, string text) {
            var sections = new List<HighlightedSection>();
            Highlight(ruleSet, text, 0, text.Length, sections, new Dictionary<Regex, Match>());
            return sections;
        }

        private static void Highlight(HighlightingRuleSet ruleSet, string text, int start, int end, List<HighlightedSection> sections, Dictionary<Regex, Match> next) {
            int pos = start;
            while (ruleSet != null && pos < end) {
                Match best = null;
                HighlightingSpan bestSpan = null;
                HighlightingRule bestRule = null;
                foreach (HighlightingSpan span in ruleSet.Spans) {
                    Match m = Next(span.StartExpression, text, pos, next);
                    if (m.Success && m.Index < end && (best == null || m.Index < best.Index)) {
                        best = m;
                        bestSpan = span;
                    }
                }
                foreach (HighlightingRule rule in ruleSet.Rules) {
                    Match m = Next(rule.Regex, text, pos, next);
                    if (m.Success && m.Index < end && (best == null || m.Index < best.Index)) {
                        best = m;
                        bestSpan = null;
                        bestRule = rule;
                    }
                }
                if (best == null) return;
                int matchEnd = Math.Min(best.Index + best.Length, end);
                if (bestSpan == null) {
                    Add(sections, best.Index, matchEnd, bestRule.Color);
                    pos = Math.Max(matchEnd, best.Index + 1);
                    continue;
                }
                Match close = bestSpan.EndExpression?.Match(text, matchEnd);
                int innerEnd = close != null && close.Success ? Math.Min(close.Index, end) : end;
                int spanEnd = close != null && close.Success ? Math.Min(close.Index + close.Length, end) : end;
                Add(sections, best.Index, spanEnd, bestSpan.SpanColor);
                Highlight(bestSpan.RuleSet, text, matchEnd, innerEnd, sections, next);
                pos = Math.Max(spanEnd, best.Index + 1);
            }
        }

        // The first match at or after pos; the last one found is kept, as positions only grow.
        private static Match Next(Regex regex, string text, int pos, Dictionary<Regex, Match> next) {
            if (regex == null) return Match.Empty;
            if (!next.TryGetValue(regex, out Match m) || (m.Success && m.Index < pos)) {
                m = regex.Match(text, pos);
                next[regex] = m;
            }
            return m;
        }

        private static void Add(List<HighlightedSection> sections, int start, int end, HighlightingColor color) {
            if (color != null && end > start) sections.Add(new HighlightedSection { Offset = start, Length = end - start, Color = color });
        }
    }
}
