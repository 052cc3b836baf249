// Stand-in for DevExpress (DevExpress.Utils), written on plain Windows Forms from the project's callers.
using System;
using System.Drawing;

namespace DevExpress.Utils;

public class AppearanceObject
{
    Color foreColor;
    internal event Action Changed;

    public Color ForeColor { get => foreColor; set { foreColor = value; Changed?.Invoke(); } }
}
