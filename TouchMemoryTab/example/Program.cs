/*
 * Example: hosts the Touch Memory key table in a form as a host does and prints its events.
 */
using System;
using System.Windows.Forms;
using TouchMemoryTab;

static class Program
{
    [STAThread]
    static void Main()
    {
        Form form = new Form { Text = "Touch Memory", Width = 600, Height = 380 };
        TouchMemory touchMemory = new TouchMemory { A_1stKey = 4, A_LastKeyByte = 43 };
        form.Controls.Add(touchMemory);
        touchMemory.Start();
        touchMemory.ActiveToolTip(true);
        touchMemory.OnEEPChange += (bytes, index) => Console.WriteLine("OnEEPChange: " + BitConverter.ToString(bytes) + " at " + index);
        touchMemory.OnStatusChange += () => Console.WriteLine("OnStatusChange: " + touchMemory.StatusString.Text);
        Application.Run(form);
    }
}
