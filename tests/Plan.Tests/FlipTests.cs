/*
 * Checks a text flip that reverses, lowercases and maps characters, both through the Plan form's
 * button into its result box and through Lib_FlipT.Flip directly; empty input gives "null".
 */
using System.Windows.Forms;
using Test1;
using Xunit;

public class FlipTests
{
    [Fact]
    public void ButtonPutsFlippedInputInResultBox()
    {
        using (Plan plan = new Plan())
        {
            plan.Show();
            // Controls are taken by index, so the test relies on the form adding input, result and
            // button in that order.
            Control input = plan.Controls[0], result = plan.Controls[1];
            Button button = (Button)plan.Controls[2];
            Assert.Equal("Перевернуть", button.Text);

            input.Text = "Abc Pq?";
            button.PerformClick();
            Assert.Equal("¿qd ɔqɐ", result.Text);

            input.Text = "";
            button.PerformClick();
            Assert.Equal("null", result.Text);
        }
    }

    [Fact]
    public void FlipLowercasesReversesAndMapsOneWay()
    {
        Lib_FlipT flip = new Lib_FlipT();
        Assert.Equal("¡plɹow 'ollǝɥ", flip.Flip("Hello, world!"));
        // "q1Sv" reverses to "vS1q"; q stays q although b also becomes q, so the mapping cannot be
        // undone.
        Assert.Equal("ʌs1q", flip.Flip("q1Sv"));
        Assert.Equal("null", flip.Flip(""));
        Assert.Equal("null", flip.Flip(null));
    }
}
