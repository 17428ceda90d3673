/*
 * Opens a window with a text box and, on every mouse or key release that leaves text selected,
 * replaces any open frmWord popup with a new one for that selection.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using mineTia;

static class Program {
    [STAThread]
    static void Main() {
        var form = new Form { Text = "Select a word" };
        var textBox = new TextBox { Text = "hello big world", Width = 250 };
        form.Controls.Add(textBox);
        frmWord popup = null;
        void ShowWord() {
            if (textBox.SelectionLength == 0) return;
            // Closing the previous popup keeps at most one open; it is null before the first
            // selection.
            popup?.Close();
            popup = new frmWord(textBox, textBox.SelectionLength, textBox.SelectionStart, Color.LightBlue) { Owner = form };
            popup.Show();
        }
        textBox.MouseUp += (s, e) => ShowWord();
        textBox.KeyUp += (s, e) => ShowWord();
        Application.Run(form);
    }
}
