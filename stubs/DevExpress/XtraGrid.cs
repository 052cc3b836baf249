// Stand-in for DevExpress, written from the project's callers.
namespace DevExpress.XtraGrid;

public class GridControl : DataGridView
{
    public GridControl() => AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
}
