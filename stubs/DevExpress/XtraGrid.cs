// Stand-in for DevExpress (DevExpress.XtraGrid), written on plain Windows Forms from the project's callers.
using System.Windows.Forms;

namespace DevExpress.XtraGrid;

public class GridControl : DataGridView
{
    public GridControl() => AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
}
