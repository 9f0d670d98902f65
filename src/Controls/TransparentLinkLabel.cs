using System.Drawing;
using System.Windows.Forms;

namespace EvreVo.WindowsLiveWriter.Controls
{
  public class TransparentLinkLabel : LinkLabel
  {

    /// <summary>
    /// System flat style hands drawing to the operating system.
    /// </summary>
    public TransparentLinkLabel()
    {
      // Added to support transparent controls
      this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
      this.BackColor = Color.Transparent;

      //  Flatten out the control
      FlatStyle = FlatStyle.System;
    }


  }
}
