/*
 * Paints menu item backgrounds: an item that is neither selected nor pressed gets the standard
 * professional look, while a hovered or pressed item gets a vertical linen-to-goldenrod fill with
 * a maroon border.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace WindowsFormsApp
{
    /// <summary>MAINSCREEN's menu renderer: a linen-to-gold gradient for the hovered or open item, no blue.</summary>
    public class MyRenderer : ToolStripProfessionalRenderer
    {
        protected override void OnRenderMenuItemBackground(ToolStripItemRenderEventArgs e)
        {
            if (!e.Item.Selected && !e.Item.Pressed)
            {
                base.OnRenderMenuItemBackground(e);
                return;
            }
            var rc = new Rectangle(Point.Empty, e.Item.Size);
            using (var brush = new LinearGradientBrush(rc, Color.Linen, Color.Goldenrod, LinearGradientMode.Vertical))
                e.Graphics.FillRectangle(brush, rc);
            // Width and height are reduced by one because DrawRectangle covers one extra pixel, so
            // this keeps the border inside the item.
            using (var pen = new Pen(Color.Maroon))
                e.Graphics.DrawRectangle(pen, 0, 0, rc.Width - 1, rc.Height - 1);
        }
    }
}
