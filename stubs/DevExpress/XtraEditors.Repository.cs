// Stand-in for DevExpress, written from the project's callers.
namespace DevExpress.XtraEditors.Repository;

public class RepositoryItem
{
    public AppearanceObject AppearanceReadOnly { get; } = new();
}

public class RepositoryItemMemoExEdit : RepositoryItem { }

public class RepositoryItemMemoEdit : RepositoryItem { }
