// Stand-in for DevExpress, written from the project's callers.
namespace DevExpress.XtraGrid.Views.Card;

public class CardView { }
