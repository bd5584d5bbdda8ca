using System;
using Microsoft.VisualBasic.ApplicationServices;
using Microsoft.VisualBasic.Devices;

namespace Expenses.My
{
    // The Visual Basic "My" namespace that Form1 reads its command line and clipboard through.
    internal static class MyProject
    {
        internal static readonly MyApplication Application = new MyApplication();
        internal static readonly Computer Computer = new Computer();
    }

    // Starts the program the Visual Basic way: the application runs Form1 as its main form.
    internal class MyApplication : WindowsFormsApplicationBase
    {
        protected override void OnCreateMainForm()
        {
            MainForm = new Form1();
        }

        [STAThread]
        internal static void Main(string[] args)
        {
            MyProject.Application.Run(args);
        }
    }
}
