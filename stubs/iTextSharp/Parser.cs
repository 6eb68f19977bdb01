// Stand-in for iTextSharp 5's text extraction (iTextSharp.text.pdf.parser), which the iTextSharp.LGPLv2.Core port lacks;
// only the members the program calls, handing the work to PdfPig.
// Each PdfPig letter becomes one TextRenderInfo; coordinates are PDF user-space points of the unrotated page.
using System;
using System.Text;
using UglyToad.PdfPig.Content;

namespace iTextSharp.text.pdf.parser
{
    public class Vector
    {
        public const int I1 = 0;
        public const int I2 = 1;
        private readonly float[] vals;

        public Vector(float x, float y) { vals = new[] { x, y }; }

        public float this[int index] => vals[index];
    }

    public class LineSegment
    {
        private readonly Vector start, end;

        public LineSegment(Vector start, Vector end) { this.start = start; this.end = end; }

        public Vector GetStartPoint() => start;
        public Vector GetEndPoint() => end;
    }

    public class TextRenderInfo
    {
        private readonly Letter letter;

        internal TextRenderInfo(Letter letter) { this.letter = letter; }

        public string GetText() => letter.Value;

        // Descent and ascent lines over the glyph's advance (PdfPig's GlyphRectangleLoose, as iTextSharp 5 gives them), left to right.
        public LineSegment GetDescentLine() =>
            Line(letter.GlyphRectangleLoose.BottomLeft, letter.GlyphRectangleLoose.BottomRight);
        public LineSegment GetAscentLine() =>
            Line(letter.GlyphRectangleLoose.TopLeft, letter.GlyphRectangleLoose.TopRight);

        private static LineSegment Line(UglyToad.PdfPig.Core.PdfPoint a, UglyToad.PdfPig.Core.PdfPoint b) =>
            new LineSegment(new Vector((float)a.X, (float)a.Y), new Vector((float)b.X, (float)b.Y));
    }

    public interface ITextExtractionStrategy
    {
        void RenderText(TextRenderInfo renderInfo);
        string GetResultantText();
    }

    // Letters in content-stream order; a newline when the baseline moves, a space when there is a gap.
    public class SimpleTextExtractionStrategy : ITextExtractionStrategy
    {
        private readonly StringBuilder result = new StringBuilder();
        private LineSegment last;

        public virtual void RenderText(TextRenderInfo renderInfo)
        {
            LineSegment line = renderInfo.GetDescentLine();
            string text = renderInfo.GetText();
            if (last != null)
            {
                float height = renderInfo.GetAscentLine().GetStartPoint()[Vector.I2] - line.GetStartPoint()[Vector.I2];
                float gap = line.GetStartPoint()[Vector.I1] - last.GetEndPoint()[Vector.I1];
                if (Math.Abs(line.GetStartPoint()[Vector.I2] - last.GetStartPoint()[Vector.I2]) > height / 2)
                    result.Append('\n');
                else if (gap > height / 4 && !text.StartsWith(" ") && result.Length > 0 && result[result.Length - 1] != ' ')
                    result.Append(' ');
            }
            result.Append(text);
            last = line;
        }

        public virtual string GetResultantText() => result.ToString();
    }

    // Unlike iTextSharp 5 this does not re-sort the text by position; the program only uses RenderText.
    public class LocationTextExtractionStrategy : SimpleTextExtractionStrategy
    {
    }

    public static class PdfTextExtractor
    {
        public static string GetTextFromPage(PdfReader reader, int pageNumber, ITextExtractionStrategy strategy)
        {
            using (var document = UglyToad.PdfPig.PdfDocument.Open(ReadBytes(reader)))
            {
                foreach (Letter letter in document.GetPage(pageNumber).Letters)
                    strategy.RenderText(new TextRenderInfo(letter));
            }
            return strategy.GetResultantText();
        }

        // The reader's source file or array, read through a copy so the reader's own position is untouched.
        private static byte[] ReadBytes(PdfReader reader)
        {
            RandomAccessFileOrArray file = new RandomAccessFileOrArray(reader.SafeFile);
            file.ReOpen();
            try
            {
                byte[] bytes = new byte[file.Length];
                file.Seek(0);
                file.ReadFully(bytes);
                return bytes;
            }
            finally
            {
                file.Close();
            }
        }
    }
}
