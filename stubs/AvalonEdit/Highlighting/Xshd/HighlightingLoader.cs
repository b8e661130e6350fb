// Stand-in for AvalonEdit's .xshd loader (the package is not served here). Reads a syntax definition
// (<SyntaxDefinition name=".."> with <Color>, <RuleSet ignoreCase=".." name="..">, and in a rule set
// <Keywords color=".."><Word>..</Word></Keywords>, <Rule color="..">regex</Rule>,
// <Span color=".." begin=".." end=".." ruleSet=".."> or <Span><Begin>..</Begin><End>..</End><RuleSet/></Span>,
// <Import ruleSet=".."/>) into a definition: each Keywords element becomes one rule whose Regex matches
// any of its words; a span without an end, or one not multiline="true" whose end is not on its line, runs to
// the end of its line. A rule set named "Def/Set" is taken from the definition "Def" that the resolver finds.
// Plain .NET only: no WPF type is touched.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml;
using System.Xml.Linq;

namespace ICSharpCode.AvalonEdit.Highlighting.Xshd {
    public static class HighlightingLoader {
        public static IHighlightingDefinition Load(XmlReader reader, IHighlightingDefinitionReferenceResolver resolver) {
            XElement root = XDocument.Load(reader).Root;
            if (root == null || root.Name.LocalName != "SyntaxDefinition") throw new XmlException("Not a syntax definition (.xshd): the root element must be SyntaxDefinition.");
            return new XmlHighlightingDefinition(root, resolver);
        }

        private sealed class XmlHighlightingDefinition : IHighlightingDefinition {
            private readonly IHighlightingDefinitionReferenceResolver _resolver;
            private readonly Dictionary<string, HighlightingColor> _colors = new Dictionary<string, HighlightingColor>();
            private readonly Dictionary<string, HighlightingRuleSet> _ruleSets = new Dictionary<string, HighlightingRuleSet>();

            public string Name { get; }
            public HighlightingRuleSet MainRuleSet { get; }

            public XmlHighlightingDefinition(XElement root, IHighlightingDefinitionReferenceResolver resolver) {
                _resolver = resolver;
                Name = (string)root.Attribute("name");
                foreach (XElement color in Children(root, "Color")) {
                    HighlightingColor c = ReadColor(color);
                    if (c.Name != null) _colors[c.Name] = c;
                }
                // Rule sets may refer to each other: create them all before filling them.
                var sets = Children(root, "RuleSet").Select(e => (Element: e, Set: new HighlightingRuleSet { Name = (string)e.Attribute("name") })).ToList();
                foreach (var s in sets) {
                    if (string.IsNullOrEmpty(s.Set.Name)) MainRuleSet = MainRuleSet ?? s.Set;
                    else _ruleSets[s.Set.Name] = s.Set;
                }
                if (MainRuleSet == null) throw new XmlException("The syntax definition has no main RuleSet (one without a name).");
                foreach (var s in sets) Fill(s.Set, s.Element);
            }

            public HighlightingRuleSet GetNamedRuleSet(string name) {
                if (string.IsNullOrEmpty(name)) return MainRuleSet;
                return _ruleSets.TryGetValue(name, out var set) ? set : null;
            }

            private void Fill(HighlightingRuleSet set, XElement element) {
                RegexOptions options = RegexOptions.Multiline | RegexOptions.CultureInvariant;
                if ((bool?)element.Attribute("ignoreCase") == true) options |= RegexOptions.IgnoreCase;
                // Any child element other than Keywords, Rule, Span or Import is skipped without a
                // word here, whereas AvalonEdit's loader first checks the file against the .xshd
                // schema and rejects what the schema does not allow.
                foreach (XElement child in element.Elements()) {
                    switch (child.Name.LocalName) {
                        case "Keywords":
                            string[] words = Children(child, "Word").Select(w => w.Value.Trim()).Where(w => w.Length > 0).ToArray();
                            if (words.Length > 0) set.Rules.Add(new HighlightingRule { Regex = new Regex(KeywordsPattern(words), options), Color = ColorOf(child) });
                            break;
                        case "Rule":
                            set.Rules.Add(new HighlightingRule { Regex = new Regex(child.Value.Trim(), options), Color = ColorOf(child) });
                            break;
                        case "Span":
                            set.Spans.Add(ReadSpan(child, options));
                            break;
                        case "Import":
                            HighlightingRuleSet imported = Resolve((string)child.Attribute("ruleSet"));
                            if (imported == null) throw new XmlException("Import: rule set '" + (string)child.Attribute("ruleSet") + "' not found.");
                            foreach (HighlightingRule rule in imported.Rules) set.Rules.Add(rule);
                            foreach (HighlightingSpan span in imported.Spans) set.Spans.Add(span);
                            break;
                    }
                }
            }

            private HighlightingSpan ReadSpan(XElement element, RegexOptions options) {
                string begin = (string)element.Attribute("begin") ?? Children(element, "Begin").FirstOrDefault()?.Value;
                string end = (string)element.Attribute("end") ?? Children(element, "End").FirstOrDefault()?.Value;
                if (string.IsNullOrEmpty(begin)) throw new XmlException("A Span needs a begin.");
                var span = new HighlightingSpan {
                    StartExpression = new Regex(begin, options),
                    EndExpression = new Regex(string.IsNullOrEmpty(end) ? "$" : (bool?)element.Attribute("multiline") == true ? end : "(?:" + end + ")|$", options),
                    SpanColor = ColorOf(element)
                };
                XElement inner = Children(element, "RuleSet").FirstOrDefault();
                if (inner != null) {
                    span.RuleSet = new HighlightingRuleSet { Name = (string)inner.Attribute("name") };
                    Fill(span.RuleSet, inner);
                } else if (element.Attribute("ruleSet") != null) {
                    // A ruleSet that names no rule set that can be found leaves the span with a
                    // null rule set in this stub, whereas AvalonEdit's loader throws for a rule
                    // set it cannot find.
                    span.RuleSet = Resolve((string)element.Attribute("ruleSet"));
                }
                return span;
            }

            // "Set" is a rule set of this definition, "Def/Set" one of the definition "Def" ("Def/" its main one).
            private HighlightingRuleSet Resolve(string reference) {
                if (reference == null) return null;
                int slash = reference.IndexOf('/');
                if (slash < 0) return GetNamedRuleSet(reference);
                IHighlightingDefinition other = _resolver?.GetDefinition(reference.Substring(0, slash));
                return other?.GetNamedRuleSet(reference.Substring(slash + 1));
            }

            private HighlightingColor ColorOf(XElement element) {
                string name = (string)element.Attribute("color");
                // A color name that matches no Color element gives null here, so that text stays
                // uncolored, whereas AvalonEdit's loader throws for a named color it cannot find.
                if (name != null) return _colors.TryGetValue(name, out var named) ? named : null;
                HighlightingColor inline = ReadColor(element);
                return inline.Foreground != null || inline.Background != null || inline.FontWeight != null || inline.FontStyle != null ? inline : null;
            }

            private static HighlightingColor ReadColor(XElement element) {
                return new HighlightingColor {
                    Name = (string)element.Attribute("name"),
                    Foreground = (string)element.Attribute("foreground"),
                    Background = (string)element.Attribute("background"),
                    FontWeight = (string)element.Attribute("fontWeight"),
                    FontStyle = (string)element.Attribute("fontStyle")
                };
            }

            // Longest words first, so that "Capture$" wins over "Capture"; \b only next to a word character.
            private static string KeywordsPattern(IEnumerable<string> words) {
                return "(?:" + string.Join("|", words.Distinct().OrderByDescending(w => w.Length).Select(w =>
                    (IsWordChar(w[0]) ? @"\b" : "") + Regex.Escape(w) + (IsWordChar(w[w.Length - 1]) ? @"\b" : ""))) + ")";
            }

            private static bool IsWordChar(char c) {
                return char.IsLetterOrDigit(c) || c == '_';
            }

            private static IEnumerable<XElement> Children(XElement element, string localName) {
                return element.Elements().Where(e => e.Name.LocalName == localName);
            }
        }
    }
}
