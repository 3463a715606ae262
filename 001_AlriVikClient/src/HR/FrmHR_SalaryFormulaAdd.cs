/*
 * Lets the user build a salary item's formula from other items, numbers, + - * / and brackets,
 * then validates it and writes it back to CurFormulaItem. The buttons and the item list only
 * insert text at the caret in txtFormula, and nothing is parsed until Check or OK calls
 * CheckFormula. CheckFormula runs Tokenize, which fills the shared tokens list, then the recursive
 * ParseExpr, ParseTerm and ParseFactor descent, which advances the shared pos index, and then
 * CheckReference. On success the same tokens yield two strings: a normalized display form, and a
 * formula in which each item reference is replaced by that item's own formula.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using System.Windows.Forms;
using AlriVik.Model;

namespace AlriVik.Client.HR
{
    /// <summary>
    /// 工资计算公式编辑：由其他工资项目、数字、四则运算和括号组成公式，
    /// 确定后写入当前项目的公式表示（FormulaDisplay）和展开后的计算公式（Formula）
    /// </summary>
    public partial class FrmHR_SalaryFormulaAdd : AlriVik.Client.BaseUI.FrmBase
    {
        /// <summary>
        /// 工资帐套中的全部工资项目（公式可引用的项目）
        /// </summary>
        public List<HR_SalaryFormula> FormulaItems { get; set; }

        /// <summary>
        /// 正在编辑公式的工资项目（确定后其 FormulaDisplay、Formula 被更新）
        /// </summary>
        public HR_SalaryFormula CurFormulaItem { get; set; }

        /// <summary>
        /// 公式中的一个记号：项目引用、数字或运算符
        /// </summary>
        private class Token
        {
            public char Kind;      // 'I' item, 'N' number, otherwise the operator itself
            public string Text;
            public HR_SalaryFormula Item;
        }

        /// <summary>
        /// Filled by Tokenize and then read by the parser, by CheckReference and by the output loop
        /// in CheckFormula, so Tokenize must run before any of them.
        /// </summary>
        private List<Token> tokens;
        /// <summary>
        /// Index of the next unread token; CheckFormula resets it to 0 before parsing, and after
        /// parsing it must equal tokens.Count or text is left over.
        /// </summary>
        private int pos;

        public FrmHR_SalaryFormulaAdd()
        {
            InitializeComponent();
        }

        private void FrmHR_SalaryFormulaAdd_Load(object sender, EventArgs e)
        {
            lstItems.Items.Clear();
            // The list uses the same filter as Tokenize, so any name inserted from it resolves
            // when the formula is checked.
            foreach (HR_SalaryFormula item in GetUsableItems())
            {
                lstItems.Items.Add(item.SalaryItemName);
            }
            if (CurFormulaItem != null)
            {
                // The display form is loaded rather than Formula, because only the display form
                // holds the [name] references that Tokenize accepts.
                txtFormula.Text = CurFormulaItem.FormulaDisplay;
                if (!string.IsNullOrEmpty(CurFormulaItem.SalaryItemName))
                {
                    this.Text = string.Format("{0} - {1}", this.Text, CurFormulaItem.SalaryItemName);
                }
            }
        }

        /// <summary>
        /// 公式可以引用的工资项目：帐套中除当前项目和合计项目以外的项目
        /// </summary>
        private List<HR_SalaryFormula> GetUsableItems()
        {
            List<HR_SalaryFormula> list = new List<HR_SalaryFormula>();
            // With no FormulaItems the list stays empty, so every [name] in a formula then fails
            // in Tokenize.
            if (FormulaItems == null)
            {
                return list;
            }
            foreach (HR_SalaryFormula item in FormulaItems)
            {
                // Skipping the item being edited keeps a formula from referencing itself directly.
                if (item == null || item == CurFormulaItem || string.IsNullOrEmpty(item.SalaryItemName)) continue;
                // The gross total adds up every item, so using it in an item would loop.
                if ((EnumSalaryFormulaType)(item.FormulaType ?? 0) == EnumSalaryFormulaType.Sum) continue;
                list.Add(item);
            }
            return list;
        }

        #region 公式编辑

        private void InsertText(string text)
        {
            // Any selected text is replaced and the caret is moved just past the new text, so
            // repeated clicks build the formula left to right.
            int start = txtFormula.SelectionStart;
            txtFormula.SelectedText = text;
            txtFormula.SelectionStart = start + text.Length;
            txtFormula.SelectionLength = 0;
            txtFormula.Focus();
        }

        private void lstItems_DoubleClick(object sender, EventArgs e)
        {
            // Double-click takes the same path as the button, including the warning when nothing
            // is selected.
            btnInsertItem_Click(sender, e);
        }

        private void btnInsertItem_Click(object sender, EventArgs e)
        {
            if (lstItems.SelectedItem == null)
            {
                Message("请先在左边选择一个工资项目!", MessageBoxIcon.Warning);
                return;
            }
            // Wraps the name in brackets, e.g. "[基本工资]", the only form Tokenize reads as an item.
            InsertText(string.Format("[{0}]", lstItems.SelectedItem));
        }

        private void btnOperator_Click(object sender, EventArgs e)
        {
            Button btn = sender as Button;
            if (btn != null)
            {
                // The button's Tag, not its caption, is inserted, so the × and ÷ buttons put * and
                // / into the text.
                InsertText(btn.Tag as string);
            }
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            txtFormula.Text = string.Empty;
            txtFormula.Focus();
        }

        private void btnCheck_Click(object sender, EventArgs e)
        {
            string display, formula;
            // Only success is reported here; on failure CheckFormula has already shown its own
            // message.
            if (CheckFormula(out display, out formula))
            {
                Message("公式正确。" + Environment.NewLine + display, MessageBoxIcon.Information);
            }
        }

        #endregion

        #region 公式检查

        /// <summary>
        /// 检查公式，正确时输出规范化的公式表示和展开后的计算公式
        /// </summary>
        private bool CheckFormula(out string display, out string formula)
        {
            display = null;
            formula = null;
            // Surrounding whitespace and leading '=' signs are dropped, so "=[A]+1" is checked as
            // "[A]+1".
            string text = txtFormula.Text.Trim().TrimStart('=');
            if (text.Length == 0)
            {
                Message("请输入计算公式!", MessageBoxIcon.Warning);
                txtFormula.Focus();
                return false;
            }
            string error = Tokenize(text);
            if (error == null)
            {
                pos = 0;
                error = ParseExpr();
                // Parsing stopped early without an error: for "2)" it stops at ')' and reports an
                // extra right bracket, while for "2 3" it stops at 3 and reports a missing
                // operator.
                if (error == null && pos < tokens.Count)
                {
                    error = tokens[pos].Kind == ')' ? "右括号多于左括号!" : string.Format("“{0}”之前缺少运算符!", tokens[pos].Text);
                }
            }
            if (error == null)
            {
                // References are checked only once the structure parses.
                error = CheckReference();
            }
            if (error != null)
            {
                Message("公式错误：" + error, MessageBoxIcon.Warning);
                txtFormula.Focus();
                return false;
            }

            StringBuilder sbDisplay = new StringBuilder();
            StringBuilder sbFormula = new StringBuilder();
            foreach (Token token in tokens)
            {
                // The display text is rebuilt from tokens, so spaces vanish and full-width
                // brackets or × ÷ come out as ASCII: "[A] × 2" becomes "[A]*2".
                sbDisplay.Append(token.Text);
                // An item is replaced by its own formula in brackets, as the salary account form
                // does when an item changes; base pay and commission are server variables.
                sbFormula.Append(token.Kind == 'I' ? "(" + GetItemFormula(token.Item) + ")" : token.Text);
            }
            display = sbDisplay.ToString();
            formula = sbFormula.ToString();
            return true;
        }

        private static string GetItemFormula(HR_SalaryFormula item)
        {
            // Falls back to VariableName when the item has no formula; CheckReference rejects the
            // item if both are empty.
            return !string.IsNullOrEmpty(item.Formula) ? item.Formula : item.VariableName;
        }

        /// <summary>
        /// 把公式文字拆成记号，有不能识别的内容时返回错误信息
        /// </summary>
        private string Tokenize(string text)
        {
            tokens = new List<Token>();
            List<HR_SalaryFormula> usable = GetUsableItems();
            int i = 0;
            while (i < text.Length)
            {
                char ch = text[i];
                if (char.IsWhiteSpace(ch))
                {
                    i++;
                }
                else if (ch == '[')
                {
                    // The first ']' after the '[' ends the name, and inner spaces are trimmed, so
                    // "[ A ]" matches item A.
                    int end = text.IndexOf(']', i);
                    if (end < 0)
                    {
                        return "工资项目缺少右方括号“]”!";
                    }
                    string name = text.Substring(i + 1, end - i - 1).Trim();
                    // Only usable items are searched; if two share a name, the first one found is
                    // used.
                    HR_SalaryFormula item = usable.Find(info => info.SalaryItemName == name);
                    if (item == null)
                    {
                        // A name that matches the current item gets a self-reference message
                        // instead of the generic not-found one.
                        return CurFormulaItem != null && name == CurFormulaItem.SalaryItemName
                            ? string.Format("公式不能引用项目自身[{0}]!", name)
                            : string.Format("工资项目[{0}]不存在或不能在公式中使用!", name);
                    }
                    tokens.Add(new Token { Kind = 'I', Text = "[" + name + "]", Item = item });
                    i = end + 1;
                }
                else if (char.IsDigit(ch) || ch == '.')
                {
                    int start = i;
                    while (i < text.Length && (char.IsDigit(text[i]) || text[i] == '.')) i++;
                    // Digits and dots are taken greedily: ".5" parses as 0.5, but "1.2.3" forms a
                    // single token that TryParse rejects.
                    string number = text.Substring(start, i - start);
                    decimal value;
                    // Invariant culture makes '.' the decimal separator whatever the machine's
                    // locale.
                    if (!decimal.TryParse(number, NumberStyles.Number, CultureInfo.InvariantCulture, out value))
                    {
                        return string.Format("“{0}”不是正确的数字!", number);
                    }
                    tokens.Add(new Token { Kind = 'N', Text = number });
                }
                else if ("+-*/()".IndexOf(ch) >= 0 || ch == '×' || ch == '÷' || ch == '（' || ch == '）')
                {
                    // Full-width brackets and the multiply/divide signs are accepted as typed.
                    char op = ch == '×' ? '*' : ch == '÷' ? '/' : ch == '（' ? '(' : ch == '）' ? ')' : ch;
                    // Kind holds the ASCII operator itself, so the parser can switch on it
                    // directly.
                    tokens.Add(new Token { Kind = op, Text = op.ToString() });
                    i++;
                }
                else
                {
                    // Letters typed outside brackets end tokenizing at the first such character.
                    return string.Format("不能识别的内容“{0}”，工资项目请写作 [项目名称]!", ch);
                }
            }
            return null;
        }

        // expr := term (('+' | '-') term)*
        private string ParseExpr()
        {
            string error = ParseTerm();
            // Loops left to right over + and -, stopping at the first error, so "1+2-3" reads
            // three terms.
            while (error == null && pos < tokens.Count && (tokens[pos].Kind == '+' || tokens[pos].Kind == '-'))
            {
                pos++;
                error = ParseTerm();
            }
            return error;
        }

        // term := factor (('*' | '/') factor)*
        private string ParseTerm()
        {
            string error = ParseFactor();
            // Same loop as ParseExpr one level down, which gives * and / higher precedence than +
            // and -.
            while (error == null && pos < tokens.Count && (tokens[pos].Kind == '*' || tokens[pos].Kind == '/'))
            {
                pos++;
                error = ParseFactor();
            }
            return error;
        }

        // factor := '-' factor | '(' expr ')' | number | item
        private string ParseFactor()
        {
            if (pos >= tokens.Count)
            {
                // Reached when the tokens run out where an operand is needed, e.g. "2+".
                return "公式不完整，运算符后面缺少项目或数字!";
            }
            Token token = tokens[pos];
            switch (token.Kind)
            {
                // Unary minus recurses, so "--2" and "-(1+2)" are accepted; a leading '+' is not
                // and falls to the default case.
                case '-':
                    pos++;
                    return ParseFactor();
                case '(':
                    pos++;
                    // For "(2" the inner ParseExpr consumes 2, pos then equals tokens.Count, and
                    // the missing ')' is reported.
                    string error = ParseExpr();
                    if (error != null) return error;
                    if (pos >= tokens.Count || tokens[pos].Kind != ')')
                    {
                        return "左括号多于右括号!";
                    }
                    pos++;
                    return null;
                case 'N':
                case 'I':
                    pos++;
                    return null;
                default:
                    return string.Format("“{0}”的位置不正确!", token.Text);
            }
        }

        /// <summary>
        /// 检查引用的项目：必须有计算公式，且不能反过来引用当前项目
        /// </summary>
        private string CheckReference()
        {
            string curName = CurFormulaItem == null ? null : CurFormulaItem.SalaryItemName;
            foreach (Token token in tokens)
            {
                if (token.Kind != 'I') continue;
                // Both Formula and VariableName are empty, so the reference has nothing to expand
                // into.
                if (string.IsNullOrEmpty(GetItemFormula(token.Item)))
                {
                    return string.Format("工资项目[{0}]还没有计算公式，不能引用!", token.Item.SalaryItemName);
                }
                // Only the referenced item's own display text is searched for "[current name]", as
                // a plain substring.
                if (!string.IsNullOrEmpty(curName) && !string.IsNullOrEmpty(token.Item.FormulaDisplay)
                    && token.Item.FormulaDisplay.IndexOf("[" + curName + "]") >= 0)
                {
                    return string.Format("工资项目[{0}]的公式引用了[{1}]，不能相互引用!", token.Item.SalaryItemName, curName);
                }
            }
            return null;
        }

        #endregion

        private void btnOK_Click(object sender, EventArgs e)
        {
            string display, formula;
            // On failure the dialog stays open with focus back in the formula box.
            if (!CheckFormula(out display, out formula))
            {
                return;
            }
            if (CurFormulaItem != null)
            {
                // Both forms are written together from one successful check, keeping the display
                // and expanded formula in step.
                CurFormulaItem.FormulaDisplay = display;
                CurFormulaItem.Formula = formula;
            }
            // The caller reads the updated CurFormulaItem after the dialog returns OK.
            this.DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
