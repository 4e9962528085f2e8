/*
 * Lays child controls over list cells. Each entry pairs a control with a column, a row and a dock
 * style, and PlaceEmbeddedControls recomputes every control's bounds from the row's bounds and the
 * column widths. Adding a control places all of them at once, while removing one drops its entries
 * without placing the rest again.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace LanvoNia.org_Desktop_Tool
{
    /// <summary>
    /// A ListView that keeps controls embedded over its cells, placed again whenever the list is
    /// painted, scrolled, resized or a column's width changes.
    /// </summary>
    public class ListViewEx : ListView
    {
        private const int WM_PAINT = 0x000F;
        private const int WM_HSCROLL = 0x0114;
        private const int WM_VSCROLL = 0x0115;
        private const int WM_MOUSEWHEEL = 0x020A;

        /// <summary>
        /// This is a struct, so foreach works on copies; only the referenced Control is changed
        /// when placing.
        /// </summary>
        private struct EmbeddedControl
        {
            public Control Control;
            public int Column;
            public int Row;
            public DockStyle Dock;
        }

        private List<EmbeddedControl> EmbeddedControls = new List<EmbeddedControl>();

        public void AddEmbeddedControl(Control Control, int Column, int Row, DockStyle Dock)
        {
            EmbeddedControl Embedded = new EmbeddedControl();
            Embedded.Control = Control;
            Embedded.Column = Column;
            Embedded.Row = Row;
            Embedded.Dock = Dock;
            EmbeddedControls.Add(Embedded);

            Controls.Add(Control);
            PlaceEmbeddedControls();
        }

        public Control GetEmbeddedControl(int Column, int Row)
        {
            foreach (EmbeddedControl Embedded in EmbeddedControls)
            {
                // When two entries share a cell, the first one added wins.
                if (Embedded.Column == Column && Embedded.Row == Row)
                    return Embedded.Control;
            }
            return null;
        }

        public void RemoveEmbeddedControl(Control Control)
        {
            // Every entry for this control is dropped, whatever its cell.
            EmbeddedControls.RemoveAll(Embedded => Embedded.Control == Control);
            Controls.Remove(Control);
        }

        protected override void WndProc(ref Message m)
        {
            // The base runs first, so placement reads the bounds after the list has painted or
            // scrolled.
            base.WndProc(ref m);
            if (m.Msg == WM_PAINT || m.Msg == WM_HSCROLL || m.Msg == WM_VSCROLL || m.Msg == WM_MOUSEWHEEL)
                PlaceEmbeddedControls();
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            PlaceEmbeddedControls();
        }

        protected override void OnColumnWidthChanged(ColumnWidthChangedEventArgs e)
        {
            base.OnColumnWidthChanged(e);
            PlaceEmbeddedControls();
        }

        private void PlaceEmbeddedControls()
        {
            foreach (EmbeddedControl Embedded in EmbeddedControls)
            {
                // Row and Column index Items and Columns directly, so both must be valid whenever
                // placement runs, which includes every paint. Columns are summed by index, not by
                // display order. For example, with widths 200 and 150 and the row at X 0, column 1
                // starts at 200 and is 150 wide.
                Rectangle Cell = Items[Embedded.Row].Bounds;
                for (int i = 0; i < Embedded.Column; i++)
                {
                    Cell.X += Columns[i].Width;
                }
                Cell.Width = Columns[Embedded.Column].Width;

                Size ControlSize = Embedded.Control.Size;
                switch (Embedded.Dock)
                {
                    case DockStyle.Fill:
                        break;
                    case DockStyle.Top:
                        Cell.Height = ControlSize.Height;
                        break;
                    case DockStyle.Bottom:
                        // The control keeps its height at the cell's bottom edge: a 20-high cell
                        // at Y 40 and a 16-high control give Y 44.
                        Cell.Y = Cell.Bottom - ControlSize.Height;
                        Cell.Height = ControlSize.Height;
                        break;
                    case DockStyle.Left:
                        Cell.Width = ControlSize.Width;
                        break;
                    case DockStyle.Right:
                        Cell.X = Cell.Right - ControlSize.Width;
                        Cell.Width = ControlSize.Width;
                        break;
                    default:
                        // None, and any other style, keeps the control's own size at the cell's
                        // top-left corner.
                        Cell.Size = ControlSize;
                        break;
                }
                Embedded.Control.Bounds = Cell;
            }
        }
    }
}
