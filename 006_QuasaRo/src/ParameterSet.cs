/*
 * Parses a semicolon-separated list of key=value items into an ordered list plus a per-key index,
 * and answers lookups against them. Keys are trimmed and lowercased both when stored and when
 * looked up, so matching ignores case and surrounding spaces. Values keep their spacing until
 * GetValue trims them.
 */
using System;
using System.Collections.Generic;

namespace QuasaRo {
	internal sealed class ParameterSet {
		internal readonly string Source;
		private List<KeyValuePair<string, string>> pairs;
		private Dictionary<string, List<KeyValuePair<string, string>>> byName;
		internal ParameterSet() : this((string)null) {
		}
		internal ParameterSet(string value) {
			Source = value;
			pairs = new List<KeyValuePair<string, string>>();
			byName = new Dictionary<string, List<KeyValuePair<string, string>>>();
			Parse(value);
		}
		internal static string Lookup(string a, string b) {
			var parameters = new ParameterSet(a);
			return parameters.GetValue(b);
		}
		/// <summary>
		/// A null name returns the live list of all pairs, not a copy. An unknown name returns a
		/// new empty list.
		/// </summary>
		internal List<KeyValuePair<string, string>> GetPairs(string name) {
			if (name == null) {
				return this.pairs;
			}
			name = name.Trim().ToLowerInvariant();
			if (!byName.ContainsKey(name)) {
				return new List<KeyValuePair<string, string>>();
			}
			return byName[name];
		}
		internal string GetValue(string name) {
			if (name == null) {
				throw new ArgumentNullException();
			}
			var list = GetPairs(name);
			if (list.Count == 0) {
				return string.Empty;
			}
			// Duplicate keys are all kept in input order, and only the first is returned: "Name =
			// Al ; name=Bo" gives "Al" for "NAME".
			return list[0].Value.Trim();
		}
		private void Parse(string value) {
			this.pairs.Clear();
			this.byName.Clear();
			if (value == null) {
				return;
			}
			var segments = value.Split(new char[] {
				';'
			});
			var items = segments;
			for (var i = 0; i < items.Length; i++) {
				var text = items[i];
				if (text.Length != 0) {
					// A limit of 2 keeps any further '=' inside the value. A segment without '='
					// gets an empty value, and empty segments such as those from ";;" are skipped
					// by the length check.
					var parts = text.Split(new char[] {
						'='
					}, 2);
					if (parts.Length != 0) {
						var keyValuePair = new KeyValuePair<string, string>(parts[0].Trim().ToLowerInvariant(), (parts.Length >= 2) ? parts[1] : string.Empty);
						this.pairs.Add(keyValuePair);
						List<KeyValuePair<string, string>> list;
						if (!this.byName.TryGetValue(keyValuePair.Key, out list)) {
							list = new List<KeyValuePair<string, string>>();
							this.byName.Add(keyValuePair.Key, list);
						}
						list.Add(keyValuePair);
					}
				}
			}
		}
	}
}
