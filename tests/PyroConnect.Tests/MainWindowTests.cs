/*
 * Checks the main window's ribbon with no instrument connected. The reference-source item is
 * disabled, and each of the five items opens its window, which shows its disconnected title or
 * text. Clicking all five again must not change the number of open forms.
 */
using System.Windows.Forms;
using Xunit;

namespace PyroConnect.Tests
{
    public class MainWindowTests
    {
        [Fact]
        public void EachRibbonItemOpensItsWindowOnceWhileDisconnected()
        {
            UI.Reset();
            using (var main = new frmMain())
            {
                main.Show();
                Assert.False(main.iRefSource.Enabled);

                UI.Click(main, "barConnect");
                Assert.Equal("Connection Settings", UI.Open<frmConnect>().Text);
                UI.Click(main, "barInstrument");
                Assert.Equal("Instrument Settings (Disconnected)", UI.Open<frmInstrument>().Text);
                UI.Click(main, "barLiveCapture");
                Assert.Same(main, UI.Open<frmChart>().MdiParent);
                UI.Click(main, "barGauges");
                Assert.Equal("Virtual Gauge Panel (Disconnected)", UI.Open<frmGauges>().Text);
                UI.Click(main, "barCommMonitor");
                Assert.Equal(" <NO PYROMETER CONNECTED> ", UI.Field<Control>(UI.Open<frmCommMonitor>(), "txtTransmit").Text);

                // The count is taken after each window is open once, so an item that opened a
                // second copy instead of reusing its window would raise it.
                int count = Application.OpenForms.Count;
                foreach (var item in new[] { "barConnect", "barInstrument", "barLiveCapture", "barGauges", "barCommMonitor" })
                    UI.Click(main, item);
                Assert.Equal(count, Application.OpenForms.Count);
                main.Close();
            }
        }
    }
}
