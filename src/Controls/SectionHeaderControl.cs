/*
 * Paints a header strip entirely by itself. It fills the whole client area with a light blue,
 * draws the plugin's HeaderCorner bitmap at the top-left corner, then writes HeaderText in a
 * darker blue at offset (3, 1). Setting HeaderText or resizing the control invalidates it, so the
 * next paint shows the change.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace EvreVo.WindowsLiveWriter.Controls
{
  public class SectionHeaderControl : UserControl
  {
    public SectionHeaderControl()
      : base()
    {
      _headerCornerImage =
        EvreVo.WindowsLiveWriter.Plugins.XfnLink.Properties.Resources.HeaderCorner;
    }
    public string HeaderText
    {
      get
      {
        return _headerText;
      }
      set
      {
        _headerText = value;
        this.Invalidate();
      }
    }
    private Bitmap _headerCornerImage;
    private string _headerText;

    protected override void OnPaint(PaintEventArgs e)
    {
      using (Brush brush = new SolidBrush(Color.FromArgb(147, 176, 235)))
      {
        e.Graphics.FillRectangle(brush, ClientRectangle);
      }

      e.Graphics.DrawImage(
        _headerCornerImage,
        0,
        0);

      using (Brush brush = new SolidBrush(Color.FromArgb(74, 101, 149)))
      {
        e.Graphics.DrawString(
          HeaderText,
          this.Font,
          brush,
          3,
          1);
      }
    }

    /// <summary>
    /// Left empty on purpose, because OnPaint already fills the entire client rectangle before
    /// drawing anything else.
    /// </summary>
    protected override void OnPaintBackground(PaintEventArgs pevent)
    {
    }
    protected override void OnSizeChanged(EventArgs e)
    {
      base.OnSizeChanged(e);
      Invalidate();
    }
  }
}
