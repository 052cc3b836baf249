// Stand-in for DevExpress, written from the project's callers.
namespace DevExpress.XtraBars.Navigation;

public class AccordionContentContainer : Panel { }

public class AccordionControlElementCollection : ItemCollection<AccordionControlElement> { }

/// <summary>
/// There are no nested Elements here, unlike DevExpress, where elements hold child elements.
/// </summary>
public class AccordionControlElement
{
    AccordionContentContainer content;
    internal readonly CheckBox Header = new() { Appearance = Appearance.Button, Dock = DockStyle.Top, TextAlign = ContentAlignment.MiddleLeft };
    internal AccordionControl Owner;

    public AccordionControlElement()
    {
        Header.Click += (s, e) => Click?.Invoke(this, EventArgs.Empty);
        Header.CheckedChanged += (s, e) => Owner?.Arrange();
    }

    public string Text { get => Header.Text; set => Header.Text = value; }
    public bool Expanded { get => Header.Checked; set => Header.Checked = value; }
    public AccordionContentContainer ContentContainer { get => content; set { content = value; Owner?.Arrange(); } }
    public event EventHandler Click;
}

public class AccordionControl : Panel
{
    public AccordionControl()
    {
        Dock = DockStyle.Left;
        Width = 350;
        Elements.Added = _ => Arrange();
    }

    public AccordionControlElementCollection Elements { get; } = new();

    // Docking starts at the back of the z-order: headers to the front in order, then contents.
    internal void Arrange()
    {
        foreach (var element in Elements.List)
        {
            element.Owner = this;
            Controls.Add(element.Header);
            element.Header.BringToFront();
        }
        foreach (var element in Elements.List.Where(x => x.ContentContainer != null))
        {
            var content = element.ContentContainer;
            // Expanded contents fill the space below all headers here; DevExpress shows each
            // directly under its own element.
            content.Dock = DockStyle.Fill;
            content.Visible = element.Expanded;
            Controls.Add(content);
            content.BringToFront();
        }
    }
}
