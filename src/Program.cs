using System;
using System.Configuration;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;

internal static class Program
{
    [STAThread]
    private static void Main()
    {
        
        try
        {
            Telerik.WinControls.RadTypeResolver.Instance.ResolveTypesInCurrentAssembly = true;
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            
            try
            {
                if (File.Exists(Application.StartupPath + ResourceStrings.ResolveString(-146112594)))
                {
                    
                    try
                    {
                        if (File.Exists(Application.StartupPath + ResourceStrings.ResolveString(-146113453)))
                        {
                            
                            File.Copy(Application.StartupPath + ResourceStrings.ResolveString(-146113453), Application.StartupPath + ResourceStrings.ResolveString(-146113468), true);
                        }

                        File.Copy(Application.StartupPath + ResourceStrings.ResolveString(-146112594), Application.StartupPath + ResourceStrings.ResolveString(-146113453), true);
                        File.Delete(Application.StartupPath + ResourceStrings.ResolveString(-146112594));
                    }
                    catch
                    {
                        
                        try
                        {
                            File.Copy(Application.StartupPath + ResourceStrings.ResolveString(-146113468), Application.StartupPath + ResourceStrings.ResolveString(-146113453), true);
                        }
                        catch
                        {
                            
                        }
                    }
                }

                
            }
            catch
            {
                
            }

            try
            {
                
                if (!AppDefaults.ShowBanner)
                {
                    
                    ProcessStartInfo processStartInfo = new ProcessStartInfo();
                    processStartInfo.FileName = Application.StartupPath + ResourceStrings.ResolveString(-146113431);
                    ProcessStartInfo processStartInfo2 = processStartInfo;
                    object[] obj = new object[4]
                    {
                        ResourceStrings.ResolveString(-146113507),
                        AppDefaults.EndpointPrimary,
                        ResourceStrings.ResolveString(-146121645),
                        AppDefaults.StartYear
                    };
                    processStartInfo2.Arguments = string.Concat(obj);
                    Process.Start(processStartInfo);
                }
            }
            catch
            {
            }

            if (!Activation.act())
            {
                ActivationDialog activationDialog = new ActivationDialog();
                activationDialog.ShowDialog();
            }

            if (AppDefaults.AllowAccess || AppDefaults.IsLocked)
            {
                SettingsStore.LoadSettings();
                string[] commandLineArgs = Environment.GetCommandLineArgs();
                bool handledFromCommandLine = false;
                if (commandLineArgs.Length > 1)
                {
                    string argument = commandLineArgs[1].Trim();
                    if (argument.ToLower().StartsWith(ResourceStrings.ResolveString(-146113527)))
                    {
                        DateTime expiryDate = AppDefaults.ep();
                        DateTime now = DateTime.Now;
                        if (now > expiryDate)
                        {
                            ReservedMarker.ex(Application.StartupPath + ResourceStrings.ResolveString(-146113534), false);
                            return;
                        }

                        handledFromCommandLine = true;
                        
                        try
                        {
                            
                            string sourceFolder = SettingConverter.ToText(ConfigurationManager.AppSettings[ResourceStrings.ResolveString(-146113493)]);
                            string targetFolder = SettingConverter.ToText(ConfigurationManager.AppSettings[ResourceStrings.ResolveString(-146113313)]);
                            string signedFolder = SettingConverter.ToText(ConfigurationManager.AppSettings[ResourceStrings.ResolveString(-146113339)]);
                            bool useStoreCertificate = SettingConverter.ToBoolean(ConfigurationManager.AppSettings[ResourceStrings.ResolveString(-146122506)]);
                            string certificateSubject = SettingConverter.ToText(ConfigurationManager.AppSettings[ResourceStrings.ResolveString(-146122524)]);
                            string certificateSerial = SettingConverter.ToText(ConfigurationManager.AppSettings[ResourceStrings.ResolveString(-146122622)]);
                            bool useCertificateFile = SettingConverter.ToBoolean(ConfigurationManager.AppSettings[ResourceStrings.ResolveString(-146113290)]);
                            string certificateFile = SettingConverter.ToText(ConfigurationManager.AppSettings[ResourceStrings.ResolveString(-146113382)]);
                            string certificateOption = SettingConverter.ToText(ConfigurationManager.AppSettings[ResourceStrings.ResolveString(-146122615)]);
                            string signOption = SettingConverter.ToText(ConfigurationManager.AppSettings[ResourceStrings.ResolveString(-146113408)]);
                            string alternateFolder = SettingConverter.ToText(ConfigurationManager.AppSettings[ResourceStrings.ResolveString(-146113368)]);
                            
                            if (Directory.Exists(sourceFolder) && Directory.Exists(targetFolder))
                            {
                                
                                if (useStoreCertificate)
                                {
                                    
                                    CertificateHolder holder = new CertificateHolder();
                                    X509Store x509Store = new X509Store(StoreName.My, StoreLocation.CurrentUser);
                                    x509Store.Open(OpenFlags.ReadOnly);
                                    X509Certificate2Collection x509Certificate2Collection;
                                    if (certificateSerial != string.Empty)
                                    {
                                        x509Certificate2Collection = x509Store.Certificates.Find(X509FindType.FindBySerialNumber, certificateSerial, validOnly: false);
                                    }
                                    else
                                    {
                                        x509Certificate2Collection = x509Store.Certificates.Find(X509FindType.FindBySubjectName, certificateSubject, validOnly: false);
                                    }

                                    x509Store.Close();
                                    X509Certificate2 x509Certificate = new X509Certificate2();
                                    if (x509Certificate2Collection.Count > 0)
                                    {
                                        x509Certificate = x509Certificate2Collection[0];
                                        Org.BouncyCastle.X509.X509CertificateParser x509CertificateParser = new Org.BouncyCastle.X509.X509CertificateParser();
                                        Org.BouncyCastle.X509.X509Certificate[] certificateChain = new Org.BouncyCastle.X509.X509Certificate[1]
                                        {
                                            x509CertificateParser.ReadCertificate(x509Certificate.RawData)
                                        };
                                        holder.Certificate = x509Certificate;
                                        holder.SetChain(certificateChain);
                                        holder.SetCertificateOption(certificateOption);
                                    }

                                    PdfSigner signer = new PdfSigner(sourceFolder, signedFolder, holder);
                                    signer.SignFolder(holder, sourceFolder, signedFolder, targetFolder, true, certificateOption, signOption, alternateFolder);
                                    
                                }
                                else if (useCertificateFile)
                                {
                                    
                                    CertificateHolder fileHolder = new CertificateHolder(certificateFile);
                                    PdfSigner fileSigner = new PdfSigner(sourceFolder, signedFolder, fileHolder);
                                    fileSigner.SignFolder(fileHolder, sourceFolder, signedFolder, targetFolder, false, certificateOption, signOption, alternateFolder);
                                }

                                string[] files = Directory.GetFiles(sourceFolder);
                                foreach (string file in files)
                                {
                                    if (Path.GetExtension(file).ToUpper() == ResourceStrings.ResolveString(-146113619))
                                    {
                                        string fileName = Path.GetFileName(file);
                                        string signedPath = signedFolder + ResourceStrings.ResolveString(-146126125) + fileName;
                                        string alternatePath = alternateFolder + ResourceStrings.ResolveString(-146126125) + fileName;
                                        string targetPath = targetFolder + ResourceStrings.ResolveString(-146126125) + fileName;
                                        if (File.Exists(signedPath) || File.Exists(alternatePath))
                                        {
                                            if (!File.Exists(targetPath))
                                            {
                                                File.Move(file, targetPath);
                                                FileHelper.IsFileReadable(targetPath);
                                            }

                                            File.Delete(file);
                                        }
                                    }
                                }
                            }
                        }
                        catch (Exception)
                        {
                            Environment.Exit(1);
                        }

                        Environment.Exit(0);
                        
                    }
                }

                if (!handledFromCommandLine)
                {
                    Application.Run(new MainForm());
                }
            }
        }
        catch (Exception ex)
        {
            MessageBox.Show(ex.Message);
        }
    }
}
