using System;
using System.Linq;
using System.Collections.Specialized;
using System.Windows.Forms;
using Greatis.Nostalgia;
using Xunit;

namespace DelphiNostalgia.Tests
{
  public class RadioGroupTests
  {
    static RadioButton[] Buttons(RadioGroup group)
    {
      return group.Controls.Cast<RadioButton>().ToArray();
    }

    [Fact]
    public void FormShowsResourceItemsInTwoColumnsAndNewItems()
    {
      using ( FormMain form = Ui.Shown() )
      {
        RadioGroup group = Ui.Find<RadioGroup>( form, "radioGroup" );
        RadioButton[] buttons = Buttons( group );
        Assert.True( buttons.Length > 2 );
        Assert.Equal( group.Items.Cast<string>(), buttons.Select( b => b.Text ) );
        Assert.Equal( 2, buttons.Select( b => b.Left ).Distinct().Count() );
        Assert.Equal( new[] { buttons[0] }, buttons.Where( b => b.Checked ) );

        group.Items = new StringCollection { "A", "B" };
        Assert.Equal( new[] { "A", "B" }, Buttons( group ).Select( b => b.Text ) );
      }
    }

    [Fact]
    public void ItemsRunDownColumnsAndCheckingFollowsItemIndex()
    {
      RadioGroup group = new RadioGroup { Size = new System.Drawing.Size( 200, 150 ), Columns = 2 };
      group.Items = new StringCollection { "0", "1", "2", "3", "4" };
      RadioButton[] b = Buttons( group );
      Assert.Equal( new[] { b[0].Left, b[0].Left, b[0].Left, b[3].Left, b[3].Left }, b.Select( x => x.Left ) );
      Assert.True( b[3].Left > b[0].Left );
      Assert.Equal( new[] { b[0].Top, b[1].Top, b[2].Top, b[0].Top, b[1].Top }, b.Select( x => x.Top ) );
      Assert.True( b[0].Top < b[1].Top && b[1].Top < b[2].Top );

      b[2].Checked = true;
      Assert.Equal( 2, group.ItemIndex );

      group.ItemIndex = 5;
      Assert.DoesNotContain( b, x => x.Checked );

      Assert.Throws<ArgumentOutOfRangeException>( () => group.Columns = 0 );
      Assert.Equal( 2, group.Columns );
    }
  }
}
