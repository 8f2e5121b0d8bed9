namespace FourierVisualisierung.Tests
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Drawing;
    using System.IO;
    using System.Linq;
    using System.Threading;
    using System.Windows.Forms;

    using NAudio.Wave;

    using Xunit;

    using ZedGraph;

    // Drives the main window as a user does: menus by name, controls by name, the mouse through
    // xdotool (the X server is Xvfb), and reads what is drawn from the graphs' panes.
    public sealed class MainFormTests : IDisposable
    {
        private readonly MainForm form = new MainForm { StartPosition = FormStartPosition.Manual, Location = new Point(0, 300) };

        public MainFormTests()
        {
            form.Show();
            Pump();
        }

        public void Dispose()
        {
            form.Dispose();
        }

        private GraphPane Func => Find<ZedGraphControl>("funcGraph").GraphPane;

        private GraphPane Freq => Find<ZedGraphControl>("freqGraph").GraphPane;

        private NumericUpDown N => Find<NumericUpDown>("numN");

        private string ArrowLabel => Freq.GraphObjList.OfType<TextObj>().Single().Text;

        private T Find<T>(string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        private static IEnumerable<ToolStripMenuItem> Items(ToolStripItemCollection items)
        {
            return items.OfType<ToolStripMenuItem>().SelectMany(item => new[] { item }.Concat(Items(item.DropDownItems)));
        }

        private void Menu(string name)
        {
            Items(form.MainMenuStrip.Items).Single(item => item.Name == name).PerformClick();
            Pump();
        }

        // curve 0: N. Schwingung, 1: Summe bis N, 2: Summe bis N-1, 3: Gesamtfunktion
        private double At(int curve, double x)
        {
            return Func.CurveList[curve].Points.Single(p => p.X == x).Y;
        }

        private static void Pump(int milliseconds = 200)
        {
            for (var watch = Stopwatch.StartNew(); watch.ElapsedMilliseconds < milliseconds; Thread.Sleep(10))
                Application.DoEvents();
        }

        private static void Xdo(string args)
        {
            using (var xdotool = Process.Start(new ProcessStartInfo("xdotool", args) { UseShellExecute = false }))
                xdotool.WaitForExit();
            Pump();
        }

        private void Click(Control control)
        {
            var at = control.PointToScreen(new Point(control.Width / 2, control.Height / 2));
            Xdo($"mousemove {at.X} {at.Y} click 1");
        }

        // Ctrl + left drag of the bar of harmonic iPt of the spectrum's curve to the value y
        private void DragBar(int curve, int iPt, double y)
        {
            var graph = Find<ZedGraphControl>("freqGraph");
            var bar = Freq.Bars().Single(b => b.bar == Freq.CurveList[curve] && b.index == iPt).rect;
            var from = graph.PointToScreen(Point.Round(new PointF(bar.X + bar.Width / 2, bar.Top)));
            var to = graph.PointToScreen(Point.Round(Freq.ToPixel(iPt, y)));
            Xdo($"mousemove {from.X} {from.Y} keydown ctrl mousedown 1 sleep 0.2 mousemove {from.X} {to.Y} sleep 0.2 mouseup 1 keyup ctrl");
        }

        [Fact]
        public void Start_ShowsBothGraphsWithAZeroFunction()
        {
            Assert.Equal("Zeitbereich", Func.Title.Text);
            Assert.Equal("Spektralbereich", Freq.Title.Text);
            Assert.Equal(new[] { -0.5, 20.5 }, new[] { Freq.XAxis.Scale.Min, Freq.XAxis.Scale.Max });
            Assert.Equal(2049, Func.CurveList[3].Points.Count);
            Assert.All(Func.CurveList[3].Points, p => Assert.Equal(0, p.Y, 12));
        }

        [Fact]
        public void Examples_SetTheCoefficientsAndTheFunction()
        {
            Menu("menuBeispSinus");
            Assert.Equal(1, Freq.CurveList[2].Points[1].Y);
            Assert.Equal(2, At(3, 0.25), 9);

            Menu("menuBeispRechteck");
            Assert.Equal(1 / 3d, Freq.CurveList[1].Points[3].Y);
            Assert.Equal(Math.PI / 2, At(3, 0.25), 2);
            Assert.Equal(-Math.PI / 2, At(3, 0.75), 2);
        }

        [Fact]
        public void ChoosingN_RecomputesTheHarmonicAndTheSums()
        {
            Menu("menuBeispRechteck");
            Assert.All(Func.CurveList[2].Points, p => Assert.Equal(0, p.Y, 12));
            Click(Find<TrackBar>("trackN"));
            Assert.NotEqual(0, N.Value);
            Assert.Equal(Find<TrackBar>("trackN").Value, N.Value);

            N.Value = 3;
            Pump();
            Assert.Equal(3, Find<TrackBar>("trackN").Value);
            Assert.Equal("0.333i", ArrowLabel);
            foreach (var x in new[] { 0.0625, 0.125, 0.25, 0.375 })
            {
                Assert.Equal(2 / 3d * Math.Sin(6 * Math.PI * x), At(0, x), 9);
                Assert.Equal(2 * Math.Sin(2 * Math.PI * x), At(2, x), 9);
                Assert.Equal(At(2, x) + At(0, x), At(1, x), 9);
            }

            // beyond the track bar and the spectrum's view
            N.Value = 25;
            Pump();
            Assert.Equal(3, Find<TrackBar>("trackN").Value);
            Assert.Empty(Freq.GraphObjList);
            Assert.Equal(2 / 25d * Math.Sin(50 * Math.PI * 0.0625), At(0, 0.0625), 9);
        }

        [Fact]
        public void Toggles_ShowAndHideTheCurves()
        {
            Click(Find<CheckBox>("toggleSchwingung"));
            Click(Find<CheckBox>("toggleGesamt"));
            Assert.Equal(new[] { true, false, false, false }, Func.CurveList.Select(c => c.IsVisible));
        }

        [Fact]
        public void Settings_FormatTheLabelAndChooseWhatTheSpectrumShows()
        {
            Menu("oboeToolStripMenuItem");
            N.Value = 1;
            Pump();
            Assert.Equal("-0.438+0.134i", ArrowLabel);
            Menu("menuEinstellungenImagPolar");
            Assert.Equal("0.458∠163°", ArrowLabel);
            Menu("menuEinstImagKartesisch");
            Assert.Equal("-0.438+0.134i", ArrowLabel);

            Menu("menuEinstFreqBetrag");
            Menu("menuEinstFreqTeile");
            Assert.All(Freq.CurveList, c => Assert.False(c.IsVisible));
            Menu("menuEinstFreqBetrag");
            Assert.Equal(new[] { false, true, false }, Freq.CurveList.Select(c => c.IsVisible));

            Menu("menuEinstFreqPfeil");
            Assert.Empty(Freq.GraphObjList);
        }

        [Fact]
        public void DraggingABar_EditsTheCoefficient()
        {
            Menu("menuBeispSinus");
            PointPairList real = Freq.CurveList[0].Points, magn = Freq.CurveList[1].Points, imag = Freq.CurveList[2].Points;

            DragBar(1, 1, 2);
            Assert.Equal(2, magn[1].Y, 1);
            Assert.Equal(magn[1].Y, imag[1].Y, 12);
            Assert.Equal(0, real[1].Y);
            Assert.Equal(2 * magn[1].Y, At(3, 0.25), 9);

            DragBar(0, 1, 0.5);
            Assert.Equal(0.5, real[1].Y, 1);
            Assert.Equal(Math.Sqrt(real[1].Y * real[1].Y + imag[1].Y * imag[1].Y), magn[1].Y, 12);
            Assert.Equal(2 * real[1].Y, At(3, 0), 9);

            // the Betrag of a harmonic that is zero: it has no phase yet and gets the phase 0
            DragBar(1, 2, 1);
            Assert.Equal(1, magn[2].Y, 1);
            Assert.Equal(magn[2].Y, real[2].Y, 12);
            Assert.Equal(0, imag[2].Y);
            Assert.Equal(2 * (real[1].Y + real[2].Y), At(3, 0), 9);
        }

        [Fact]
        public void ZoomingTheSpectrum_LeavesOutTheArrowWhenNIsOutOfView()
        {
            N.Value = 1;
            Pump();
            var graph = Find<ZedGraphControl>("freqGraph");
            var at = graph.PointToScreen(new Point(graph.Width * 3 / 4, graph.Height / 2));
            Xdo($"mousemove {at.X} {at.Y} sleep 0.2 click --repeat 6 --delay 50 4");
            Assert.True(Freq.XAxis.Scale.Min > 1);
            Assert.Empty(Freq.GraphObjList);

            Xdo("click --repeat 6 --delay 50 5");
            Assert.Equal(-0.5, Freq.XAxis.Scale.Min, 6);
            Assert.Equal("0", ArrowLabel);
        }

        // what the sound device (the stand-in) wrote, after it was stopped
        private static float[] Played()
        {
            using (var reader = new WaveFileReader(Path.Combine(Path.GetTempPath(), "FourierVisualisierung.wav")))
            {
                Assert.Equal(24000, reader.WaveFormat.SampleRate);
                var bytes = new byte[reader.Length];
                reader.Read(bytes, 0, bytes.Length);
                var samples = new float[bytes.Length / 4];
                Buffer.BlockCopy(bytes, 0, samples, 0, bytes.Length);
                return samples;
            }
        }

        // Sinus at 800 Hz and volume 30: a period of 30 samples, a peak of 2 * 0.3
        private static void AssertTone(float[] tone)
        {
            Assert.True(tone.Length >= 2400);
            Assert.Equal(0.6, tone.Max(), 2);
            for (int i = 0; i < 60; i++)
            {
                Assert.Equal(tone[i], tone[i + 30], 5);
                Assert.Equal(-tone[i], tone[i + 15], 5);
            }
        }

        private void Play(CheckBox button)
        {
            Click(button);
            Assert.True(button.Checked);
            Pump(300);
            Click(button);
            Assert.False(button.Checked);
        }

        [Fact]
        public void Play_WritesTheToneAndStops()
        {
            Menu("menuBeispSinus");
            Play(Find<CheckBox>("playGesamt"));
            AssertTone(Played());

            Play(Find<CheckBox>("playSummeN"));
            Assert.All(Played(), s => Assert.Equal(0, s));
            N.Value = 1;
            Play(Find<CheckBox>("playSummeN"));
            AssertTone(Played());
        }
    }
}
