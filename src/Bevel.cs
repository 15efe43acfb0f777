using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace Greatis.Nostalgia
{
  public enum BevelShape { Box, Frame, TopLine, BottomLine, LeftLine, RightLine, Spacer }

  public enum BevelStyle { Lowered, Raised }

  /// <summary>
  /// 3-D box, frame or line, lowered or raised, on a back that may be transparent.
  /// </summary>
  public class Bevel : System.Windows.Forms.Control
  {
    private BevelShape shape = BevelShape.Box;
    private BevelStyle style = BevelStyle.Lowered;

    public Bevel()
    {
      SetStyle( ControlStyles.SupportsTransparentBackColor | ControlStyles.ResizeRedraw, true );
    }

    [Category("Nostalgia")]
    public BevelShape Shape
    {
      get { return shape; }
      set { shape = value; Invalidate(); }
    }

    [Category("Nostalgia")]
    public BevelStyle Style
    {
      get { return style; }
      set { style = value; Invalidate(); }
    }

    protected override void OnPaint(PaintEventArgs e)
    {
      bool lowered = style == BevelStyle.Lowered;
      int right = ClientSize.Width - 1, bottom = ClientSize.Height - 1;
      Graphics g = e.Graphics;
      // first: top and left of a box, and the first line of an etched pair; second: the rest
      using ( Pen first = new Pen( lowered ? SystemColors.ControlDark : SystemColors.ControlLightLight ) )
      using ( Pen second = new Pen( lowered ? SystemColors.ControlLightLight : SystemColors.ControlDark ) )
      {
        switch ( shape )
        {
          case BevelShape.Box:
            g.DrawLine( first, 0, 0, right, 0 );
            g.DrawLine( first, 0, 0, 0, bottom );
            g.DrawLine( second, right, 0, right, bottom );
            g.DrawLine( second, 0, bottom, right, bottom );
            break;
          case BevelShape.Frame:
            g.DrawRectangle( first, 0, 0, right - 1, bottom - 1 );
            g.DrawRectangle( second, 1, 1, right - 1, bottom - 1 );
            break;
          case BevelShape.TopLine:
            g.DrawLine( first, 0, 0, right, 0 );
            g.DrawLine( second, 0, 1, right, 1 );
            break;
          case BevelShape.BottomLine:
            g.DrawLine( first, 0, bottom - 1, right, bottom - 1 );
            g.DrawLine( second, 0, bottom, right, bottom );
            break;
          case BevelShape.LeftLine:
            g.DrawLine( first, 0, 0, 0, bottom );
            g.DrawLine( second, 1, 0, 1, bottom );
            break;
          case BevelShape.RightLine:
            g.DrawLine( first, right - 1, 0, right - 1, bottom );
            g.DrawLine( second, right, 0, right, bottom );
            break;
        }
      }
      base.OnPaint( e );
    }
  }
}
