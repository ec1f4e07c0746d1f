// Replacement of the outside MozBar control library: a pane of items stacked vertically, each an
// image with its text under it, that are selected by a click.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Pabo.MozBar
{
    public delegate void MozItemEventHandler(object sender, MozItemEventArgs e);

    public class MozItemEventArgs : EventArgs
    {
        public MozItemEventArgs(MozItem item)
        {
            MozItem = item;
        }

        public MozItem MozItem { get; private set; }
    }

    public class MozItemColors
    {
        public Color Background { get; set; }
        public Color Divider { get; set; }
        public Color FocusBackground { get; set; }
        public Color FocusBorder { get; set; }
        public Color SelectedBackground { get; set; }
        public Color SelectedBorder { get; set; }
    }

    public class MozPane : Panel, ISupportInitialize
    {
        public MozPane()
        {
            ItemColors = new MozItemColors();
            Items = new MozItemCollection(this);
        }

        public event MozItemEventHandler ItemSelected;

        public Color BorderColor { get; set; }
        public ImageList ImageList { get; set; }
        public MozItemColors ItemColors { get; private set; }
        public MozItemCollection Items { get; private set; }
        public MozItem SelectedItem { get; private set; }

        public void SelectItem(int index)
        {
            SelectedItem = Items[index];
            foreach (Control item in Controls)
            {
                item.Invalidate();
            }
            if (ItemSelected != null)
            {
                ItemSelected(this, new MozItemEventArgs(SelectedItem));
            }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            using (Pen pen = new Pen(BorderColor))
            {
                e.Graphics.DrawRectangle(pen, 0, 0, Width - 1, Height - 1);
            }
        }
    }

    public class MozItemCollection
    {
        private MozPane pane;
        private List<MozItem> items = new List<MozItem>();

        internal MozItemCollection(MozPane pane)
        {
            this.pane = pane;
        }

        public MozItem this[int index]
        {
            get { return items[index]; }
        }

        internal int IndexOf(MozItem item)
        {
            return items.IndexOf(item);
        }

        public void AddRange(MozItem[] newItems)
        {
            foreach (MozItem item in newItems)
            {
                // Each item goes under the one before it.
                item.Location = new Point(2, (items.Count == 0) ? 2 : items[items.Count - 1].Bottom + 2);
                items.Add(item);
                pane.Controls.Add(item);
            }
        }
    }
}
