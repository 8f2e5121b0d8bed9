/*
 * Lets the user edit the Fourier coefficients of a periodic function as bars in a spectrum plot,
 * then shows the resulting time signal, its N-th harmonic and its partial sums up to N and N-1,
 * and can play the signal as sound. The real, imaginary and magnitude lists are the shared state.
 * The example menus and point edits write these lists. funcGraph_Redraw then mirrors them into a
 * conjugate-symmetric spectrum, inverts it with an FFT to fill the four time curves, and also
 * rebuilds the two audio buffers. displayArrow marks coefficient N in the spectrum plot with its
 * value. MainForm_Load must run before any handler, since it creates the lists, curves and audio
 * providers they all use.
 */
#region Using directives

using System;
using System.Numerics;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using ZedGraph;
using MathNet.Numerics.IntegralTransforms;
using NAudio.Wave;

#endregion

namespace FourierVisualisierung
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Number of stored coefficients (harmonics 0 to 1023); the time-domain FFTs use twice this
        /// many samples so that the conjugate half fits.
        /// </summary>
        int resolution = 1024;
        const int sampleRate = 24000;
        /// <summary>
        /// Indexed by harmonic number; freqMagnList holds the magnitude bar for the real/imaginary
        /// pair at the same index.
        /// </summary>
        PointPairList freqRealList, freqImagList, freqMagnList;
        CurveList funcCurveList;
        /// <summary>
        /// 2049 time values from 0 to 1 in steps of 1/2048, one more than the FFT length so the
        /// plotted period closes on its first sample.
        /// </summary>
        double[] xlist;
        /// <summary>
        /// Null whenever nothing is playing; play_Click disposes and clears it before starting
        /// anything new.
        /// </summary>
        WaveOut waveout;
        /// <summary>
        /// Index 0 holds the full function and index 1 the sum up to N, matching the Tag values 0
        /// and 1 on the play buttons.
        /// </summary>
        ArrayWaveProvider32[] providers;
        public MainForm()
        {
            InitializeComponent();
        }

        void MainForm_Load(object sender, EventArgs e)
        {
            #region ZedGraph Stuff
            var graphPanes = new GraphPane[] { funcGraph.GraphPane, freqGraph.GraphPane };
            foreach (var pane in graphPanes)
            {
                // no axis title
                pane.XAxis.Title.IsVisible = false;
                pane.YAxis.Title.IsVisible = false;
                // no legend
                pane.Legend.IsVisible = false;
            }
            // no x-grace in time domain
            funcGraph.GraphPane.XAxis.Scale.MinGrace = 0;
            // in spektral domain move diagram to the right
            freqGraph.GraphPane.XAxis.Scale.MinGrace = .5;
            // no x-grace in time domain
            funcGraph.GraphPane.XAxis.Scale.MaxGrace = 0;
            // in spektral domain move diagram to the right
            freqGraph.GraphPane.XAxis.Scale.MaxGrace = .5f;


            // diagram titles
            funcGraph.GraphPane.Title.Text = "Zeitbereich";
            freqGraph.GraphPane.Title.Text = "Spektralbereich";
            // move 0.0 tick to the left
            ZedGraph.Scale.Default.ZeroLever = .5f;


            // build xlist for time domain
            xlist = new bool[2 * resolution + 1].Select((d, i) => (double)i / resolution / 2f).ToArray();

            // first build Real- and Imaginaerteil as 0-functions
            freqRealList = 
                new PointPairList(Enumerable.Range(0, resolution).Select(i => (double)i).ToArray(), new double[resolution]);
            // The Tag tells freqGraph_PointEditEvent which bar was dragged: 0 for the real or
            // imaginary part, 1 for the magnitude. The curve order (real 0, magnitude 1, imaginary
            // 2) is what the Einstellungen handlers index.
            freqGraph.GraphPane.AddBar("Realteil", freqRealList, Color.IndianRed).Tag = 0;
            freqMagnList = new PointPairList(freqRealList);
            freqGraph.GraphPane.AddBar("Betrag", freqMagnList, Color.Black).Tag = 1;
            freqImagList = new PointPairList(freqRealList);
            freqGraph.GraphPane.AddBar("Imaginärteil", freqImagList, Color.SlateBlue).Tag = 0;

            // Pfeil soll nicht gemalt werden, wenn der Frequenzgraph gezoomt wird
            menuEinstFreqPfeil.Checked = false; // disable Pfeil-Event
            // With the arrow option unchecked, displayArrow inside this call only clears the plot
            // objects, so no arrow is drawn while the axis is first set up.
            freqGraph_AxisChange();
            menuEinstFreqPfeil.Checked = true; // enable Pfeil-Event

            // This order gives the indexes 0 to 3 that the toggle buttons' Tag values and
            // funcGraph_Redraw use; only the total function starts visible.
            funcGraph.GraphPane.AddCurve("N. Schwingung", null, Color.Red, SymbolType.None).IsVisible = false;
            funcGraph.GraphPane.AddCurve("Summe bis N", null, Color.Green, SymbolType.None).IsVisible = false;
            funcGraph.GraphPane.AddCurve("Summe bis N-1", null, Color.YellowGreen, SymbolType.None).IsVisible = false;
            funcGraph.GraphPane.AddCurve("Gesamtfunktion", null, Color.DarkBlue, SymbolType.None);
            funcCurveList = funcGraph.GraphPane.CurveList;

            #endregion
            #region Play
            

            // Player-Stuff
            providers = new ArrayWaveProvider32[2];
            for (int i = 0; i < 2; i++)
            {
                // set up our signal chain
                providers[i] = new ArrayWaveProvider32();
                providers[i].Repeat = true;
                providers[i].Amplitude = 0.01f * trackVolume.Value;
                providers[i].SetWaveFormat(sampleRate, 1); // 24kHz mono
            }
            // Index 4 is the "800" entry. The providers must exist before this line, since a
            // selection change runs funcGraph_Redraw, which writes their samples.
            numPlayfreq.SelectedIndex = 4; // Standardwert 800 HZ

            /* -------------------
             * Initialize the graph 
             */
            funcGraph.AxisChange();
            funcGraph_Redraw();

            #endregion
        }

        /// <summary>
        /// Each signal is a 2*resolution spectrum where index k holds X[k] and index 2*resolution-k
        /// holds conj(X[k]), so the inverse FFT gives a real signal and only the real parts are
        /// used; the first sample is appended again to close the period at x = 1.
        /// </summary>
        void funcGraph_Redraw()
        {

            // Real- und Imaginaerteil als komplexe Funktion bilden
            var X = freqRealList.Select(
                (p, i) => new Complex(p.Y, freqImagList[i].Y)).ToArray();

            // aus Koeffizienten der ersten Haelfte einen kompletten Fourier-Vektor machen,
            // sodass die Funktion (dabei auch Imaginaerteil) symmetrisch in Bezug auf
            // den Koeffizienten fuer die 0. Schwingung ist

            // konjugierte Koeffizienten von 1 bis N-1
            var X_1N = X.Select(c => Complex.Conjugate(c)).ToArray();
            // gleich einmal reversen
            Array.Reverse(X_1N);

            // X_1N[j] is conj(X[resolution-1-j]), so X_1N[0] is conj(X[1023]) and X_1N[1022] is
            // conj(X[1]).
            int N = (int)numN.Value;

            // funktion
            var full_fourier = new Complex[2 * resolution];
            Array.Copy(X, full_fourier, resolution);
            // Index 2048-k gets conj(X[k]) for k = 1..1023; index 1024 stays zero.
            Array.Copy(X_1N, 0, full_fourier, resolution + 1, resolution - 1);

            Fourier.Inverse(full_fourier, FourierOptions.NumericalRecipes);
            funcCurveList[3].Points =
                new PointPairList(xlist, full_fourier.Select(c => c.Real).Concat(new double[] { full_fourier[0].Real }).ToArray());

            // n-te harmonische schwingung
            var funcN = new Complex[2 * resolution];
            // Only harmonic N and its mirror are set; for N = 0 the mirror would be index 0
            // itself, so it is skipped.
            funcN[N] = X[N];
            if (N > 0) funcN[2 * resolution - N] = X_1N[resolution - 1 - N];
            Fourier.Inverse(funcN, FourierOptions.NumericalRecipes);
            funcCurveList[0].Points =
                new PointPairList(xlist, funcN.Select(c => c.Real).Concat(new double[] { funcN[0].Real }).ToArray());

            // harmonische funktion bis n
            var funcUntilN = new Complex[2 * resolution];
            // For N = 2 this fills indexes 0..2 with X[0..2] and indexes 2046..2047 with
            // conj(X[2]) and conj(X[1]).
            Array.Copy(X, funcUntilN, N + 1);
            Array.Copy(X_1N, resolution - 1 - N, funcUntilN, 2 * resolution - N, N);
            Fourier.Inverse(funcUntilN, FourierOptions.NumericalRecipes);
            funcCurveList[1].Points =
                new PointPairList(xlist, funcUntilN.Select(c => c.Real).Concat(new double[] { funcUntilN[0].Real }).ToArray());
            // harmonische funktion bis n-1
            var funcUntilN_1 = new Complex[2 * resolution];
            // For N = 0 there are no harmonics below N, so a flat zero curve is used; for N = 1
            // the second copy has count 0 and only X[0] remains.
            if (N > 0)
            {
                Array.Copy(X, funcUntilN_1, N);
                Array.Copy(X_1N, resolution - N, funcUntilN_1, 2 * resolution + 1 - N, N - 1);
                Fourier.Inverse(funcUntilN_1, FourierOptions.NumericalRecipes);
                funcCurveList[2].Points =
                    new PointPairList(xlist, funcUntilN_1.Select(c => c.Real).Concat(new double[] { funcUntilN_1[0].Real }).ToArray());
            }
            else funcCurveList[2].Points = new PointPairList(xlist, new double[2 * resolution + 1]);

            // since invalidate doesnt work, make sure it does by toggling its visibility :-)
            bool visBefore = funcCurveList[3].IsVisible;
            // badass programming, first we make it visible, so that the graph adjusts to this visibility
            funcCurveList[3].IsVisible = true;
            // only then we set back the visibility to its original state
            funcGraph.AxisChange();
            // AxisChange fits the scale to the visible curves, so the total function is made
            // visible during that call; the axis then keeps its range even when that curve is
            // hidden.
            funcCurveList[3].IsVisible = visBefore;
            funcGraph.Invalidate();

            #region Play
            // Half the samples per period: at 24000 Hz and 800 Hz this is 24000/800/2 = 15, so
            // each buffer holds 30 samples, exactly one period, and repeats. The division is exact
            // for every listed frequency.
            int freqplay = sampleRate / int.Parse(numPlayfreq.Text) / 2;

            funcN = new Complex[2*freqplay];
            // Only harmonics below freqplay fit into the short buffer; with 15, indexes 0..14 get
            // X[0..14], indexes 16..29 get their conjugates, and index 15 stays zero.
            Array.Copy(X, funcN, Math.Min(freqplay, resolution));
            Array.Copy(X_1N, resolution - freqplay, funcN, freqplay + 1, Math.Min(freqplay, resolution) - 1);
            Fourier.Inverse(funcN, FourierOptions.NumericalRecipes);
            providers[0].Samples = funcN.Select(c => (float)c.Real).ToArray();

            funcUntilN = new Complex[2 * freqplay];
            // Caps N so the partial sum fits the shorter buffer; N = 20 at 800 Hz becomes 14.
            int tmpN = Math.Min(N, freqplay - 1);
            Array.Copy(X, funcUntilN, tmpN + 1);
            Array.Copy(X_1N, resolution - 1 - tmpN, funcUntilN, 2 * freqplay - tmpN, tmpN);
            Fourier.Inverse(funcUntilN, FourierOptions.NumericalRecipes);
            providers[1].Samples = funcUntilN.Select(c => (float)c.Real).ToArray();
            #endregion
        }

        string freqGraph_PointEditEvent(ZedGraphControl sender, GraphPane pane, CurveItem curve, int iPt)
        {
            // For a magnitude bar the real and imaginary parts are scaled to the new length,
            // keeping their phase; for a part bar the magnitude is recomputed.
            if ((int)curve.Tag == 1)
            {
                // a coefficient of zero has no phase to keep: give it the phase 0
                if (freqRealList[iPt].Y == 0 && freqImagList[iPt].Y == 0) freqRealList[iPt].Y = 1;
                // E.g. real 3 and imaginary 4, with the magnitude dragged to 10, give a factor of
                // 10/5 = 2, so the pair becomes 6 and 8.
                var factor = freqMagnList[iPt].Y / Math.Sqrt(Math.Pow(freqRealList[iPt].Y, 2) + Math.Pow(freqImagList[iPt].Y, 2));
                freqRealList[iPt].Y *= factor;
                freqImagList[iPt].Y *= factor;
            }
            else
            {
                freqMagnList[iPt].Y = Math.Sqrt(Math.Pow(freqRealList[iPt].Y, 2) + Math.Pow(freqImagList[iPt].Y, 2));
            }
            freqGraph.Invalidate();
            funcGraph_Redraw();
            return null;
        }

        void freqGraph_AxisChange()
        {
            // move the staring of the X-axis to the left - in order to have an nice aspect ratio
            var xaxis = freqGraph.GraphPane.XAxis.Scale;
            // With the grace values from MainForm_Load this gives -0.5 to 20.5, so bars 0..20 sit
            // fully inside the view.
            xaxis.Min = -xaxis.MinGrace;
            // only show up to harmonic 20
            xaxis.Max = 20 + xaxis.MaxGrace;
            freqGraph.AxisChange();
            // The axis range has changed, so both the condition for drawing the arrow and its
            // offset must be recomputed.
            displayArrow();
        }

        void toggle_CheckedChanged(object sender, EventArgs e)
        {
            var cb = (CheckBox)sender;
            // The Tag holds the curve index: 3 for the total, 0 for harmonic N, 1 for the sum to N
            // and 2 for the sum to N-1.
            funcCurveList[(int)cb.Tag].IsVisible = cb.Checked;
            funcGraph.Invalidate();
        }
        void trackN_Scroll(object sender, EventArgs e)
        {
            numN.Value = trackN.Value;
            displayArrow();
            funcGraph_Redraw();
        }

        void numN_ValueChanged(object sender, EventArgs e)
        {
            // numN goes up to 500 but the track bar only to 20, so a larger N leaves the bar where
            // it is.
            if (numN.Value <= trackN.Maximum)
            {
                trackN.Value = (int)numN.Value;
            }
            displayArrow();
            funcGraph_Redraw();
        }

        void displayArrow()
        {
            // Clearing first removes the previous arrow and label, so with the option off, or N
            // outside the visible x range, nothing is marked.
            freqGraph.GraphPane.GraphObjList.Clear();
            if (menuEinstFreqPfeil.Checked && (double)numN.Value > freqGraph.GraphPane.XAxis.Scale.Min && (double)numN.Value < freqGraph.GraphPane.XAxis.Scale.Max)
            {
                var p = freqMagnList[(int)numN.Value];
                // d is one sixtieth of the visible y range, signed like the magnitude, so the
                // marker sits below a negative bar instead of above it.
                var d = (p.Y >= 0 ? 1 : -1) * (freqGraph.GraphPane.YAxis.Scale.Max - freqGraph.GraphPane.YAxis.Scale.Min) / 60.0d;
                // The arrow runs from 3d to 1d past the bar top and points at it; the label sits
                // at 4d.
                var arrow = new ArrowObj(Color.Red, 8.0f, p.X, p.Y + 3 * d, p.X, p.Y + d);
                string text = ComplexToString(new Complex(freqRealList[(int)numN.Value].Y, freqImagList[(int)numN.Value].Y));
                TextObj t = new TextObj(text, p.X, p.Y + 4 * d);
                t.FontSpec.FontColor = Color.Red;
                t.FontSpec.Border.IsVisible = false;
                t.FontSpec.IsBold = true;
                t.FontSpec.Size = 10.0f;
                t.Location.CoordinateFrame = CoordType.AxisXY2Scale;
                t.Location.AlignH = AlignH.Center;
                t.Location.AlignV = AlignV.Center;
                freqGraph.GraphPane.GraphObjList.Add(arrow);
                freqGraph.GraphPane.GraphObjList.Add(t);
            }
            freqGraph.Invalidate();
        }

        string ComplexToString(Complex c)
        {
            // Values under 1e-3 in absolute value count as zero. E.g. (0, 1) gives "1i", (0.333,
            // 0) gives "0.333", and a tiny pair gives "0"; in polar form (0, 1) gives "1∠90°".
            if (menuEinstImagKartesisch.Checked)
                return (Math.Abs(c.Real) < 1e-3 ? (Math.Abs(c.Imaginary) < 1e-3 ? "0" : "") : c.Real.ToString("G3"))
                    + ((Math.Abs(c.Real) >= 1e-3 && Math.Abs(c.Imaginary) >= 1e-3) ? "+" : "")
                    + ((Math.Abs(c.Imaginary) >= 1e-3) ? c.Imaginary.ToString("G3") + "i" : "");
            else
                if (c.Magnitude < 1e-3)
                    return "0";
                else
                    return c.Magnitude.ToString("G3") + "∠" + (c.Phase * 180.0/Math.PI).ToString("F0") + "°";
        }

        /// <summary>
        /// Zooming changes the x range, which decides whether the arrow at N is drawn.
        /// </summary>
        void freqGraph_ZoomEvent(ZedGraphControl sender, ZoomState oldState, ZoomState newState)
        {
            displayArrow();
        }

        #region Menustrip

        void menuFunktFunktFormel_Click(object sender, EventArgs e)
        {
        }

        void menuFunktKoeffFormel_Click(object sender, EventArgs e)
        {
        }

        void menuFunktKoeff_Click(object sender, EventArgs e)
        {
        }

        void menuBeispSinus_Click(object sender, EventArgs e)
        {
            double[] imaglist = new double[resolution];

            // Only harmonic 1 is nonzero, purely imaginary, with magnitude 1.
            imaglist[1] = 1f;

            freqRealList.SetY(new double[resolution]);
            freqImagList.SetY(imaglist);
            freqMagnList.SetY((double[])imaglist.Clone());
            freqGraph_AxisChange();
            freqGraph.Invalidate();
            funcGraph_Redraw();
        }

        void menuBeispDreieck_Click(object sender, EventArgs e)
        {
            double[] reallist = new double[resolution];
            // Odd harmonics only, falling as 1/i² (1, 1/9, 1/25); all are positive, so the
            // magnitudes equal the real parts.
            for (int i = 1; i < resolution; i+=2)
                reallist[i] = 1d / (i*i);

            freqRealList.SetY(reallist);
            freqImagList.SetY(new double[resolution]);
            freqMagnList.SetY((double[])reallist.Clone());
            freqGraph_AxisChange();
            freqGraph.Invalidate();
            funcGraph_Redraw();
        }

        void menuBeispRechteck_Click(object sender, EventArgs e)
        {
            double[] imaglist = new double[resolution];
            // Odd harmonics falling as 1/i: 1, 1/3, 1/5.
            for (int i = 1; i < resolution; i+=2)
                imaglist[i] = 1d / i;

            freqRealList.SetY(new double[resolution]);
            freqImagList.SetY(imaglist);
            freqMagnList.SetY((double[])imaglist.Clone());
            freqGraph_AxisChange();
            freqGraph.Invalidate();
            funcGraph_Redraw();
        }

        void menuBeispSaegezahn_Click(object sender, EventArgs e)
        {
            double[] imaglist = new double[resolution];
            // Every harmonic, with alternating sign: i = 1 gives 2, i = 2 gives -1 and i = 3 gives
            // 2/3; the magnitudes take the absolute values.
            for (int i = 1; i < resolution; i++)
                imaglist[i] = -2f * Math.Pow(-1, i) / i;

            freqRealList.SetY(new double[resolution]);
            freqImagList.SetY(imaglist);
            freqMagnList.SetY(imaglist.Select(x => Math.Abs(x)).ToArray());
            freqGraph_AxisChange();
            freqGraph.Invalidate();
            funcGraph_Redraw();
        }

        void menuBeispOboe_Click(object sender, EventArgs e)
        {
            // note: scale by 1/128 (= 1/(2*64))
            double[] reallist = new double[] { -0.00813, -56.03210, 15.70622, 0.77825, -95.44001, 91.32799, -28.07288, -35.54362, 8.57497, 7.02340, 11.10120, -23.82231, -9.87994, 44.59477, -24.81377, 5.23593, 25.64520, -11.58839, -11.02272, 3.57931, -0.11177, -1.78485, 1.85633, 2.30898, -1.00195, -0.35633, 0.85066, -1.53507 };
            double[] imaglist = new double[] { 0.00000, 17.10862, -100.71000, 53.91477, -107.19723, -231.02442, 103.11404, -49.60961, -6.03082, -1.55844, 14.46133, 33.48331, -20.18158, 12.64326, 9.58808, -25.83835, -0.11127, 10.02014, 2.29838, -0.22585, 6.14598, 1.41151, -0.82015, -0.35529, 0.52437, -0.57223, 0.53642, -0.38846 };
            reallist = reallist.Select(r => r / 128).ToArray();
            imaglist = imaglist.Select(r => r / 128).ToArray();

            // Pads the 28 given harmonics with zeros so both arrays have resolution entries like
            // the coefficient lists.
            Array.Resize(ref reallist, resolution);
            Array.Resize(ref imaglist, resolution);

            freqRealList.SetY(reallist);
            freqImagList.SetY(imaglist);
            freqMagnList.SetY(reallist.Select((r, i) => Math.Sqrt(r * r + imaglist[i] * imaglist[i])).ToArray());
            freqGraph_AxisChange();
            freqGraph.Invalidate();
            funcGraph_Redraw();
        }


        void menuEinstImag_Click(object sender, EventArgs e)
        {
            // Works as a radio group: both items are cleared and only the clicked one is checked,
            // then the label is redrawn in the chosen form.
            menuEinstImagKartesisch.Checked = false;
            menuEinstellungenImagPolar.Checked = false;
            ((ToolStripMenuItem)sender).Checked = true;
            displayArrow();
        }

        void menuEinstFreqBetrag_Click(object sender, EventArgs e)
        {
            // CheckOnClick has already flipped Checked when Click fires, so the visibility follows
            // the new state.
            freqGraph.GraphPane.CurveList[1].IsVisible = menuEinstFreqBetrag.Checked;
            freqGraph.Invalidate();
        }

        void menuEinstFreqTeile_Click(object sender, EventArgs e)
        {
            freqGraph.GraphPane.CurveList[0].IsVisible = freqGraph.GraphPane.CurveList[2].IsVisible = menuEinstFreqTeile.Checked;
            freqGraph.Invalidate();
        }

        void menuEinstFreqPfeil_Click(object sender, EventArgs e)
        {
            displayArrow();
        }

        #endregion

        #region play

        /// <summary>
        /// The buttons have AutoCheck off, so this handler sets Checked itself. Any running
        /// playback is stopped first; clicking an unchecked button starts its provider and makes it
        /// the only checked button, while clicking the checked one just stops.
        /// </summary>
        void play_Click(object sender, EventArgs e)
        {
            // wenn Wiedergabe im Moment aktiv ist, diese beenden
            if (waveout != null)
            {
                waveout.Stop();
                waveout.Dispose();
                waveout = null;
            }
            var cb = (CheckBox)sender;
            if (!cb.Checked)
            {
                waveout = new WaveOut();
                // Tag 0 (∞) plays the full function and Tag 1 (N) the sum up to N.
                waveout.Init(providers[(int)cb.Tag]);
                waveout.Play();
                playGesamt.Checked = false;
                playSummeN.Checked = false;
                cb.Checked = true;
            }
            else
            {
                playGesamt.Checked = false;
                playSummeN.Checked = false;
            }
        }

        void trackVolume_ValueChanged(object sender, EventArgs e)
        {
            // The track bar's 0..100 maps to amplitude 0..1, e.g. the default 30 gives 0.3.
            for (int i = 0; i < 2; i++)
                providers[i].Amplitude = 0.01f * trackVolume.Value;
        }

        void numPlayfreq_ValueChanged(object sender, EventArgs e)
        {
            // The buffer length depends on the chosen frequency, so both audio buffers are rebuilt
            // along with the graph.
            funcGraph_Redraw();
        }
        #endregion
    }
}
