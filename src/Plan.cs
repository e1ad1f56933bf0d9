using System;
using System.Drawing;
using System.Windows.Forms;

using Test1;

class Plan : Form
{
    private Button Rezult = new Button();
    private TextBox tb = new TextBox();
    private TextBox tb1 = new TextBox();
    public Plan()
    {
        Text = "Text_Flip";
        Width = 300;
        Height = 250;
        tb.Text = "";
        // Width is still 300 here, so both boxes are 150 wide and start at x = 75, centred under
        // the labels drawn in OnPaint.
        tb.Width = Width/2;
        tb.Height = 15;
        tb.Location = new Point(Width/4, 40);
        Controls.Add(tb);
        tb1.Text = "";
        tb1.Width = Width/2;
        tb1.Height = 15;
        tb1.Location = new Point(Width/4, 80);
        Controls.Add(tb1);
        Rezult.Text = "Перевернуть";
        Rezult.Width = 100;
        Rezult.FlatStyle = FlatStyle.Flat;
        Rezult.Location = new Point(Width/4, 140);
        Controls.Add(Rezult);
        Rezult.Click += new System.EventHandler(Rezult_Click);
        // The labels are painted rather than placed as controls, so the form must repaint when
        // resized to keep them drawn.
        ResizeRedraw = true;
        FormBorderStyle = FormBorderStyle.Fixed3D;
        MaximizeBox = false;
        MinimizeBox = true;
        Cursor = Cursors.Default;
        StartPosition = FormStartPosition.CenterScreen;
   }
    /// <summary>
    /// A new Lib_FlipT, and with it a new lookup table, is built on every click; the result
    /// replaces whatever the second box held.
    /// </summary>
    private void Rezult_Click(object sender, EventArgs e)
    {
        Lib_FlipT pau = new Lib_FlipT();
        tb1.Text = pau.Flip(tb.Text);
    }
    protected override void OnPaint(PaintEventArgs pea)
    {
        Graphics grfx = pea.Graphics;
        StringFormat strfmt = new StringFormat();
        strfmt.Alignment = StringAlignment.Near;
        strfmt.LineAlignment = StringAlignment.Near;
        // The y positions 25 and 65 put each label just above its box at y = 40 and y = 80.
        grfx.DrawString("Введите текст:", Font, Brushes.Black, Width/4, 25, strfmt);
        grfx.DrawString(">>>", Font, Brushes.Black, Width/4, 65, strfmt);
        strfmt.Dispose();
   }
   public static void Main()
   {
        Application.Run(new Plan());
   }
}
