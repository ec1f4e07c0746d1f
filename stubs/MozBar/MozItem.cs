// Replacement of the outside MozBar control library: one item of a MozPane.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Pabo.MozBar
{
    /// <summary>
    /// An item's images: an index into the pane's ImageList (-1 for none) or an image of its own,
    /// for each state.
    /// </summary>
    public class MozItemImages
    {
        public int Normal { get; set; }
        public int Focus { get; set; }
        public int Selected { get; set; }
        public Image NormalImage { get; set; }
        public Image FocusImage { get; set; }
        public Image SelectedImage { get; set; }
    }

    public class MozItem : Control
    {
        private bool focused;

        public MozItem()
        {
            Images = new MozItemImages { Normal = -1, Focus = -1, Selected = -1 };
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint, true);
        }

        public MozItemImages Images { get; private set; }

        private MozPane Pane
        {
            get { return (MozPane)Parent; }
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            focused = true;
            Invalidate();
            base.OnMouseEnter(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            focused = false;
            Invalidate();
            base.OnMouseLeave(e);
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            Pane.SelectItem(Pane.Items.IndexOf(this));
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            MozItemColors colors = Pane.ItemColors;
            Color background = colors.Background, border = Color.Empty;
            Image image = ImageFor(Images.NormalImage, Images.Normal);
            if (Pane.SelectedItem == this)
            {
                background = colors.SelectedBackground;
                border = colors.SelectedBorder;
                image = ImageFor(Images.SelectedImage, Images.Selected) ?? image;
            }
            else if (focused)
            {
                background = colors.FocusBackground;
                border = colors.FocusBorder;
                image = ImageFor(Images.FocusImage, Images.Focus) ?? image;
            }
            Rectangle box = new Rectangle(0, 0, Width - 1, Height - 1);
            if (!background.IsEmpty)
            {
                using (Brush brush = new SolidBrush(background))
                {
                    e.Graphics.FillRectangle(brush, box);
                }
            }
            if (!border.IsEmpty)
            {
                using (Pen pen = new Pen(border))
                {
                    e.Graphics.DrawRectangle(pen, box);
                }
            }
            else
            {
                using (Pen pen = new Pen(colors.Divider))
                {
                    e.Graphics.DrawLine(pen, 0, Height - 1, Width, Height - 1);
                }
            }
            int top = 4;
            if (image != null)
            {
                e.Graphics.DrawImage(image, (Width - image.Width) / 2, top, image.Width, image.Height);
                top += image.Height;
            }
            TextRenderer.DrawText(e.Graphics, Text, Font, new Rectangle(0, top, Width, Height - top), ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.Top);
        }

        private Image ImageFor(Image own, int index)
        {
            if (own != null)
            {
                return own;
            }
            ImageList list = Pane.ImageList;
            return (list != null && index >= 0 && index < list.Images.Count) ? list.Images[index] : null;
        }
    }
}
