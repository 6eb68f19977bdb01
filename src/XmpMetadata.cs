/// <summary>Document metadata handed to PdfSigner; the signer keeps it as given.</summary>
internal sealed class XmpMetadata
{
}
