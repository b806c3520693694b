// Stand-in for Notepad.exe, which frmResults' "view log" button runs with the log file: a plain window
// that shows the text file given on its command line, read-only.
using System.IO;
using System.Windows.Forms;

static class Notepad
{
    static void Main(string[] args)
    {
        Form f = new Form { Text = args.Length > 0 ? Path.GetFileName(args[0]) + " - Notepad" : "Notepad", Width = 700, Height = 500 };
        f.Controls.Add(new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, Dock = DockStyle.Fill, Text = args.Length > 0 ? File.ReadAllText(args[0]) : "" });
        Application.Run(f);
    }
}
