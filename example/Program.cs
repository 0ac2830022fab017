/*
 * Shows a form filled by a CustomGroupBox that holds a text box; each edit to the text box is
 * copied into the box's Title.
 */
using System;
using System.Windows.Forms;
using FreeZipExtractor.CustomControls;

namespace FreeZipExtractor.Example
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            var textBox = new TextBox { Text = "Options", Top = 30 };
            var box = new CustomGroupBox { Dock = DockStyle.Fill, Title = textBox.Text, Controls = { textBox } };
            textBox.TextChanged += (sender, e) => box.Title = textBox.Text;
            Application.Run(new Form { Controls = { box } });
        }
    }
}
