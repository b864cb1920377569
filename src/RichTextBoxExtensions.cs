using System.Drawing;
using System.Windows.Forms;


namespace PyroConnect
{
    public static class RichTextBoxExtensions
    {
        /// <summary>
        /// Restores the default colour after appending so later plain appends are not coloured.
        /// </summary>
        public static void AppendText(this RichTextBox box, string text, Color color)
        {
            if (box.InvokeRequired)
            {
                // Each step is a separate Invoke, and each call blocks this thread until the UI
                // thread runs it.
                box.Invoke(new MethodInvoker(delegate ()
                { box.SelectionStart = box.TextLength; }));
                box.Invoke(new MethodInvoker(delegate ()
                { box.SelectionLength = 0; }));
                box.Invoke(new MethodInvoker(delegate ()
                { box.SelectionColor = color; }));
                box.Invoke(new MethodInvoker(delegate ()
                { box.AppendText(text); }));
                box.Invoke(new MethodInvoker(delegate ()
                { box.SelectionColor = box.ForeColor; }));
            }
            else
            {
                // An empty selection at the end makes the colour apply only to the new text.
                box.SelectionStart = box.TextLength;
                box.SelectionLength = 0;

                box.SelectionColor = color;
                box.AppendText(text);
                box.SelectionColor = box.ForeColor;
            }
        }

    }
}
