/*
 * A dialog that lets the user pick a whole-number range inside fixed bounds and closes with OK or
 * Cancel in DialogResult. The From and Until properties read and write the two text boxes. Their
 * setters clamp values into Min..Max and, in mode 1, keep From no higher than Until. The arrow
 * buttons step a value by one through these setters, so every click is clamped too.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

using RalnoTia.Controls;

namespace RalnoTia
{
    public partial class frmRange : RalnoTia.Controls.atForm
    {
        /// <summary>
        /// Lower and upper bounds for both values, fixed at construction.
        /// </summary>
        private readonly int Min;
        private readonly int Max;
        /// <summary>
        /// With 1, the setters keep From at or below Until; any other value drops that link.
        /// </summary>
        public int UpDownMode = 1;

        public frmRange( int from, int until, int mode = 1, string  FromText = null, string UntilText = null, string SendText = null, string Info = null )
        {
            InitializeComponent();

            Min = from;
            // UpDownMode is still 1 here and is only set below, so both setters run with the
            // linked rule. With from 2: Until reads the designer's "1", so 2 becomes 1, then Min
            // lifts it back to 2.
            this.From = Min;
            Max = until;
            this.Until = mode == 0 ? Min : Max;
            fromText = FromText;
            untilText = UntilText;
            sendText = SendText;
            UpDownMode = mode;
            infoText = Info;
        }

        public string fromText
        {
            get { return label1.Text; }
            // Null or blank text keeps the designer's label; the same holds for the three setters
            // below.
            set { if ( !String.IsNullOrWhiteSpace( value ) ) label1.Text = value; }
        }
        public string untilText
        {
            get { return label2.Text; }
            set { if ( !String.IsNullOrWhiteSpace( value ) ) label2.Text = value; }
        }
        public string sendText
        {
            get { return lSend.Text; }
            set { if ( !String.IsNullOrWhiteSpace( value ) ) lSend.Text = value; }
        }
        public string infoText
        {
            get { return lInfo.Text; }
            set { if ( !String.IsNullOrWhiteSpace( value ) ) lInfo.Text = value; }
        }

        public int From
        {
            get
            {
                int ret;
                // Unparsable text reads as Min; parsed text is returned without clamping.
                if ( !Int32.TryParse( this.tFrom.Text, out ret ) ) return Min;
                return ret;
            }
            set
            {
                // The Min check runs last, so Min wins. With Until 3 and Min 5, a value of 7
                // becomes 3, then 5.
                if ( UpDownMode == 1 && value > this.Until ) value = this.Until;
                if ( value > Max ) value = Max;
                if ( value < Min ) value = Min;
                this.tFrom.Text = value.ToString( CultureInfo.InvariantCulture );
                // Relabels only while the send text holds the default wording, so a custom
                // SendText stays.
                if ( lSend.Text.Contains( "שלח ט" ) )
                    lSend.Text = tUntil.Text == tFrom.Text ? "שלח טופס  " : "שלח טפסים";
            }
        }
        public int Until
        {
            get
            {
                int ret;
                if ( !Int32.TryParse( this.tUntil.Text, out ret ) ) return Max;
                return ret;
            }
            set
            {
                if ( UpDownMode == 1 && value < this.From ) value = this.From;
                if ( value < Min ) value = Min;
                // Max runs last here, so Max wins. With From 8 and Max 6, a value of 4 becomes 8,
                // then 6.
                if ( value > Max ) value = Max;
                this.tUntil.Text = value.ToString( CultureInfo.InvariantCulture );
                if ( lSend.Text.Contains( "שלח ט" ) )
                    lSend.Text = tUntil.Text == tFrom.Text ? "שלח טופס  " : "שלח טפסים";
            }
        }

        private void frmRange_KeyDown( object sender, KeyEventArgs e )
        {
            switch ( e.KeyCode )
            {
                case Keys.Return:
                    // Enter and Escape reuse the button handlers, which ignore their EventArgs.
                    bSend_Click( sender, null );
                    e.Handled = true;
                    break;
                case Keys.Escape:
                    e.Handled = true;
                    bClose_Click( sender, null );
                    break;
            }
        }
        private void bClose_Click( object sender, EventArgs e )
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
        private void bSend_Click( object sender, EventArgs e )
        {
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
        /// <summary>
        /// At a bound the setter clamps the step away, so the click changes nothing.
        /// </summary>
        private void bUp_Click( object sender, EventArgs e ) { this.From++; }
        private void bDown_Click( object sender, EventArgs e ) { this.From--; }
        private void bUp2_Click( object sender, EventArgs e ) { this.Until++; }
        private void bDown2_Click( object sender, EventArgs e ) { this.Until--; }

        private void tUntil_TextChanged( object sender, EventArgs e )
        {
        }

        private void shadowPanel2_Paint( object sender, PaintEventArgs e )
        {

        }
    }
}
