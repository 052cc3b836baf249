// Stand-in for DevExpress (DevExpress.XtraEditors.Repository), written on plain Windows Forms from the project's callers.
using DevExpress.Utils;

namespace DevExpress.XtraEditors.Repository;

public class RepositoryItem
{
    public AppearanceObject AppearanceReadOnly { get; } = new();
}

public class RepositoryItemMemoExEdit : RepositoryItem { }

public class RepositoryItemMemoEdit : RepositoryItem { }
