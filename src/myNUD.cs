/*
 * Numeric up-down that writes "0" and sets Value to Minimum when its text is left empty.
 */
using System;
using System.Windows.Forms;

public class myNUD : NumericUpDown
{
    
    protected override void OnValidated(EventArgs e)
    {
        base.OnValidated(e);

        if (string.IsNullOrEmpty(this.Text))
        {
            this.Text = "0";
            this.Value = this.Minimum;
        }
    }

    protected override void OnKeyUp(KeyEventArgs e)
    {
        base.OnKeyUp(e);

        // Typing "0" also resets Value to Minimum, even when Minimum is not zero.
        if (string.IsNullOrEmpty(this.Text) || this.Text == "0")
        {
            this.Text = "0";
            this.Value = this.Minimum;
        }
    }
}
