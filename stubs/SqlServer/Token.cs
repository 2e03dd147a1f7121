// Stand-in for Microsoft SQL Server (not the real server): the T-SQL tokenizer that the engine translates from.
namespace SqlServerStandIn
{
    internal enum TokenKind { Word, Variable, String, Number, Symbol }

    internal sealed class Token
    {
        public readonly TokenKind Kind;
        public readonly string Text;      // a variable's name in lower case, a string's value without quotes
        public readonly bool Bracketed;

        public Token(TokenKind kind, string text, bool bracketed = false)
        {
            Kind = kind; Text = text; Bracketed = bracketed;
        }

        public bool Is(string word) => Kind == TokenKind.Word && !Bracketed && Text.Equals(word, StringComparison.OrdinalIgnoreCase);

        public bool IsOutput => Is("OUTPUT") || Is("OUT");

        /// <summary>The token as SQLite reads it.</summary>
        public string Sql => Kind == TokenKind.String ? "'" + Text.Replace("'", "''") + "'" : Bracketed ? "[" + Text + "]" : Text;

        public static List<Token> Parse(string s)
        {
            var tokens = new List<Token>();
            int i = 0;
            char Next(int k) => i + k < s.Length ? s[i + k] : '\0';
            while (i < s.Length)
            {
                char c = s[i];
                int start = i;
                if (char.IsWhiteSpace(c)) { i++; continue; }
                if (c == '-' && Next(1) == '-') { while (i < s.Length && s[i] != '\n') i++; continue; }
                if (c == '/' && Next(1) == '*') { int end = s.IndexOf("*/", i + 2, StringComparison.Ordinal); i = end < 0 ? s.Length : end + 2; continue; }
                if ((c == 'N' || c == 'n') && Next(1) == '\'') { i++; c = '\''; }
                if (c == '\'' || c == '[' || c == '"')
                {
                    char close = c == '[' ? ']' : c;
                    var text = new System.Text.StringBuilder();
                    for (i++; i < s.Length; i++)
                    {
                        if (s[i] == close && Next(1) == close) { text.Append(close); i++; }
                        else if (s[i] == close) break;
                        else text.Append(s[i]);
                    }
                    i++;
                    tokens.Add(new Token(c == '\'' ? TokenKind.String : TokenKind.Word, text.ToString(), c != '\''));
                    continue;
                }
                if (c == '@' || char.IsLetter(c) || c == '_' || c == '#')
                {
                    for (i++; i < s.Length && (char.IsLetterOrDigit(s[i]) || "_@#$".IndexOf(s[i]) >= 0); i++) { }
                    string word = s.Substring(start, i - start);
                    tokens.Add(c == '@' ? new Token(TokenKind.Variable, word.ToLowerInvariant()) : new Token(TokenKind.Word, word));
                    continue;
                }
                if (char.IsDigit(c) || (c == '.' && char.IsDigit(Next(1))))
                {
                    // An exponent needs a digit right after the e here, so a signed exponent such
                    // as 1E+10 splits into several tokens, while SQL Server reads it as one float
                    // literal.
                    for (i++; i < s.Length && (char.IsDigit(s[i]) || s[i] == '.' || ((s[i] == 'e' || s[i] == 'E') && char.IsDigit(Next(1)))); i++) { }
                    tokens.Add(new Token(TokenKind.Number, s.Substring(start, i - start)));
                    continue;
                }
                string pair = s.Substring(i, Math.Min(2, s.Length - i));
                i += pair == "<>" || pair == "!=" || pair == ">=" || pair == "<=" ? 2 : 1;
                tokens.Add(new Token(TokenKind.Symbol, s.Substring(start, i - start)));
            }
            return tokens;
        }
    }
}
