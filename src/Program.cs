using System;
using System.Windows.Forms;

namespace Capstone
{
    static class Program
    {
        //Start the program with the main window
        [STAThread]
        static void Main()
        {
            Application.Run(new capstoneProj());
        }
    }
}
