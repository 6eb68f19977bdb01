using Org.BouncyCastle.Security;
using System.Drawing.Imaging;
using System.Security.Cryptography;

sealed class ReservedMarker
{
    public ReservedMarker()
    {
 
    }
}
