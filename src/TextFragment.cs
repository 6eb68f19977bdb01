/// <summary>
/// Pairs a piece of PDF text with the rectangle it occupies on the page.
/// </summary>
public sealed class TextFragment
{
    public iTextSharp.text.Rectangle Bounds;
    public string Text;

    public TextFragment(iTextSharp.text.Rectangle bounds, string text)
    {
        this.Bounds = bounds;
        this.Text = text;
    }
}
