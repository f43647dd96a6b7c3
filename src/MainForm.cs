/*
 * Builds a window where two probabilities and a tact count are entered, and shows the simulated
 * states when Run is clicked. The button's handler passes the current values to Simulate, which
 * steps a QueueSystem from an all-zero state and returns one text line per tact.
 */
using System.Drawing;
using System.Windows.Forms;

namespace SAMM_3_4
{
    class MainForm : Form
    {
        /// <summary>
        /// Both probabilities stay within 0 to 1, as NumericUpDown's default minimum is 0.
        /// </summary>
        private NumericUpDown _pi1 = new NumericUpDown { DecimalPlaces = 2, Increment = 0.05M, Maximum = 1, Value = 0.6M };
        private NumericUpDown _pi2 = new NumericUpDown { DecimalPlaces = 2, Increment = 0.05M, Maximum = 1, Value = 0.5M };
        /// <summary>
        /// A minimum of 1 means each run yields at least one line.
        /// </summary>
        private NumericUpDown _tacts = new NumericUpDown { Minimum = 1, Maximum = 10000, Value = 20 };
        private TextBox _result = new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Vertical };

        public MainForm()
        {
            Text = "SAMM_3_4";
            ClientSize = new Size(260, 400);
            AddInput("pi1", _pi1, 10);
            AddInput("pi2", _pi2, 40);
            AddInput("Tacts", _tacts, 70);

            Button run = new Button { Text = "Run", Location = new Point(10, 100) };
            // Values are read at each click, and each click replaces the whole text.
            run.Click += (sender, e) =>
                _result.Lines = Simulate((double)_pi1.Value, (double)_pi2.Value, (int)_tacts.Value);
            _result.SetBounds(10, 130, 240, 260);
            Controls.Add(run);
            Controls.Add(_result);
        }

        private void AddInput(string text, NumericUpDown input, int top)
        {
            Controls.Add(new Label { Text = text, Location = new Point(10, top + 3), AutoSize = true });
            input.Location = new Point(80, top);
            Controls.Add(input);
        }

        /// <summary>
        /// Runs tacts tacts from the empty system and lists each state as "tact: state", the state
        /// written as four digits in Tact's order.
        /// </summary>
        public static string[] Simulate(double pi1, double pi2, int tacts)
        {
            QueueSystem system = new QueueSystem(pi1, pi2);
            int[] state = new int[4];
            string[] lines = new string[tacts];

            for (int i = 0; i < tacts; i++)
            {
                state = system.Tact(state);
                // Concat joins the numbers without separators, so state {2,0,1,0} after tact 1
                // prints "1: 2010".
                lines[i] = (i + 1) + ": " + string.Concat(state);
            }

            return lines;
        }
    }
}
