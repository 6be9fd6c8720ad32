// Stand-in for DevExpress.XtraGrid.GridFormatRule and DevExpress.XtraEditors'
// FormatConditionRuleExpression: a rule colours a row (or a column's cells) when its expression
// holds for the row. The expressions are comparisons of fields with literals joined by And:
// [Field] = True, [Field] <> '', [Field] = 5 ...
using System;
using System.ComponentModel;
using System.Globalization;
using System.Text.RegularExpressions;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid
{
    public partial class GridFormatRule
    {
        public string Name { get; set; } = "";
        public bool ApplyToRow { get; set; }
        public GridColumn Column { get; set; }
        public DevExpress.XtraEditors.FormatConditionRuleExpression Rule { get; set; }
    }
}

namespace DevExpress.XtraEditors
{
    public partial class FormatConditionRuleExpression
    {
        static readonly Regex Comparison = new Regex(@"^\[(?<field>[^\]]+)\]\s*(?<op><>|=)\s*(?<literal>.+)$");

        public string Expression { get; set; } = "";
        public AppearanceObject Appearance { get; } = new AppearanceObject();

        /// <summary>Whether the expression holds for a row whose fields props describes.</summary>
        public bool IsFit(object row, PropertyDescriptorCollection props)
        {
            foreach (string part in Regex.Split(Expression.Trim(), @"\s+And\s+", RegexOptions.IgnoreCase))
            {
                Match m = Comparison.Match(part.Trim());
                if (!m.Success) throw new NotSupportedException("Format rule expression: " + part);
                PropertyDescriptor p = props.Find(m.Groups["field"].Value, false);
                object value = p == null || row == null ? null : p.GetValue(row);
                bool equal = Equals(value, Literal(m.Groups["literal"].Value.Trim(), value));
                if (equal != (m.Groups["op"].Value == "=")) return false;
            }
            return true;
        }

        /// <summary>The literal as a value of the field's type: 'text', True / False, or a number.</summary>
        static object Literal(string text, object value)
        {
            if (text.StartsWith("'")) return text.Trim('\'').Replace("''", "'");
            if (string.Equals(text, "True", StringComparison.OrdinalIgnoreCase)) return true;
            if (string.Equals(text, "False", StringComparison.OrdinalIgnoreCase)) return false;
            decimal number = decimal.Parse(text, CultureInfo.InvariantCulture);
            return value == null ? (object)number : Convert.ChangeType(number, value.GetType(), CultureInfo.InvariantCulture);
        }
    }
}
