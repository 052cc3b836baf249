// Stand-in for DevExpress (DevExpress.XtraGrid.Views.Card), written on plain Windows Forms from the project's callers.
namespace DevExpress.XtraGrid.Views.Card;

public class CardView { }
