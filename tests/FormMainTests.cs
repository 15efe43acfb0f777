using System.Windows.Forms;
using Greatis.Nostalgia;
using Xunit;

namespace DelphiNostalgia.Tests
{
  public class FormMainTests
  {
    [Fact]
    public void SwitchingTabsPointsGridAtSelectedControlAndShowsRefreshOnRadioGroupOnly()
    {
      using ( FormMain form = Ui.Shown() )
      {
        TabControl tabs = Ui.Find<TabControl>( form, "tabControl" );
        PropertyGrid grid = Ui.Find<PropertyGrid>( form, "propertyGrid" );
        Button refresh = Ui.Find<Button>( form, "buttonRefresh" );
        Assert.Same( Ui.Find<RadioGroup>( form, "radioGroup" ), grid.SelectedObject );
        Assert.True( refresh.Visible );

        tabs.SelectedIndex = 1;
        Assert.Same( Ui.Find<Shape>( form, "shape" ), grid.SelectedObject );
        Assert.False( refresh.Visible );

        tabs.SelectedIndex = 0;
        Assert.True( refresh.Visible );
      }
    }
  }
}
