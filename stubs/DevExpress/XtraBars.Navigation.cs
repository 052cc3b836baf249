// Stand-in for DevExpress (DevExpress.XtraBars.Navigation), written on plain Windows Forms from the project's callers.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Navigation;

public class AccordionContentContainer : Panel { }

public class AccordionControlElementCollection
{
    internal readonly List<AccordionControlElement> List = new();
    internal Action<AccordionControlElement> Added = _ => { };

    public void AddRange(AccordionControlElement[] elements)
    {
        foreach (var element in elements)
        {
            List.Add(element);
            Added(element);
        }
    }
}

public class AccordionControlElement
{
    bool expanded;
    AccordionContentContainer content;
    internal readonly Button Header = new() { FlatStyle = FlatStyle.Flat, TextAlign = ContentAlignment.MiddleLeft };
    internal AccordionControl Owner;

    public AccordionControlElement() => Header.Click += (s, e) =>
    {
        Expanded = !Expanded;
        Click?.Invoke(this, EventArgs.Empty);
    };

    public string Text { get => Header.Text; set => Header.Text = value; }
    public event EventHandler Click;

    public AccordionContentContainer ContentContainer
    {
        get => content;
        set
        {
            content = value;
            content.Visible = expanded;
            Owner?.Attach(this);
        }
    }

    public bool Expanded
    {
        get => expanded;
        set
        {
            expanded = value;
            if (content != null) content.Visible = value;
            Owner?.PerformLayout();
        }
    }
}

// Headers stacked from the top; expanded contents share the height left.
public class AccordionControl : Panel
{
    const int HeaderHeight = 28;

    public AccordionControl()
    {
        Dock = DockStyle.Left;
        Width = 350;
        Elements.Added = Attach;
    }

    public AccordionControlElementCollection Elements { get; } = new();

    internal void Attach(AccordionControlElement element)
    {
        element.Owner = this;
        Controls.Add(element.Header);
        if (element.ContentContainer != null) Controls.Add(element.ContentContainer);
        PerformLayout();
    }

    protected override void OnLayout(LayoutEventArgs e)
    {
        base.OnLayout(e);
        var elements = Elements.List;
        int open = Math.Max(1, elements.Count(x => x.Expanded && x.ContentContainer != null));
        int height = (ClientSize.Height - elements.Count * HeaderHeight) / open, y = 0;
        foreach (var element in elements)
        {
            element.Header.SetBounds(0, y, ClientSize.Width, HeaderHeight);
            y += HeaderHeight;
            if (element.ContentContainer == null || !element.Expanded) continue;
            element.ContentContainer.SetBounds(0, y, ClientSize.Width, height);
            y += height;
        }
    }
}
