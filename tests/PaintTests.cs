using System.Drawing;
using Greatis.Nostalgia;
using Xunit;

namespace DelphiNostalgia.Tests
{
  public class PaintTests
  {
    [Fact]
    public void FormShapeIsWhiteRectangleWithBlackOutline()
    {
      using ( FormMain form = Ui.Shown() )
      {
        Shape shape = Ui.Find<Shape>( form, "shape" );
        Assert.Equal( new[] { Color.White.ToArgb(), Color.Black.ToArgb() },
          Ui.Pixels( shape, shape.Width / 2, shape.Height / 2, 0, shape.Height / 2 ) );
      }
    }

    [Fact]
    public void CircleAndSquareTakeCentredSquare()
    {
      Shape shape = new Shape { Size = new Size( 100, 50 ) };
      int back = shape.BackColor.ToArgb(), pen = Color.Black.ToArgb(), fill = Color.White.ToArgb();
      Assert.Equal( new[] { pen, fill, fill }, Ui.Pixels( shape, 0, 0, 10, 25, 90, 25 ) );

      shape.ShapeType = ShapeType.Circle;
      Assert.Equal( new[] { back, back, back, back }, Ui.Pixels( shape, 0, 0, 26, 1, 10, 25, 90, 25 ) );

      shape.ShapeType = ShapeType.Square;
      Assert.Equal( new[] { back, pen, pen, back }, Ui.Pixels( shape, 24, 25, 25, 25, 74, 25, 75, 25 ) );
    }

    [Fact]
    public void FormBevelIsLoweredBoxOnTransparentBack()
    {
      using ( FormMain form = Ui.Shown() )
      {
        Bevel bevel = Ui.Find<Bevel>( form, "bevel" );
        Assert.Equal( Color.Transparent, bevel.BackColor );
        Assert.Equal( new[] { SystemColors.ControlDark.ToArgb(), SystemColors.ControlLightLight.ToArgb() },
          Ui.Pixels( bevel, bevel.Width / 2, 0, bevel.Width / 2, bevel.Height - 1 ) );
      }
    }

    [Fact]
    public void StyleSwapsColoursAndShapeChoosesEdges()
    {
      Bevel bevel = new Bevel { Size = new Size( 40, 30 ), Style = BevelStyle.Raised };
      int back = bevel.BackColor.ToArgb(), dark = SystemColors.ControlDark.ToArgb(), light = SystemColors.ControlLightLight.ToArgb();
      Assert.Equal( new[] { light, dark }, Ui.Pixels( bevel, 20, 0, 20, 29 ) );

      bevel.Style = BevelStyle.Lowered;
      bevel.Shape = BevelShape.TopLine;
      Assert.Equal( new[] { dark, light, back, back, back }, Ui.Pixels( bevel, 20, 0, 20, 1, 20, 29, 0, 15, 39, 15 ) );

      bevel.Shape = BevelShape.Spacer;
      Assert.Equal( new[] { back, back, back, back }, Ui.Pixels( bevel, 20, 0, 20, 29, 0, 15, 39, 15 ) );
    }
  }
}
