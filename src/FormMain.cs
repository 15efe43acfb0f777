/*
 * A demo window that puts a RadioGroup, a Shape and a Bevel on separate tabs, beside a
 * PropertyGrid limited to properties in the "Nostalgia" category. Switching tabs points the grid
 * at the control on the selected tab. Switching tabs also shows the refresh button only on the
 * RadioGroup tab. The radio buttons are rebuilt once when the form is first shown, and again on
 * each refresh click.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Greatis.Nostalgia;

namespace DelphiNostalgia
{
  /// <summary>
  /// Delphi Nostalgia Demo.
  /// </summary>
  public class FormMain : System.Windows.Forms.Form
  {
    private System.Windows.Forms.TabControl tabControl;
    private System.Windows.Forms.TabPage     tabPageBevel;
    private System.Windows.Forms.TabPage     tabPageShape;
    private Greatis.Nostalgia.Bevel          bevel;
    private System.Windows.Forms.TabPage     tabPageRadioGroup;
    private System.Windows.Forms.PropertyGrid propertyGrid;
    private Greatis.Nostalgia.Shape          shape;
    private Greatis.Nostalgia.RadioGroup     radioGroup;
    private System.Windows.Forms.Button      buttonRefresh;
    /// <summary>
    /// Starts false and is set on the first refresh click, so the explanatory message box appears
    /// only once per form.
    /// </summary>
    private bool                             info;

    private System.ComponentModel.IContainer components = null;

    #region /// Form handling

    public FormMain()
    {
      InitializeComponent();

      Font = SystemFonts.MessageBoxFont;

      // Make PropertyGrids display only Nostalgia category. Hide other properties.
      propertyGrid.BrowsableAttributes = new AttributeCollection( new CategoryAttribute("Nostalgia") );
      // This registration is global through TypeDescriptor, so every StringCollection in the
      // process gets this editor, not just radioGroup.Items.
      TypeDescriptor.AddAttributes( typeof( System.Collections.Specialized.StringCollection ),
          new System.ComponentModel.EditorAttribute( "System.Windows.Forms.Design.StringCollectionEditor, System.Design, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", typeof( System.Drawing.Design.UITypeEditor ) ) );
    }
    
    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose( bool disposing )
    {
      if (disposing){
        if (components != null) {
          components.Dispose();
        }
      }
      base.Dispose( disposing );
    }

		private void InitializeComponent()
		{
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tabPageRadioGroup = new System.Windows.Forms.TabPage();
            this.radioGroup = new Greatis.Nostalgia.RadioGroup();
            this.tabPageShape = new System.Windows.Forms.TabPage();
            this.shape = new Greatis.Nostalgia.Shape();
            this.tabPageBevel = new System.Windows.Forms.TabPage();
            this.bevel = new Greatis.Nostalgia.Bevel();
            this.propertyGrid = new System.Windows.Forms.PropertyGrid();
            this.buttonRefresh = new System.Windows.Forms.Button();
            this.tabControl.SuspendLayout();
            this.tabPageRadioGroup.SuspendLayout();
            this.tabPageShape.SuspendLayout();
            this.tabPageBevel.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.tabPageRadioGroup);
            this.tabControl.Controls.Add(this.tabPageShape);
            this.tabControl.Controls.Add(this.tabPageBevel);
            this.tabControl.Dock = System.Windows.Forms.DockStyle.Left;
            this.tabControl.Location = new System.Drawing.Point(0, 0);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(304, 254);
            this.tabControl.TabIndex = 0;
            this.tabControl.SelectedIndexChanged += new System.EventHandler(this.tabControl_SelectedIndexChanged);
            // 
            // tabPageRadioGroup
            // 
            this.tabPageRadioGroup.BackColor = System.Drawing.SystemColors.Control;
            this.tabPageRadioGroup.Controls.Add(this.radioGroup);
            this.tabPageRadioGroup.Location = new System.Drawing.Point(4, 22);
            this.tabPageRadioGroup.Name = "tabPageRadioGroup";
            this.tabPageRadioGroup.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageRadioGroup.Size = new System.Drawing.Size(296, 228);
            this.tabPageRadioGroup.TabIndex = 2;
            this.tabPageRadioGroup.Text = "RadioGroup";
            // 
            // radioGroup
            // 
            this.radioGroup.Columns = 2;
            this.radioGroup.ItemIndex = 0;
            this.radioGroup.Items = ((System.Collections.Specialized.StringCollection)(resources.GetObject("radioGroup.Items")));
            this.radioGroup.Location = new System.Drawing.Point(32, 32);
            this.radioGroup.Name = "radioGroup";
            this.radioGroup.Padding = new System.Windows.Forms.Padding(9, 3, 3, 3);
            this.radioGroup.Size = new System.Drawing.Size(225, 154);
            this.radioGroup.TabIndex = 0;
            this.radioGroup.TabStop = false;
            this.radioGroup.Text = "radioGroup";
            // 
            // tabPageShape
            // 
            this.tabPageShape.BackColor = System.Drawing.SystemColors.Control;
            this.tabPageShape.Controls.Add(this.shape);
            this.tabPageShape.Location = new System.Drawing.Point(4, 22);
            this.tabPageShape.Name = "tabPageShape";
            this.tabPageShape.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageShape.Size = new System.Drawing.Size(296, 228);
            this.tabPageShape.TabIndex = 1;
            this.tabPageShape.Text = "Shape";
            // 
            // shape
            // 
            this.shape.Location = new System.Drawing.Point(32, 32);
            this.shape.Name = "shape";
            this.shape.Size = new System.Drawing.Size(225, 154);
            this.shape.TabIndex = 0;
            // 
            // tabPageBevel
            // 
            this.tabPageBevel.BackColor = System.Drawing.SystemColors.Control;
            this.tabPageBevel.Controls.Add(this.bevel);
            this.tabPageBevel.Location = new System.Drawing.Point(4, 22);
            this.tabPageBevel.Name = "tabPageBevel";
            this.tabPageBevel.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageBevel.Size = new System.Drawing.Size(296, 228);
            this.tabPageBevel.TabIndex = 0;
            this.tabPageBevel.Text = "Bevel";
            // 
            // bevel
            // 
            this.bevel.BackColor = System.Drawing.Color.Transparent;
            this.bevel.Location = new System.Drawing.Point(32, 32);
            this.bevel.Name = "bevel";
            this.bevel.Size = new System.Drawing.Size(225, 154);
            this.bevel.TabIndex = 0;
            // 
            // propertyGrid
            // 
            this.propertyGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.propertyGrid.Location = new System.Drawing.Point(304, 0);
            this.propertyGrid.Name = "propertyGrid";
            this.propertyGrid.SelectedObject = this.radioGroup;
            this.propertyGrid.Size = new System.Drawing.Size(181, 229);
            this.propertyGrid.TabIndex = 1;
            // 
            // buttonRefresh
            // 
            this.buttonRefresh.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.buttonRefresh.Location = new System.Drawing.Point(304, 229);
            this.buttonRefresh.Name = "buttonRefresh";
            this.buttonRefresh.Size = new System.Drawing.Size(181, 25);
            this.buttonRefresh.TabIndex = 2;
            this.buttonRefresh.Text = "Click to refresh radio buttons";
            this.buttonRefresh.UseVisualStyleBackColor = true;
            this.buttonRefresh.Click += new System.EventHandler(this.buttonRefresh_Click);
            // 
            // FormMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(485, 254);
            this.Controls.Add(this.propertyGrid);
            this.Controls.Add(this.buttonRefresh);
            this.Controls.Add(this.tabControl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "FormMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Delphi Nostalgia";
            this.Shown += new System.EventHandler(this.FormMain_Shown);
            this.tabControl.ResumeLayout(false);
            this.tabPageRadioGroup.ResumeLayout(false);
            this.tabPageShape.ResumeLayout(false);
            this.tabPageBevel.ResumeLayout(false);
            this.ResumeLayout(false);

    }
		#endregion

    #region /// Event handlers

    /// <summary>
    /// Controls[0] relies on the demo control being the first child of each tab page. Adding
    /// another control ahead of it would change what the grid edits.
    /// </summary>
    private void tabControl_SelectedIndexChanged(object sender, System.EventArgs e)
    {
      // Show properties of the selected control
      propertyGrid.SelectedObject = tabControl.SelectedTab.Controls[0];

      // Refresh button is only relevant for Radio Group.
      buttonRefresh.Visible = tabControl.SelectedTab == tabPageRadioGroup;
    }

    private void buttonRefresh_Click(object sender, System.EventArgs e)
    {
      if ( !info ) MessageBox.Show( "This button calls workaround for PropertyGrid that cannot update radio buttons at runtime after changing the Items property. When you edit Items under IDE or assign the new items collection from your code directly, everything works fine.", "Delphi Nostalgia", MessageBoxButtons.OK, MessageBoxIcon.Information );
      // remember that we showed notification at least once
      info = true;

      radioGroup.UpdateButtons();
    }

    /// <summary>
    /// Shown fires after layout has finished, so the group has its final size when the buttons are
    /// rebuilt.
    /// </summary>
    private void FormMain_Shown(object sender, System.EventArgs e)
    {
      // This is the way to update radio buttons {early created at initialization}
      // that don't know the real size of the group that depends on anchors and other factors
      radioGroup.UpdateButtons();
    }

    #endregion
  }
}
