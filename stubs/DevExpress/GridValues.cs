// Stand-in for the DevExpress controls (value conversion and unbound-expression evaluation of
// DevExpress.XtraGrid), written from the client's calls: edited text is converted to the field's
// type, and UnboundExpression strings such as "[Quantity] * Iif(IsNull([Cess]), 1, [Cess] + 1)"
// are evaluated per row.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using DevExpress.Data;

namespace DevExpress.XtraGrid.Views.Grid
{
    internal static class ValueConvert
    {
        internal static bool IsNull(object value)
        {
            return value == null || value == DBNull.Value;
        }

        /// <summary>Reads a number from a value or from text such as "¥1,234.50".</summary>
        internal static bool TryDecimal(object value, out decimal result)
        {
            result = 0;
            if (IsNull(value) || value is bool)
            {
                return false;
            }
            if (value is string)
            {
                string s = ((string)value).Trim();
                if (s.Length == 0)
                {
                    return false;
                }
                if (decimal.TryParse(s, NumberStyles.Any, CultureInfo.CurrentCulture, out result)
                    || decimal.TryParse(s, NumberStyles.Any, CultureInfo.InvariantCulture, out result))
                {
                    return true;
                }
                StringBuilder digits = new StringBuilder();
                foreach (char c in s)
                {
                    if (char.IsDigit(c) || c == '.' || c == '-')
                    {
                        digits.Append(c);
                    }
                }
                bool percent = s.EndsWith("%", StringComparison.Ordinal);
                if (!decimal.TryParse(digits.ToString(), NumberStyles.Number, CultureInfo.InvariantCulture, out result))
                {
                    return false;
                }
                if (percent)
                {
                    result /= 100;
                }
                return true;
            }
            if (value is IConvertible && !(value is DateTime))
            {
                try
                {
                    result = Convert.ToDecimal(value, CultureInfo.CurrentCulture);
                    return true;
                }
                catch (Exception ex) when (ex is FormatException || ex is InvalidCastException || ex is OverflowException)
                {
                    return false;
                }
            }
            return false;
        }

        internal static bool TryTo(object value, Type target, out object result)
        {
            try
            {
                result = To(value, target);
                return true;
            }
            catch (Exception ex) when (ex is FormatException || ex is InvalidCastException || ex is OverflowException || ex is ArgumentException)
            {
                result = null;
                return false;
            }
        }

        /// <summary>Converts a value (often edited text) to a field type; empty text becomes null.</summary>
        internal static object To(object value, Type target)
        {
            if (target == null || target == typeof(object))
            {
                return value;
            }
            Type type = Nullable.GetUnderlyingType(target) ?? target;
            bool nullable = !target.IsValueType || Nullable.GetUnderlyingType(target) != null;
            if (IsNull(value) || (value is string && ((string)value).Trim().Length == 0 && type != typeof(string)))
            {
                return nullable ? null : Activator.CreateInstance(type);
            }
            if (type.IsInstanceOfType(value))
            {
                return value;
            }
            if (type == typeof(string))
            {
                return Convert.ToString(value);
            }
            if (type.IsEnum)
            {
                return value is string ? Enum.Parse(type, (string)value, true) : Enum.ToObject(type, value);
            }
            if (type == typeof(bool))
            {
                string s = value.ToString().Trim();
                return s == "1" || s.Equals("true", StringComparison.OrdinalIgnoreCase) || s == "√";
            }
            if (type == typeof(DateTime))
            {
                return value is string ? DateTime.Parse((string)value, CultureInfo.CurrentCulture) : Convert.ToDateTime(value);
            }
            if (type == typeof(decimal) || type == typeof(double) || type == typeof(float) || type == typeof(int)
                || type == typeof(long) || type == typeof(short) || type == typeof(byte))
            {
                decimal d;
                if (!TryDecimal(value, out d))
                {
                    throw new FormatException("Not a number: " + value);
                }
                return Convert.ChangeType(d, type, CultureInfo.InvariantCulture);
            }
            return Convert.ChangeType(value, type, CultureInfo.CurrentCulture);
        }

        /// <summary>An unbound column's value in the column's declared type; null when it does not fit.</summary>
        internal static object ToUnboundType(object value, UnboundColumnType type)
        {
            if (IsNull(value))
            {
                return null;
            }
            decimal d;
            switch (type)
            {
                case UnboundColumnType.Decimal:
                    return TryDecimal(value, out d) ? (object)d : null;
                case UnboundColumnType.Integer:
                    return TryDecimal(value, out d) ? (object)(int)Math.Round(d) : null;
                case UnboundColumnType.String:
                    return Convert.ToString(value);
                case UnboundColumnType.Boolean:
                    return IsTrue(value);
                case UnboundColumnType.DateTime:
                    object date;
                    return TryTo(value, typeof(DateTime), out date) ? date : null;
                default:
                    return value;
            }
        }

        internal static bool IsTrue(object value)
        {
            if (IsNull(value))
            {
                return false;
            }
            if (value is bool)
            {
                return (bool)value;
            }
            decimal d;
            return TryDecimal(value, out d) ? d != 0 : value.ToString().Length > 0;
        }

        /// <summary>Orders nulls first, numbers by value, anything else by its comparer or text.</summary>
        internal static int Compare(object a, object b)
        {
            bool na = IsNull(a);
            bool nb = IsNull(b);
            if (na || nb)
            {
                return na == nb ? 0 : (na ? -1 : 1);
            }
            if (a.GetType() == b.GetType() && a is IComparable)
            {
                return a is string
                    ? string.Compare((string)a, (string)b, StringComparison.CurrentCulture)
                    : ((IComparable)a).CompareTo(b);
            }
            decimal x;
            decimal y;
            if (!(a is string) && !(b is string) && TryDecimal(a, out x) && TryDecimal(b, out y))
            {
                return x.CompareTo(y);
            }
            return string.Compare(a.ToString(), b.ToString(), StringComparison.CurrentCulture);
        }
    }

    /// <summary>
    /// Compiles an unbound expression into a function of the row's source index. Supported:
    /// [Field], numbers, 'text', True/False, + - * / %, == = != &lt;&gt; &lt; &lt;= &gt; &gt;=,
    /// And/Or/Not, parentheses, Iif(c, a, b[, c2, d, ...]) and IsNull(x[, y]).
    /// </summary>
    internal class ExpressionParser
    {
        private readonly string _text;
        private readonly Func<string, int, object> _field;
        private int _pos;

        internal ExpressionParser(string text, Func<string, int, object> field)
        {
            _text = text;
            _field = field;
        }

        internal Func<int, object> Parse()
        {
            Func<int, object> result = ParseOr();
            SkipSpaces();
            if (_pos < _text.Length)
            {
                throw new FormatException("Unexpected text in expression at " + _pos);
            }
            return result;
        }

        private void SkipSpaces()
        {
            while (_pos < _text.Length && char.IsWhiteSpace(_text[_pos]))
            {
                _pos++;
            }
        }

        private bool Accept(string token)
        {
            SkipSpaces();
            if (string.Compare(_text, _pos, token, 0, token.Length, StringComparison.OrdinalIgnoreCase) != 0)
            {
                return false;
            }
            if (char.IsLetter(token[0]))
            {
                int end = _pos + token.Length;
                if (end < _text.Length && (char.IsLetterOrDigit(_text[end]) || _text[end] == '_'))
                {
                    return false;
                }
            }
            _pos += token.Length;
            return true;
        }

        private void Expect(string token)
        {
            if (!Accept(token))
            {
                throw new FormatException("Expected " + token + " in expression at " + _pos);
            }
        }

        private Func<int, object> ParseOr()
        {
            Func<int, object> left = ParseAnd();
            while (Accept("||") || Accept("Or"))
            {
                Func<int, object> l = left;
                Func<int, object> r = ParseAnd();
                left = i => ValueConvert.IsTrue(l(i)) || ValueConvert.IsTrue(r(i));
            }
            return left;
        }

        private Func<int, object> ParseAnd()
        {
            Func<int, object> left = ParseCompare();
            while (Accept("&&") || Accept("And"))
            {
                Func<int, object> l = left;
                Func<int, object> r = ParseCompare();
                left = i => ValueConvert.IsTrue(l(i)) && ValueConvert.IsTrue(r(i));
            }
            return left;
        }

        private Func<int, object> ParseCompare()
        {
            Func<int, object> left = ParseAdd();
            // Like, In and Between are not in this list, though DevExpress criteria accept them.
            // An expression that uses them stops here, and Parse then throws FormatException at
            // the leftover text.
            string[] operators = { "==", "!=", "<>", "<=", ">=", "=", "<", ">" };
            foreach (string op in operators)
            {
                if (Accept(op))
                {
                    Func<int, object> l = left;
                    Func<int, object> r = ParseAdd();
                    return i => CompareOp(op, l(i), r(i));
                }
            }
            return left;
        }

        private static object CompareOp(string op, object a, object b)
        {
            if (ValueConvert.IsNull(a) || ValueConvert.IsNull(b))
            {
                bool same = ValueConvert.IsNull(a) && ValueConvert.IsNull(b);
                return op == "==" || op == "=" ? same : (op == "!=" || op == "<>") && !same;
            }
            decimal x;
            decimal y;
            int c = ValueConvert.TryDecimal(a, out x) && ValueConvert.TryDecimal(b, out y) && !(a is string && b is string)
                ? x.CompareTo(y)
                : string.CompareOrdinal(a.ToString(), b.ToString());
            switch (op)
            {
                case "==":
                case "=": return c == 0;
                case "!=":
                case "<>": return c != 0;
                case "<": return c < 0;
                case "<=": return c <= 0;
                case ">": return c > 0;
                default: return c >= 0;
            }
        }

        private Func<int, object> ParseAdd()
        {
            Func<int, object> left = ParseMultiply();
            while (true)
            {
                char op;
                if (Accept("+"))
                {
                    op = '+';
                }
                else if (Accept("-"))
                {
                    op = '-';
                }
                else
                {
                    return left;
                }
                Func<int, object> l = left;
                Func<int, object> r = ParseMultiply();
                left = i => Arithmetic(op, l(i), r(i));
            }
        }

        private Func<int, object> ParseMultiply()
        {
            Func<int, object> left = ParseUnary();
            while (true)
            {
                char op;
                if (Accept("*"))
                {
                    op = '*';
                }
                else if (Accept("/"))
                {
                    op = '/';
                }
                else if (Accept("%"))
                {
                    op = '%';
                }
                else
                {
                    return left;
                }
                Func<int, object> l = left;
                Func<int, object> r = ParseUnary();
                left = i => Arithmetic(op, l(i), r(i));
            }
        }

        private static object Arithmetic(char op, object a, object b)
        {
            if (ValueConvert.IsNull(a) || ValueConvert.IsNull(b))
            {
                return null;
            }
            decimal x;
            decimal y;
            bool numbers = ValueConvert.TryDecimal(a, out x) & ValueConvert.TryDecimal(b, out y);
            if (!numbers)
            {
                return op == '+' ? a.ToString() + b.ToString() : null;
            }
            switch (op)
            {
                case '+': return x + y;
                case '-': return x - y;
                case '*': return x * y;
                case '/': return y == 0 ? (object)null : x / y;
                default: return y == 0 ? (object)null : x % y;
            }
        }

        private Func<int, object> ParseUnary()
        {
            if (Accept("-"))
            {
                Func<int, object> operand = ParseUnary();
                return i => Arithmetic('-', 0m, operand(i));
            }
            if (Accept("!") || Accept("Not"))
            {
                Func<int, object> operand = ParseUnary();
                return i => !ValueConvert.IsTrue(operand(i));
            }
            return ParsePrimary();
        }

        private Func<int, object> ParsePrimary()
        {
            SkipSpaces();
            if (_pos >= _text.Length)
            {
                throw new FormatException("Expression ends too early");
            }
            char c = _text[_pos];
            if (c == '(')
            {
                _pos++;
                Func<int, object> inner = ParseOr();
                Expect(")");
                return inner;
            }
            if (c == '[')
            {
                int end = _text.IndexOf(']', _pos);
                if (end < 0)
                {
                    throw new FormatException("Unclosed [ in expression");
                }
                string name = _text.Substring(_pos + 1, end - _pos - 1).Trim();
                _pos = end + 1;
                return i => _field(name, i);
            }
            if (c == '\'')
            {
                StringBuilder sb = new StringBuilder();
                _pos++;
                while (_pos < _text.Length)
                {
                    if (_text[_pos] == '\'')
                    {
                        if (_pos + 1 < _text.Length && _text[_pos + 1] == '\'')
                        {
                            sb.Append('\'');
                            _pos += 2;
                            continue;
                        }
                        break;
                    }
                    sb.Append(_text[_pos++]);
                }
                Expect("'");
                string literal = sb.ToString();
                return i => literal;
            }
            if (char.IsDigit(c) || c == '.')
            {
                int start = _pos;
                while (_pos < _text.Length && (char.IsDigit(_text[_pos]) || _text[_pos] == '.'))
                {
                    _pos++;
                }
                decimal number = decimal.Parse(_text.Substring(start, _pos - start), CultureInfo.InvariantCulture);
                if (_pos < _text.Length && "mMdDfFlL".IndexOf(_text[_pos]) >= 0)
                {
                    _pos++;
                }
                return i => number;
            }
            if (char.IsLetter(c))
            {
                int start = _pos;
                while (_pos < _text.Length && (char.IsLetterOrDigit(_text[_pos]) || _text[_pos] == '_'))
                {
                    _pos++;
                }
                string name = _text.Substring(start, _pos - start);
                if (name.Equals("True", StringComparison.OrdinalIgnoreCase))
                {
                    return i => true;
                }
                if (name.Equals("False", StringComparison.OrdinalIgnoreCase))
                {
                    return i => false;
                }
                if (name.Equals("Null", StringComparison.OrdinalIgnoreCase))
                {
                    return i => null;
                }
                return ParseFunction(name);
            }
            // A #date# literal reaches this line and throws, because '#' starts no case above;
            // DevExpress criteria accept such literals.
            throw new FormatException("Unexpected '" + c + "' in expression");
        }

        /// <summary>
        /// Only Iif and IsNull are known here. Other DevExpress criteria functions, such as Len,
        /// Round or Abs, are parsed with their arguments and then throw FormatException as unknown.
        /// </summary>
        private Func<int, object> ParseFunction(string name)
        {
            Expect("(");
            List<Func<int, object>> args = new List<Func<int, object>>();
            if (!Accept(")"))
            {
                do
                {
                    args.Add(ParseOr());
                }
                while (Accept(","));
                Expect(")");
            }
            if (name.Equals("Iif", StringComparison.OrdinalIgnoreCase) && args.Count >= 3 && args.Count % 2 == 1)
            {
                return i =>
                {
                    for (int k = 0; k + 1 < args.Count; k += 2)
                    {
                        if (ValueConvert.IsTrue(args[k](i)))
                        {
                            return args[k + 1](i);
                        }
                    }
                    return args[args.Count - 1](i);
                };
            }
            if (name.Equals("IsNull", StringComparison.OrdinalIgnoreCase) && args.Count == 1)
            {
                return i => ValueConvert.IsNull(args[0](i));
            }
            if (name.Equals("IsNull", StringComparison.OrdinalIgnoreCase) && args.Count == 2)
            {
                return i =>
                {
                    object v = args[0](i);
                    return ValueConvert.IsNull(v) ? args[1](i) : v;
                };
            }
            throw new FormatException("Unknown function " + name);
        }
    }
}
