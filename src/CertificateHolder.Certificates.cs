using System;
using System.IO;
using Org.BouncyCastle.Asn1.X509;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Generators;
using Org.BouncyCastle.Crypto.Operators;
using Org.BouncyCastle.Math;
using Org.BouncyCastle.Pkcs;
using Org.BouncyCastle.Security;
using Org.BouncyCastle.X509;

sealed partial class CertificateHolder
{
    private string certificateOption = string.Empty;

    public void SetChain(Org.BouncyCastle.X509.X509Certificate[] chain)
    {
        certList = chain;
    }

    /// <summary>The store or token option of the batch settings.</summary>
    public void SetCertificateOption(string option)
    {
        certificateOption = option;
    }

    public Org.BouncyCastle.X509.X509Certificate[] GetChain()
    {
        return certList;
    }

    /// <summary>Opens the certificate file with its password; a wrong password throws.</summary>
    public void checkCertPwd(string pwd)
    {
        using (FileStream stream = new FileStream(certificateFilePath, FileMode.Open, FileAccess.Read))
        {
            Pkcs12Store store = new Pkcs12StoreBuilder().Build();
            store.Load(stream, pwd.ToCharArray());
            foreach (string alias in store.Aliases)
            {
                if (store.IsKeyEntry(alias))
                {
                    certificateAlias = alias;
                    certPrivateKey = store.GetKey(alias).Key;
                }
            }
        }
    }

    /// <summary>Issues a new self-signed certificate with its private key.</summary>
    public System.Security.Cryptography.X509Certificates.X509Certificate2 createNewValidCertificate()
    {
        SecureRandom random = new SecureRandom();
        RsaKeyPairGenerator keyGenerator = new RsaKeyPairGenerator();
        keyGenerator.Init(new KeyGenerationParameters(random, 2048));
        AsymmetricCipherKeyPair keyPair = keyGenerator.GenerateKeyPair();
        X509Name name = new X509Name("CN=" + Environment.UserName + ", O=" + AppDefaults.GetProductName());
        X509V3CertificateGenerator generator = new X509V3CertificateGenerator();
        generator.SetSerialNumber(BigInteger.ProbablePrime(120, random));
        generator.SetIssuerDN(name);
        generator.SetSubjectDN(name);
        generator.SetNotBefore(DateTime.UtcNow.AddDays(-1));
        generator.SetNotAfter(DateTime.UtcNow.AddYears(1));
        generator.SetPublicKey(keyPair.Public);
        Org.BouncyCastle.X509.X509Certificate certificate = generator.Generate(new Asn1SignatureFactory("SHA256WITHRSA", keyPair.Private, random));
        Pkcs12Store store = new Pkcs12StoreBuilder().Build();
        store.SetKeyEntry("key", new AsymmetricKeyEntry(keyPair.Private), new[] { new X509CertificateEntry(certificate) });
        using (MemoryStream stream = new MemoryStream())
        {
            store.Save(stream, "key".ToCharArray(), random);
            return new System.Security.Cryptography.X509Certificates.X509Certificate2(stream.ToArray(), "key", System.Security.Cryptography.X509Certificates.X509KeyStorageFlags.Exportable);
        }
    }
}
