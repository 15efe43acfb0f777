using System;
using System.Windows.Forms;

namespace DelphiNostalgia
{
  static class Program
  {
    [STAThread]
    static void Main()
    {
      Application.Run( new FormMain() );
    }
  }
}
