// Stand-in for DevExpress (XtraPrinting): a print link whose preview is a plain window showing the chart.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraCharts;

namespace DevExpress.XtraPrinting
{
    public class PrintingDocument
    {
        public int AutoFitToPagesWidth { get; set; }
    }

    public class PrintingSystem : Component
    {
        public PrintingDocument Document { get; } = new PrintingDocument();
    }

    public class PrintableComponentLink : Component
    {
        public PrintableComponentLink(PrintingSystem printingSystem)
        {
            PrintingSystemBase = printingSystem;
        }

        public PrintingSystem PrintingSystemBase { get; }
        public IComponent Component { get; set; }
        public bool Landscape { get; set; }

        // Shows the preview window non-modally; its caption is "Print Preview".
        public void ShowPreviewDialog()
        {
            // DevExpress shows this preview modally; here the call returns at once.
            Form preview = new Form();
            preview.Text = "Print Preview";
            preview.StartPosition = FormStartPosition.CenterScreen;
            preview.Size = Landscape ? new Size(900, 680) : new Size(680, 900);
            PictureBox picture = new PictureBox();
            picture.Dock = DockStyle.Fill;
            picture.BackColor = Color.Gray;
            picture.SizeMode = PictureBoxSizeMode.Zoom;
            picture.Image = RenderComponent();
            preview.Controls.Add(picture);
            preview.FormClosed += (sender, e) => picture.Image?.Dispose();
            preview.Show();
        }

        public void ExportToPdf(string filePath)
        {
            // Always throws, unlike DevExpress, which writes the file.
            throw new NotSupportedException("PDF export is not available in this build.");
        }

        private Bitmap RenderComponent()
        {
            System.Windows.Forms.Control control = Component as System.Windows.Forms.Control;
            Size size = control != null && control.Width > 0 && control.Height > 0 ? control.Size : new Size(800, 600);
            Bitmap bitmap = new Bitmap(size.Width, size.Height);
            ChartControl chart = Component as ChartControl;
            if (chart != null)
            {
                using (Graphics g = Graphics.FromImage(bitmap))
                    chart.Draw(g, new Rectangle(Point.Empty, size));
            }
            else if (control != null)
            {
                control.DrawToBitmap(bitmap, new Rectangle(Point.Empty, size));
            }
            return bitmap;
        }
    }
}
