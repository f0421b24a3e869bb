using System;
using System.Windows.Forms;
using System.Drawing;
public class AbstractForm : Form
{
    protected uint CustomMessage;
    protected System.ComponentModel.Container components;

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        // Designer components are released only on an explicit Dispose, not from the finalizer;
        // base.Dispose runs in every case.
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Only the message number in CustomMessage is answered here, with result 1 and without going
    /// to the base; every other message takes the normal path. While CustomMessage is still 0,
    /// message 0 is the one answered.
    /// </summary>
    protected override void WndProc(ref Message msg)
    {
        if (msg.Msg == (int)CustomMessage)
        {
            msg.Result = new IntPtr(1);
        }
        else
        {
            base.WndProc(ref msg);
        }
    }

    protected void ShowError(string caption, string text)
    {
        MessageBox.Show(this, text, caption, MessageBoxButtons.OK, MessageBoxIcon.Hand);
    }

    protected void ShowWarning(string caption, string text)
    {
        MessageBox.Show(this, text, caption, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
    }

    protected void ShowInformation(string caption, string text)
    {
        MessageBox.Show(this, text, caption, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
    }

    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
        AutoScaleBaseSize = new Size(5, 12);
        ClientSize = new Size(292, 270);
        Name = "AbstForm";
        Text = "AbstForm";
    }

    #endregion
}
