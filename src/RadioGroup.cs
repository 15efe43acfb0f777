using System;
using System.Drawing;
using System.ComponentModel;
using System.Collections.Specialized;
using System.Windows.Forms;

namespace Greatis.Nostalgia
{
  /// <summary>
  /// Group of radio buttons, one for each of Items, laid out in Columns columns.
  /// </summary>
  public class RadioGroup : System.Windows.Forms.GroupBox
  {
    private StringCollection items = new StringCollection();
    private int columns = 1;
    private int itemIndex = -1;

    /// <summary>
    /// Captions of the radio buttons. Editing the collection in place needs UpdateButtons.
    /// </summary>
    [Category("Nostalgia")]
    public StringCollection Items
    {
      get { return items; }
      set { items = value; UpdateButtons(); }
    }

    /// <summary>
    /// Number of columns; items run down the first column, then the next.
    /// </summary>
    [Category("Nostalgia")]
    public int Columns
    {
      get { return columns; }
      set
      {
        if ( value < 1 ) throw new ArgumentOutOfRangeException( "Columns", value, "Columns must be at least 1." );
        columns = value;
        UpdateButtons();
      }
    }

    /// <summary>
    /// Index of the checked item, -1 for none.
    /// </summary>
    [Category("Nostalgia")]
    public int ItemIndex
    {
      get { return itemIndex; }
      set
      {
        itemIndex = value;
        for ( int i = 0; i < Controls.Count; i++ )
          ((RadioButton)Controls[i]).Checked = i == value;
      }
    }

    /// <summary>
    /// Rebuilds the radio buttons from Items over the group's display rectangle.
    /// </summary>
    public void UpdateButtons()
    {
      SuspendLayout();
      while ( Controls.Count > 0 ) Controls[0].Dispose();

      int rows = ( items.Count + columns - 1 ) / columns;
      Rectangle area = DisplayRectangle;
      for ( int i = 0; i < items.Count; i++ )
      {
        RadioButton button = new RadioButton();
        button.Text = items[i];
        button.Bounds = new Rectangle(
          area.Left + i / rows * area.Width / columns, area.Top + i % rows * area.Height / rows,
          area.Width / columns, area.Height / rows );
        button.Checked = i == itemIndex;
        button.CheckedChanged += new EventHandler( button_CheckedChanged );
        Controls.Add( button );
      }
      ResumeLayout();
    }

    private void button_CheckedChanged(object sender, EventArgs e)
    {
      if ( ((RadioButton)sender).Checked ) itemIndex = Controls.IndexOf( (Control)sender );
    }
  }
}
