using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography;
using Org.BouncyCastle.Crypto.Generators;
using Org.BouncyCastle.Security.Certificates;
using Org.BouncyCastle.Pkcs;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Parameters;
using Org.BouncyCastle.Asn1.X509;
using Org.BouncyCastle.Security;
using Org.BouncyCastle.Crypto.Prng;
using Org.BouncyCastle.X509;
using Org.BouncyCastle.Asn1;
using Org.BouncyCastle.Utilities;


sealed partial class CertificateHolder
{
    private string certificateFilePath = string.Empty;
    private string certificateAlias = string.Empty;
    private AsymmetricKeyParameter certPrivateKey;
    private Org.BouncyCastle.X509.X509Certificate[] certList;
    public System.Security.Cryptography.X509Certificates.X509Certificate2 Certificate = null;

    public CertificateHolder()
    { 
    }

    /// <summary>
    /// Loads a certificate file without a password; certPrivateKey is not set on this path.
    /// </summary>
    public CertificateHolder(string certificateFilePath)
    {
        this.certificateFilePath = certificateFilePath;
        Certificate = new System.Security.Cryptography.X509Certificates.X509Certificate2(certificateFilePath);
        X509CertificateParser parser = new X509CertificateParser();
        // The BouncyCastle list holds only this one certificate, parsed from the same raw bytes as
        // Certificate, so both views describe the same certificate.
        certList = new Org.BouncyCastle.X509.X509Certificate[] { parser.ReadCertificate(this.Certificate.RawData) };
    }


    public CertificateHolder(string certificateFilePath, string certPwd)
    {
        this.certificateFilePath = certificateFilePath;
        // Runs before the file is loaded, so the password is checked first.
        checkCertPwd(certPwd);
        Certificate = new System.Security.Cryptography.X509Certificates.X509Certificate2(certificateFilePath, certPwd);
        X509CertificateParser parser = new X509CertificateParser();
        certList = new Org.BouncyCastle.X509.X509Certificate[] { parser.ReadCertificate(this.Certificate.RawData) };
    }

    /// <summary>
    /// A new certificate is created whatever value issueNewCert has.
    /// </summary>
    public CertificateHolder(bool issueNewCert)
    {
        Certificate = createNewValidCertificate();


        X509CertificateParser parser = new X509CertificateParser();
        certList = new Org.BouncyCastle.X509.X509Certificate[] { parser.ReadCertificate(this.Certificate.RawData) };
    }
}
