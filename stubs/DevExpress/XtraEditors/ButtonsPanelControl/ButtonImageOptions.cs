// Stand-in for DevExpress (DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions): the image of a panel button.
using System.Drawing;

namespace DevExpress.XtraEditors.ButtonsPanelControl
{
    public class ButtonImageOptions
    {
        public Image Image { get; set; }
    }
}
