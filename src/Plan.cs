/*
 * Shows a fixed-size window with an input box, a result box and a button. Clicking the button
 * passes the input text to Lib_FlipT.Flip and puts the returned string in the result box. The two
 * labels are not controls; OnPaint draws them at the same Width/4 left edge the constructor uses
 * for the controls.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using Test1;

class Plan : Form
{
    private Button flipButton = new Button();
    private TextBox inputBox = new TextBox();
    private TextBox resultBox = new TextBox();
    public Plan()
    {
        Text = "Text_Flip";
        Width = 300;
        Height = 250;
        inputBox.Text = "";
        // Width is already 300 here, so each box is 150 wide and starts at x 75; these lines rely
        // on Width being set first.
        inputBox.Width = Width/2;
        inputBox.Height = 15;
        inputBox.Location = new Point(Width/4, 40);
        Controls.Add(inputBox);
        resultBox.Text = "";
        resultBox.Width = Width/2;
        resultBox.Height = 15;
        resultBox.Location = new Point(Width/4, 80);
        Controls.Add(resultBox);
        flipButton.Text = "Перевернуть";
        flipButton.Width = 100;
        flipButton.FlatStyle = FlatStyle.Flat;
        flipButton.Location = new Point(Width/4, 140);
        Controls.Add(flipButton);
        flipButton.Click += new System.EventHandler(flipButton_Click);
        ResizeRedraw = true;
        FormBorderStyle = FormBorderStyle.Fixed3D;
        MaximizeBox = false;
        MinimizeBox = true;
        Cursor = Cursors.Default;
        StartPosition = FormStartPosition.CenterScreen;
   }
    private void flipButton_Click(object sender, EventArgs e)
    {
        // A new table is built on every click, so no state carries over between flips.
        Lib_FlipT flipper = new Lib_FlipT();
        resultBox.Text = flipper.Flip(inputBox.Text);
    }
    protected override void OnPaint(PaintEventArgs pea)
    {
        Graphics grfx = pea.Graphics;
        StringFormat strfmt = new StringFormat();
        strfmt.Alignment = StringAlignment.Near;
        strfmt.LineAlignment = StringAlignment.Near;
        // Drawn at y 25 and 65, so each label sits just above its box at y 40 and 80.
        grfx.DrawString("Введите текст:", Font, Brushes.Black, Width/4, 25, strfmt);
        grfx.DrawString(">>>", Font, Brushes.Black, Width/4, 65, strfmt);
        strfmt.Dispose();
   }
   public static void Main()
   {
        Application.Run(new Plan());
   }
}
