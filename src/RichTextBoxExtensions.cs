/*
 * Adds a colored AppendText overload to RichTextBox that can be called from any thread,
 * marshalling the work to the UI thread when needed.
 */
using System.Drawing;
using System.Windows.Forms;


namespace PyroConnect
{
    public static class RichTextBoxExtensions
    {
        public static void AppendText(this RichTextBox box, string text, Color color)
        {
            if (box.InvokeRequired)
            {
                // Each step is posted with BeginInvoke, so the receiving thread does not wait for
                // the UI thread; the steps run there in order.
                box.BeginInvoke(new MethodInvoker(delegate ()
                { box.SelectionStart = box.TextLength; }));
                box.BeginInvoke(new MethodInvoker(delegate ()
                { box.SelectionLength = 0; }));
                box.BeginInvoke(new MethodInvoker(delegate ()
                { box.SelectionColor = color; }));
                box.BeginInvoke(new MethodInvoker(delegate ()
                { box.AppendText(text); }));
                box.BeginInvoke(new MethodInvoker(delegate ()
                { box.SelectionColor = box.ForeColor; }));
            }
            else
            {
                // Putting the caret at the end with an empty selection makes SelectionColor apply
                // to the appended text; restoring ForeColor afterwards keeps later plain appends
                // from taking the color.
                box.SelectionStart = box.TextLength;
                box.SelectionLength = 0;

                box.SelectionColor = color;
                box.AppendText(text);
                box.SelectionColor = box.ForeColor;
            }
        }

    }
}
