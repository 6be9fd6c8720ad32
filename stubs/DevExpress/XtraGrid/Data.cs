// Stand-in for the DevExpress.Data enums that grid columns and summaries name.
namespace DevExpress.Data
{
    public enum SummaryItemType { Sum, Min, Max, Count, Average, Custom, None }
    public enum UnboundColumnType { Bound, Integer, Decimal, DateTime, String, Boolean, Object }
    public enum ColumnSortOrder { None, Ascending, Descending }
}
