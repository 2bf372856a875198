using GuiComponents;
using Xunit;

namespace SatTerm.Tests
{
    // The frames are WinForms controls: run under xvfb-run. One collection keeps them on one thread.
    [Collection("WinForms")]
    public class GuiComponentsTests
    {
        [Fact]
        public void TbrIntervalRoundTrips()
        {
            TBR_Frame f = new TBR_Frame();
            f.setTBRString("90.5");
            Assert.True(f.tbrHoursMin_RadioButton.Checked);
            Assert.Equal("90.5", f.getTBRString());
            f.setTBRString("45");
            Assert.True(f.tbrMinutes_RadioButton.Checked);
            Assert.Equal("45.0", f.getTBRString());
            // A DGS interval may run to 64800 min, in Minutes mode too.
            f = new TBR_Frame { DGS_Flg = true };
            f.setTBRString("12000");
            f.tbrMinutes_RadioButton.Checked = true;
            Assert.Equal(12000, f.tbrJustMinutes_CSpinEdit.Value);
        }

        [Fact]
        public void TbrLoadsContinuousAndNever()
        {
            TBR_Frame f = new TBR_Frame();
            f.setTBRString("0");
            Assert.Equal("0", f.getTBRString());
            f.setTBRString("64801");
            Assert.Equal("64801", f.getTBRString());
        }

        [Fact]
        public void TtktMinutesRoundTrip()
        {
            TTKT_Frame f = new TTKT_Frame();
            f.setTTKTString("18");
            Assert.Equal("18", f.getTTKTString());
        }

        [Fact]
        public void TtktClampsToTheFieldRange()
        {
            TTKT_Frame f = new TTKT_Frame();
            f.setTTKTString("400000");
            Assert.Equal("32767", f.getTTKTString());
            f.setTTKTString("-5");
            Assert.Equal("1", f.getTTKTString());
        }

        [Fact]
        public void TbrSecRoundTripsIntervalAndSeconds()
        {
            TBRSec_Frame f = new TBRSec_Frame();
            f.setTBRString("90.0");
            f.setSecondsString("30");
            Assert.Equal("90.0", f.getTBRString());
            Assert.Equal("30", f.getSecondstring());
        }

        [Fact]
        public void TbrSecClampsSeconds()
        {
            TBRSec_Frame f = new TBRSec_Frame();
            f.setSecondsString("75");
            Assert.Equal("59", f.getSecondstring());
        }

        [Fact]
        public void CallableChoiceRoundTrips()
        {
            IntervalState_PageControl p = new IntervalState_PageControl();
            foreach (string v in new[] { "1", "0", "2" })
            {
                p.Callable_RadioButtonSet(v);
                Assert.Equal(v, p.Callable_RadioButtonGet());
            }
            // An unknown value leaves the choice as it was.
            p.Callable_RadioButtonSet("7");
            Assert.Equal("2", p.Callable_RadioButtonGet());
            Assert.False(p.calYes_RadioButton.Checked || p.calNo_RadioButton.Checked);
        }
    }
}
