// Stand-in for DevExpress.Utils.FormatInfo / FormatType: the format of the text an editor or a
// grid column shows ("n2", "d", or a composite "{0:N2}").
using System;

namespace DevExpress.Utils
{
    public enum FormatType { None, Numeric, DateTime, Custom }

    public partial class FormatInfo
    {
        FormatType formatType;
        string formatString = "";

        /// <summary>Raised on a change, so the owning editor can show its text again.</summary>
        public event EventHandler Changed;

        public FormatType FormatType { get => formatType; set { formatType = value; Changed?.Invoke(this, EventArgs.Empty); } }
        public string FormatString { get => formatString; set { formatString = value ?? ""; Changed?.Invoke(this, EventArgs.Empty); } }

        /// <summary>The text shown for a value: formatted when the type fits the FormatType.</summary>
        public string GetDisplayText(object value)
        {
            if (value == null || value is DBNull) return "";
            bool applies = formatString != "" &&
                           (formatType == FormatType.Custom
                            || (formatType == FormatType.DateTime && value is DateTime)
                            || (formatType == FormatType.Numeric && value is IFormattable && !(value is DateTime)));
            if (!applies) return Convert.ToString(value);
            if (formatString.Contains("{0")) return string.Format(formatString, value);
            return value is IFormattable f ? f.ToString(formatString, null) : Convert.ToString(value);
        }
    }
}
