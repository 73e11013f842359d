// A replacement written for this project: DDCssLib, the style sheet of a report. A rule is a
// named list of CSS-like declarations ("font-size: 9pt; font-weight: bold; "), optionally based on
// another rule; the report's controls are drawn with the rule named by their ClassName ("Normal"
// when none) and then their own Style text.
using System;
using System.Collections;
using System.Collections.Generic;

namespace DDCssLib
{
	public class StyleSheetRule
	{
		public StyleSheetRule(string cssText, string name) : this(cssText, name, null) {}

		public StyleSheetRule(string cssText, string name, string parentName)
		{
			CssText = cssText;
			Name = name;
			ParentName = parentName;
		}

		public string Name { get; set; }
		public string ParentName { get; set; }
		public string CssText { get; set; }

		/// <summary>Splits "a: b; c: d" into name/value pairs (names lower-case).</summary>
		public static Dictionary<string, string> Parse(string cssText)
		{
			Dictionary<string, string> values = new Dictionary<string, string>();
			if (cssText == null)
				return values;
			foreach (string part in cssText.Split(';'))
			{
				int colon = part.IndexOf(':');
				if (colon > 0)
					values[part.Substring(0, colon).Trim().ToLowerInvariant()] = part.Substring(colon + 1).Trim();
			}
			return values;
		}
	}

	public class StyleSheet : IEnumerable
	{
		private List<StyleSheetRule> rules = new List<StyleSheetRule>();

		public int Count
		{
			get { return rules.Count; }
		}

		public StyleSheetRule this[int index]
		{
			get { return rules[index]; }
		}

		public StyleSheetRule this[string name]
		{
			get { return rules.Find(delegate(StyleSheetRule r) { return r.Name == name; }); }
		}

		public void Add(StyleSheetRule rule)
		{
			rules.RemoveAll(delegate(StyleSheetRule r) { return r.Name == rule.Name; });
			rules.Add(rule);
		}

		public void Clear()
		{
			rules.Clear();
		}

		/// <summary>The declarations of a rule with those of the rules it is based on under them.</summary>
		public Dictionary<string, string> Resolve(string name)
		{
			StyleSheetRule rule = name == null ? null : this[name];
			if (rule == null)
				return new Dictionary<string, string>();
			Dictionary<string, string> values = rule.ParentName == null || rule.ParentName == name
				? new Dictionary<string, string>() : Resolve(rule.ParentName);
			foreach (KeyValuePair<string, string> pair in StyleSheetRule.Parse(rule.CssText))
				values[pair.Key] = pair.Value;
			return values;
		}

		public IEnumerator GetEnumerator()
		{
			return rules.GetEnumerator();
		}
	}
}
