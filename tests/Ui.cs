using System.Drawing;
using System.Windows.Forms;
using DelphiNostalgia;
using Xunit;

// Windows Forms under Mono wants one thread at a time.
[assembly: CollectionBehavior( DisableTestParallelization = true )]

namespace DelphiNostalgia.Tests
{
  static class Ui
  {
    public static FormMain Shown()
    {
      FormMain form = new FormMain();
      form.Show();
      Application.DoEvents();
      return form;
    }

    public static T Find<T>(Control parent, string name) where T : Control
    {
      return (T)parent.Controls.Find( name, true )[0];
    }

    /// <summary>
    /// Draws the control and returns the colours (ARGB) at the given x, y pairs.
    /// </summary>
    public static int[] Pixels(Control control, params int[] xy)
    {
      using ( Bitmap bitmap = new Bitmap( control.Width, control.Height ) )
      {
        control.DrawToBitmap( bitmap, new Rectangle( Point.Empty, control.Size ) );
        int[] argb = new int[xy.Length / 2];
        for ( int i = 0; i < argb.Length; i++ ) argb[i] = bitmap.GetPixel( xy[2 * i], xy[2 * i + 1] ).ToArgb();
        return argb;
      }
    }
  }
}
