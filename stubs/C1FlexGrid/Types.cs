// Stand-in for ComponentOne's C1FlexGrid, written for this project: the enums, event
// arguments and delegates that the project's code names. Not ComponentOne code.
// (C1.Win.C1FlexGrid.Util, which files import, exists as the parent of .Util.BaseControls.)
using System;
using System.Drawing;

namespace C1.Util.Localization
{
    /// <summary>Language of the grid's own texts. Stored only; values may be combined.</summary>
    public enum Language
    {
        CurrentCulture = 0,
        English = 1,
        Chinese = 4,
        ChineseSimplified = 20,
    }
}

namespace C1.Win.C1FlexGrid.Util.BaseControls
{
    /// <summary>Border drawn around the grid.</summary>
    public enum BorderStyleEnum
    {
        None,
        FixedSingle,
        Fixed3D,
        Light3D,
    }
}

namespace C1.Win.C1FlexGrid
{
    /// <summary>Whether a click on a column header sorts the rows.</summary>
    public enum AllowSortingEnum
    {
        None,
        Free,
    }

    /// <summary>What Ctrl+C copies when AutoClipboard is on. Both values leave the headers out.</summary>
    public enum ClipboardCopyModeEnum
    {
        None,
        DataOnly,
        ExcludeHeader,
    }

    /// <summary>OwnerDraw raises OwnerDrawCell for every painted cell.</summary>
    public enum DrawModeEnum
    {
        Normal,
        OwnerDraw,
    }

    /// <summary>Focus rectangle on the current cell.</summary>
    public enum FocusRectEnum
    {
        None,
        Light,
    }

    /// <summary>What Enter and Tab do.</summary>
    public enum KeyActionEnum
    {
        /// <summary>Nothing: Enter stays on the cell, Tab leaves the grid.</summary>
        None,
        /// <summary>Next row, same column.</summary>
        MoveDown,
        /// <summary>Next column, then the first column of the next row.</summary>
        MoveAcross,
        /// <summary>Like MoveAcross, but leaves the grid after the last cell.</summary>
        MoveAcrossOut,
    }

    /// <summary>How cells are highlighted.</summary>
    public enum SelectionModeEnum
    {
        Default,
        Cell,
        Row,
    }

    /// <summary>A grid cell given by grid row and grid column (fixed ones counted).</summary>
    public class RowColEventArgs : EventArgs
    {
        public RowColEventArgs(int row, int col)
        {
            Row = row;
            Col = col;
        }

        public int Row { get; }
        public int Col { get; }
        /// <summary>Set in BeforeEdit to keep the cell from being edited.</summary>
        public bool Cancel { get; set; }
    }

    public delegate void RowColEventHandler(object sender, RowColEventArgs e);

    /// <summary>
    /// Raised for each cell painted when DrawMode is OwnerDraw. Change Style or Text to have the
    /// grid paint the cell differently, or paint on Graphics yourself and set Handled.
    /// </summary>
    public class OwnerDrawCellEventArgs : EventArgs
    {
        public OwnerDrawCellEventArgs(C1FlexGrid grid, Graphics graphics, int row, int col, CellStyle style, Rectangle bounds, string text)
        {
            Grid = grid;
            Graphics = graphics;
            Row = row;
            Col = col;
            Style = style;
            Bounds = bounds;
            Text = text;
        }

        public C1FlexGrid Grid { get; }
        public Graphics Graphics { get; }
        public int Row { get; }
        public int Col { get; }
        public Rectangle Bounds { get; }
        public CellStyle Style { get; set; }
        public string Text { get; set; }
        public bool Handled { get; set; }
    }

    public delegate void OwnerDrawCellEventHandler(object sender, OwnerDrawCellEventArgs e);

    /// <summary>Colours and font used to paint a cell.</summary>
    public class CellStyle
    {
        public Color BackColor { get; set; }
        public Color ForeColor { get; set; }
        public Font Font { get; set; }
    }
}
