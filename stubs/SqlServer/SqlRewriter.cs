// Stand-in for SQL Server (part of stubs/SqlServer): splits a T-SQL batch into statements and
// rewrites the few T-SQL forms that SQLite does not know before the statements run on SQLite.
using System;
using System.Collections.Generic;
using System.Text;

namespace SqlServer
{
	internal enum TokKind { Space, Word, Str, QIdent, Num, Param, Punct }

	internal sealed class Tok
	{
		public TokKind Kind;
		public string Text;

		public Tok(TokKind kind, string text) { Kind = kind; Text = text; }

		public string Upper { get { return Kind == TokKind.Word ? Text.ToUpperInvariant() : null; } }

		public bool Is(string punct) { return Kind == TokKind.Punct && Text == punct; }
	}

	/// <summary>One statement of a batch: its first keyword and its SQLite text.</summary>
	internal sealed class Statement
	{
		public string Verb;
		public string Sql;
	}

	internal static class SqlRewriter
	{
		// Keywords that always begin a new statement at the top level of a batch.
		private static readonly HashSet<string> StartWords = new HashSet<string>
		{
			"CREATE", "ALTER", "DROP", "INSERT", "UPDATE", "DELETE", "SELECT", "SET", "DECLARE", "EXEC", "EXECUTE", "USE"
		};

		private static readonly HashSet<string> TextTypes = new HashSet<string>
		{
			"NVARCHAR", "VARCHAR", "NCHAR", "CHAR", "NTEXT", "TEXT", "UNIQUEIDENTIFIER"
		};

		/// <summary>Splits a T-SQL batch (statements separated by ';', GO or simply by their keywords) and rewrites each.</summary>
		public static List<Statement> Split(string batch)
		{
			List<Statement> result = new List<Statement>();
			List<Tok> current = new List<Tok>();
			int depth = 0;
			foreach (Tok t in Tokenize(batch))
			{
				if (t.Is("("))
					depth++;
				else if (t.Is(")"))
					depth--;
				// GO ends a statement here just as ';' does, whereas SQL Server itself rejects GO
				// as a syntax error; only client tools such as sqlcmd treat it as a batch
				// separator.
				if (depth == 0 && (t.Is(";") || t.Upper == "GO"))
				{
					Flush(current, result);
					continue;
				}
				if (depth == 0 && t.Kind == TokKind.Word && StartWords.Contains(t.Upper) && StartsNew(current, t.Upper))
					Flush(current, result);
				current.Add(t);
			}
			Flush(current, result);
			return result;
		}

		private static bool StartsNew(List<Tok> current, string word)
		{
			Tok first = Significant(current, 0, 1);
			if (first == null)
				return false;
			Tok prev = Significant(current, current.Count - 1, -1);
			string firstWord = first.Upper;
			string prevWord = prev.Upper;
			switch (word)
			{
				case "SELECT":
					return firstWord != "INSERT" && firstWord != "WITH" && firstWord != "CREATE" &&
						prevWord != "UNION" && prevWord != "ALL" && prevWord != "EXCEPT" && prevWord != "INTERSECT";
				case "SET":
					return firstWord != "UPDATE" && prevWord != "DELETE" && prevWord != "UPDATE";
				case "UPDATE":
				case "DELETE":
					return prevWord != "ON";
				default:
					return true;
			}
		}

		private static void Flush(List<Tok> toks, List<Statement> result)
		{
			Tok first = Significant(toks, 0, 1);
			if (first != null)
			{
				if (first.Upper == "CREATE")
					AdaptCreate(toks);
				result.Add(new Statement { Verb = first.Upper ?? "", Sql = Rewrite(toks, 0, toks.Count).Trim() });
			}
			toks.Clear();
		}

		/// <summary>Rewrites TOP, GETDATE(), DATEADD(), ISNULL() and LEN() in tokens [start, end).</summary>
		private static string Rewrite(List<Tok> t, int start, int end)
		{
			StringBuilder sb = new StringBuilder();
			for (int i = start; i < end; i++)
			{
				Tok k = t[i];
				string u = k.Upper;
				int open = u == null ? -1 : NextSignificant(t, i + 1, end);
				if (open >= 0 && t[open].Is("("))
				{
					int close = Match(t, open, end);
					if (u == "GETDATE")
					{
						// SQLite's datetime('now','localtime') gives text with whole seconds,
						// unlike SQL Server's GETDATE, which returns a datetime value with
						// fractions of a second.
						sb.Append("datetime('now','localtime')");
						i = close;
						continue;
					}
					if (u == "DATEADD")
					{
						List<int> commas = TopCommas(t, open + 1, close);
						if (commas.Count != 2)
							throw new NotSupportedException("DATEADD needs three arguments");
						string unit = Rewrite(t, open + 1, commas[0]).Trim().ToLowerInvariant();
						string number = Rewrite(t, commas[0] + 1, commas[1]);
						string date = Rewrite(t, commas[1] + 1, close);
						sb.Append("datetime(" + date + ", printf('%+d " + DateUnit(ref number, unit) + "', " + number + "))");
						i = close;
						continue;
					}
					// ISNULL becomes ifnull, and LEN becomes SQLite's length, which counts
					// trailing spaces, whereas SQL Server's LEN ignores them.
					if (u == "ISNULL")
						k = new Tok(TokKind.Word, "ifnull");
					else if (u == "LEN")
						k = new Tok(TokKind.Word, "length");
				}
				if (u == "SELECT")
				{
					int j = NextSignificant(t, i + 1, end);
					string distinct = "";
					if (j >= 0 && (t[j].Upper == "DISTINCT" || t[j].Upper == "ALL"))
					{
						distinct = " " + t[j].Text;
						j = NextSignificant(t, j + 1, end);
					}
					if (j >= 0 && t[j].Upper == "TOP")
					{
						// SELECT TOP n ... / TOP (expr) ... -> SELECT ... LIMIT n, at the end of this SELECT's scope.
						int limStart = NextSignificant(t, j + 1, end);
						int limEnd = t[limStart].Is("(") ? Match(t, limStart, end) + 1 : limStart + 1;
						int scopeEnd = limEnd;
						for (int depth = 0; scopeEnd < end; scopeEnd++)
						{
							if (t[scopeEnd].Is("("))
								depth++;
							else if (t[scopeEnd].Is(")") && --depth < 0)
								break;
						}
						sb.Append(k.Text + distinct + " " + Rewrite(t, limEnd, scopeEnd).Trim() + " LIMIT " + Rewrite(t, limStart, limEnd));
						i = scopeEnd - 1;
						continue;
					}
				}
				sb.Append(k.Text);
			}
			return sb.ToString();
		}

		private static string DateUnit(ref string number, string unit)
		{
			switch (unit)
			{
				case "year": case "yy": case "yyyy":
					return "years";
				case "quarter": case "qq": case "q":
					number = "(" + number + ")*3";
					return "months";
				case "month": case "mm": case "m":
					return "months";
				case "day": case "dd": case "d": case "dayofyear": case "dy": case "y": case "weekday": case "dw": case "w":
					return "days";
				case "week": case "wk": case "ww":
					number = "(" + number + ")*7";
					return "days";
				case "hour": case "hh":
					return "hours";
				case "minute": case "mi": case "n":
					return "minutes";
				case "second": case "ss": case "s":
					return "seconds";
				default:
					// Millisecond, microsecond and nanosecond units throw here, while SQL Server's
					// DATEADD accepts them.
					throw new NotSupportedException("DATEADD unit " + unit + " is not supported");
			}
		}

		/// <summary>
		/// CREATE TABLE: text columns compare case-insensitively as under SQL Server's default collation,
		/// an int IDENTITY column becomes SQLite's INTEGER row id, CLUSTERED/NONCLUSTERED and (max) are dropped.
		/// </summary>
		private static void AdaptCreate(List<Tok> t)
		{
			for (int i = 0; i < t.Count; i++)
			{
				// nvarchar(max), varbinary(max): SQLite takes no size
				int p = PrevSignificant(t, i - 1), n = NextSignificant(t, i + 1, t.Count);
				if (t[i].Upper == "MAX" && p >= 0 && n >= 0 && t[p].Is("(") && t[n].Is(")"))
					t[p] = t[i] = t[n] = new Tok(TokKind.Space, " ");
			}
			for (int i = 0; i < t.Count; i++)
			{
				string u = t[i].Upper;
				if (u == "CLUSTERED" || u == "NONCLUSTERED")
					t[i] = new Tok(TokKind.Space, " ");
				else if (u == "IDENTITY")
				{
					int open = NextSignificant(t, i + 1, t.Count);
					int last = open >= 0 && t[open].Is("(") ? Match(t, open, t.Count) : i;
					// Seed and increment are dropped, so values come from SQLite's row id only
					// when the column is also the PRIMARY KEY, while SQL Server applies
					// IDENTITY(seed, increment) to any such column.
					for (int j = i; j <= last; j++)
						t[j] = new Tok(TokKind.Space, " ");
					// The column's type is the second significant token after the '(' or ',' that starts its definition.
					int s = i - 1;
					while (s >= 0 && !t[s].Is("(") && !t[s].Is(","))
						s--;
					int type = NextSignificant(t, NextSignificant(t, s + 1, i) + 1, i);
					if (type >= 0)
						t[type] = new Tok(TokKind.Word, "INTEGER");
				}
				else if (t[i].Kind == TokKind.Word && TextTypes.Contains(u))
				{
					int prev = PrevSignificant(t, i - 1);
					if (prev < 0 || (!t[prev].Is("(") && !t[prev].Is(",") && t[prev].Kind != TokKind.Word && t[prev].Kind != TokKind.QIdent))
						continue;
					int after = i;
					int open = NextSignificant(t, i + 1, t.Count);
					if (open >= 0 && t[open].Is("("))
						after = Match(t, open, t.Count);
					int next = NextSignificant(t, after + 1, t.Count);
					// NOCASE folds only ASCII letters, so unlike SQL Server's case-insensitive
					// collations, accented and other non-ASCII letters still compare by case.
					if (next < 0 || t[next].Upper != "COLLATE")
						t.Insert(after + 1, new Tok(TokKind.Space, " COLLATE NOCASE"));
				}
			}
		}

		private static List<int> TopCommas(List<Tok> t, int start, int end)
		{
			List<int> commas = new List<int>();
			int depth = 0;
			for (int i = start; i < end; i++)
			{
				if (t[i].Is("("))
					depth++;
				else if (t[i].Is(")"))
					depth--;
				else if (depth == 0 && t[i].Is(","))
					commas.Add(i);
			}
			return commas;
		}

		private static int Match(List<Tok> t, int open, int end)
		{
			int depth = 0;
			for (int i = open; i < end; i++)
			{
				if (t[i].Is("("))
					depth++;
				else if (t[i].Is(")") && --depth == 0)
					return i;
			}
			throw new FormatException("Incorrect syntax: missing ')'.");
		}

		private static int NextSignificant(List<Tok> t, int from, int end)
		{
			for (int i = from; i >= 0 && i < end; i++)
				if (t[i].Kind != TokKind.Space)
					return i;
			return -1;
		}

		private static int PrevSignificant(List<Tok> t, int from)
		{
			for (int i = from; i >= 0; i--)
				if (t[i].Kind != TokKind.Space)
					return i;
			return -1;
		}

		private static Tok Significant(List<Tok> t, int from, int step)
		{
			for (int i = from; i >= 0 && i < t.Count; i += step)
				if (t[i].Kind != TokKind.Space)
					return t[i];
			return null;
		}

		/// <summary>Tokens of T-SQL text; N'...' strings lose their N, comments become spaces.</summary>
		private static List<Tok> Tokenize(string s)
		{
			List<Tok> toks = new List<Tok>();
			int i = 0;
			while (i < s.Length)
			{
				char c = s[i];
				int start = i;
				if (char.IsWhiteSpace(c))
				{
					while (i < s.Length && char.IsWhiteSpace(s[i]))
						i++;
					toks.Add(new Tok(TokKind.Space, s.Substring(start, i - start)));
				}
				else if (c == '-' && i + 1 < s.Length && s[i + 1] == '-')
				{
					while (i < s.Length && s[i] != '\n')
						i++;
					toks.Add(new Tok(TokKind.Space, " "));
				}
				else if (c == '/' && i + 1 < s.Length && s[i + 1] == '*')
				{
					int e = s.IndexOf("*/", i + 2, StringComparison.Ordinal);
					i = e < 0 ? s.Length : e + 2;
					toks.Add(new Tok(TokKind.Space, " "));
				}
				else if (c == '\'' || ((c == 'N' || c == 'n') && i + 1 < s.Length && s[i + 1] == '\''))
				{
					if (c != '\'')
						start = ++i;
					i = Quoted(s, i, '\'');
					toks.Add(new Tok(TokKind.Str, s.Substring(start, i - start)));
				}
				else if (c == '[' || c == '"')
				{
					i = Quoted(s, i, c == '[' ? ']' : '"');
					toks.Add(new Tok(TokKind.QIdent, s.Substring(start, i - start)));
				}
				else if (c == '@' || char.IsLetter(c) || c == '_' || c == '#')
				{
					i++;
					while (i < s.Length && (char.IsLetterOrDigit(s[i]) || s[i] == '_' || s[i] == '$' || s[i] == '#' || s[i] == '@'))
						i++;
					toks.Add(new Tok(c == '@' ? TokKind.Param : TokKind.Word, s.Substring(start, i - start)));
				}
				else if (char.IsDigit(c) || (c == '.' && i + 1 < s.Length && char.IsDigit(s[i + 1])))
				{
					while (i < s.Length && (char.IsLetterOrDigit(s[i]) || s[i] == '.'))
						i++;
					toks.Add(new Tok(TokKind.Num, s.Substring(start, i - start)));
				}
				else
				{
					toks.Add(new Tok(TokKind.Punct, c.ToString()));
					i++;
				}
			}
			return toks;
		}

		// Returns the index after a quoted run that starts at i; a doubled closing quote stays inside it.
		private static int Quoted(string s, int i, char close)
		{
			for (i++; i < s.Length; i++)
			{
				if (s[i] != close)
					continue;
				if (i + 1 < s.Length && s[i + 1] == close)
					i++;
				else
					return i + 1;
			}
			throw new FormatException("Unclosed quotation mark after the character string '" + s + "'.");
		}
	}
}
