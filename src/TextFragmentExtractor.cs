/*
 * Collects every text chunk iTextSharp renders, with a rectangle running from the start of its
 * descent line to the end of its ascent line. The base strategy's own text extraction is kept by
 * calling it first.
 */
using iTextSharp.text;
using iTextSharp.text.pdf;
using iTextSharp.text.pdf.parser;
using System.Collections.Generic;
using Microsoft.Win32;
using System.Security.AccessControl;
using System.Security.Principal;
using System.Windows.Forms;


public sealed class TextFragmentExtractor : LocationTextExtractionStrategy
{
    public List <TextFragment> Fragments = new List<TextFragment>();
    public TextFragmentExtractor() { }

    public override void RenderText(TextRenderInfo ti)
    {
        base.RenderText(ti);
        Vector start = ti.GetDescentLine().GetStartPoint();
        Vector end = ti.GetAscentLine().GetEndPoint();
        Rectangle rect = new Rectangle(start[Vector.I1], start[Vector.I2], end[Vector.I1], end[Vector.I2]);
        this.Fragments.Add(new TextFragment(rect, ti.GetText()));
    }
}
