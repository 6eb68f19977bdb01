internal sealed partial class PdfSigner
{
	/// <summary>
	/// Signing identity used by the second pass of SignPdfCore, which reads its chain and
	/// Certificate outside debug mode. Only the constructors that take a holder set it, so a signer
	/// built without one can't complete that pass.
	/// </summary>
	private CertificateHolder certificateHolder;
	private XmpMetadata metadata;
	/// <summary>
	/// Running row number for SignLog.txt. SignFilesInInput resets it to 0 so that NextOrdinal
	/// reseeds it from the log's last row at the start of each run.
	/// </summary>
	private int ordinal;
	/// <summary>
	/// In "Digital Signature" mode this is the PDF to sign. In "Multiple Pdf Files" mode it is the
	/// folder whose files and direct subfolders are scanned.
	/// </summary>
	private string sourcePath = string.Empty;
	/// <summary>
	/// In "Digital Signature" mode this is the output file. In "Multiple Pdf Files" mode it is the
	/// folder that each signed file is written into under its own name.
	/// </summary>
	private string targetPath = string.Empty;

	/// <summary>
	/// Leaves certificateHolder null, so this signer needs a holder from elsewhere before
	/// SignPdfCore can reach its signing step.
	/// </summary>
	public PdfSigner(string source, string target)
	{
		sourcePath = source;
		targetPath = target;
	}

	/// <summary>
	/// SignFolder builds its per-file signers through this form, pairing a work copy with an output
	/// path and the caller's certificate.
	/// </summary>
	public PdfSigner(string source, string target, CertificateHolder holder)
	{
		sourcePath = source;
		targetPath = target;
		certificateHolder = holder;
	}

	public PdfSigner(string source, string target, XmpMetadata metadataInfo)
	{
		sourcePath = source;
		targetPath = target;
		metadata = metadataInfo;
	}

	public PdfSigner(string source, string target, CertificateHolder holder, XmpMetadata metadataInfo)
	{
		sourcePath = source;
		targetPath = target;
		certificateHolder = holder;
		metadata = metadataInfo;
	}

	public void Reset()
	{
	}

	/// <summary>
	/// Receives the progress and error text from SignFolder. With an empty body those calls produce
	/// no output.
	/// </summary>
	public void Touch(string folder, string message)
	{
	}

	/// <summary>
	/// Signs each PDF in inputFolder into outputFolder, going through a copy in workFolder, and
	/// then runs the merge form once over outputFolder. Each file gets a fresh PdfSigner in
	/// "Digital Signature" mode with usePin true, so the given pin reaches the key container. Any
	/// exception ends the whole loop, so files after a failing one are left unsigned.
	/// </summary>
	public void SignFolder(CertificateHolder holder, string inputFolder, string outputFolder, string workFolder, bool option, string pin, string mergeSource, string mergeTarget)
	{
		// Non-recursive, so PDFs in subfolders of inputFolder are not signed here.
		string[] files = System.IO.Directory.GetFiles(inputFolder);
		try
		{
			string fileName;
			string outputFile;
			string workFile;
			PdfSigner signer;

			foreach (string file in files)
			{
				this.Touch(outputFolder, "Log Previous Files Loop");
				if (System.IO.Path.GetExtension(file).ToUpper() == ".PDF")
				{
					this.Touch(outputFolder, "Log Condition1");
					// The lower-cased full path is tested, so "a.signed.pdf" is skipped, and so is
					// any file under a folder whose name contains "signed.".
					if (file.ToLower().IndexOf("signed.") == -1)
					{
						this.Touch(outputFolder, "Log Condition2");
						fileName = System.IO.Path.GetFileName(file);
						outputFile = outputFolder + "\\" + fileName;
						workFile = workFolder + "\\" + fileName;
						// File.Copy without overwrite throws when the target exists, so a stale
						// work copy from an earlier run is removed first.
						if (System.IO.File.Exists(workFile))
						{
							System.IO.File.Delete(workFile);
						}

						System.IO.File.Copy(file, workFile);
						FileHelper.WaitUntilReadable(workFile);
						// The work copy becomes this signer's source, so the signing pass reads
						// the copy and not the file in inputFolder.
						signer = new PdfSigner(workFile, outputFile, holder);
						// Reason, contact and location are empty, so SignPdfCore leaves them unset
						// in the signature, and encrypt is false, so no password is applied.
						signer.SignPdfEntryWithOption(string.Empty, string.Empty, string.Empty, System.DateTime.Now, false, "Digital Signature", option, false, true, pin);
						this.Touch(outputFolder, "Log Bool Success = True");
					}
				}
			}

			this.Touch(outputFolder, "Files exist");

			// files holds every entry of inputFolder, including non-PDFs and skipped files. The
			// merge therefore runs whenever the folder was not empty, even if nothing was signed.
			if (files.Length > 0)
			{
				this.Touch(outputFolder, "Log Update Config");
				PdfEncryptForm mergeForm = new PdfEncryptForm();
				mergeForm.RunWithOptions(true, mergeSource, outputFolder, mergeTarget);
				this.Touch(outputFolder, "Log Config Updated");
			}

			this.Touch(outputFolder, "End of Files exist");
		}
		catch (System.Exception ex)
		{
			// Only the exception text is reported. The method returns normally, so callers can't
			// tell that signing stopped part way.
			this.Touch(outputFolder, "Log Exception: " + ex.ToString());
		}
	}

	/// <summary>
	/// Returns how many signature fields the document has. SignPdfCore uses a count above zero to
	/// switch both of its stampers into append mode.
	/// </summary>
	private int CountSignatures(string file)
	{
		iTextSharp.text.pdf.AcroFields fields = new iTextSharp.text.pdf.PdfReader(file).AcroFields;
		System.Collections.Generic.IList<string> names = fields.GetSignatureNames();
		return names.Count;
	}

	/// <summary>
	/// Same as the full overload with usePin false and an empty pin.
	/// </summary>
	private void SignPdf(string reason, string contact, string location, System.DateTime signDate, bool useValidatedFolder, string sourceFile, string stampedFile, string signedFile, bool option, bool encrypt, string password)
	{
		SignPdfCore(reason, contact, location, signDate, useValidatedFolder, sourceFile, stampedFile, signedFile, option, encrypt, password, false, string.Empty);
	}

	/// <summary>
	/// Same as the full overload with an empty pin; a pin can still be supplied later through the
	/// import-path setting inside SignPdfCore.
	/// </summary>
	private void SignPdf(string reason, string contact, string location, System.DateTime signDate, bool useValidatedFolder, string sourceFile, string stampedFile, string signedFile, bool option, bool encrypt, string password, bool usePin)
	{
		SignPdfCore(reason, contact, location, signDate, useValidatedFolder, sourceFile, stampedFile, signedFile, option, encrypt, password, usePin, string.Empty);
	}

	private void SignPdf(string reason, string contact, string location, System.DateTime signDate, bool useValidatedFolder, string sourceFile, string stampedFile, string signedFile, bool option, bool encrypt, string password, bool usePin, string pin)
	{
		SignPdfCore(reason, contact, location, signDate, useValidatedFolder, sourceFile, stampedFile, signedFile, option, encrypt, password, usePin, pin);
	}

	/// <summary>
	/// Signs in two passes. Pass one stamps the header, footer and an empty signature field into
	/// stampedFile, while a second stamper copies sourceFile into signedFile (with logo images and
	/// encryption in debug mode). Pass two, outside debug mode only, reopens stampedFile, signs the
	/// field by name into memory and overwrites signedFile with the result, then records the
	/// signing, optionally mails the file and deletes stampedFile. The field name created in pass
	/// one is the only link between the passes.
	/// </summary>
	private void SignPdfCore(string reason, string contact, string location, System.DateTime signDate, bool useValidatedFolder, string sourceFile, string stampedFile, string signedFile, bool option, bool encrypt, string password, bool usePin, string pin)
	{
		byte[] passwordBytes = new byte[8];
		System.Security.Cryptography.RandomNumberGenerator.Create().GetBytes(passwordBytes);
		// Eight random bytes encode to 12 Base64 characters, and the first 10 become the random
		// document password. It is used only when encrypt is set and no explicit password is
		// given.
		string documentPassword = System.Convert.ToBase64String(passwordBytes).Substring(0, 10);
		bool alreadySigned = false;
		// Append mode is needed for documents that already carry signatures, so that new content
		// is added as an incremental update after the existing signed bytes.
		if (this.CountSignatures(sourceFile) > 0)
		{
			alreadySigned = true;
		}

		string pageSetting = SettingsStore.GetProxyUser();
		// A multi-page value is wrapped in commas so that pages.Contains(",3,") tests membership
		// exactly. For example, "1,3," trims to "1,3" and becomes ",1,3,"; a single value such as
		// "4" stays a plain number string.
		string pages = pageSetting.Trim(',');
		if (pages.Contains(","))
		{
			pages = "," + pages + ",";
		}
		else
		{
			pages = SettingConverter.ToInt(pages).ToString();
		}

		iTextSharp.text.pdf.PdfReader reader = new iTextSharp.text.pdf.PdfReader(sourceFile);
		iTextSharp.text.pdf.PdfStamper stamper;
		if (alreadySigned)
		{
			// The '\0' version argument keeps the file's own PDF version, and the last argument
			// turns on append mode.
			stamper = new iTextSharp.text.pdf.PdfStamper(reader, new System.IO.FileStream(stampedFile, System.IO.FileMode.Create), '\0', alreadySigned);
		}
		else
		{
			stamper = new iTextSharp.text.pdf.PdfStamper(reader, new System.IO.FileStream(stampedFile, System.IO.FileMode.Create));
		}

		int pageCount = reader.NumberOfPages;
		// Page 1's size is used to position and clamp the signature rectangle on every page,
		// including pages of other sizes.
		iTextSharp.text.Rectangle firstPageSize = reader.GetPageSizeWithRotation(1);
		iTextSharp.text.pdf.PdfFormField signatureField = iTextSharp.text.pdf.PdfFormField.CreateSignature(stamper.Writer);
		// The two settings are multiplied by 72 points per inch. The four edges set below replace
		// whatever this constructor produced.
		iTextSharp.text.Rectangle signatureRect = new iTextSharp.text.Rectangle(SettingsStore.GetZoomLevelMax() * 72f, SettingsStore.GetZoomLevel() * 72f);
		// With a positive GetWindowWidth and GetWindowHeight true, the box spans that width on
		// each side of the x position; otherwise it is 172 points wide starting at x. For example,
		// x=1, y=1 on a 792-point-high page gives Left 72, Right 244, Top 720, Bottom 660. In both
		// branches y is measured down from the top edge.
		if (SettingConverter.ToFloat(SettingsStore.GetWindowWidth()) > 0f && SettingConverter.ToBool(SettingsStore.GetWindowHeight()))
		{
			signatureRect.Left = (SettingsStore.GetZoomLevelMax() * 72f) - SettingsStore.GetWindowWidth();
			signatureRect.Top = firstPageSize.Height - (SettingsStore.GetZoomLevel() * 72f);
			signatureRect.Right = (SettingsStore.GetZoomLevelMax() * 72f) + SettingsStore.GetWindowWidth();
			signatureRect.Bottom = signatureRect.Top - 60f;
		}
		else
		{
			signatureRect.Left = SettingsStore.GetZoomLevelMax() * 72f;
			signatureRect.Top = firstPageSize.Height - (SettingsStore.GetZoomLevel() * 72f);
			signatureRect.Right = (SettingsStore.GetZoomLevelMax() * 72f) + 172f;
			signatureRect.Bottom = signatureRect.Top - 60f;
		}

		// A box running past the page's right edge is shifted left by the overflow, so its width
		// is kept. For example, Right 700 on a 612-point page moves Left back by 88.
		if (firstPageSize.Right < signatureRect.Right)
		{
			signatureRect.Left = signatureRect.Left - (signatureRect.Right - firstPageSize.Right);
			signatureRect.Right = firstPageSize.Right;
		}

		signatureField.SetWidget(signatureRect, null);
		signatureField.SetFieldFlags(4);
		signatureField.Put(iTextSharp.text.pdf.PdfName.Da, new iTextSharp.text.pdf.PdfString("/Helv 0 Tf 0 g"));
		// Ticks make the name unique among fields, including those from earlier signatures.
		// SetVisibleSignature later finds this field by this exact name in stampedFile.
		string fieldName = "Evnolix Signature" + System.DateTime.Now.Ticks;
		signatureField.FieldName = fieldName;
		signatureField.Flags = iTextSharp.text.pdf.PdfAnnotation.FLAGS_PRINT;
		string bannerText = string.Empty;
		// The registration code replaces the default footer text when set. The AllowAccess and
		// ShowBanner flags below take precedence over both, with AllowAccess checked first.
		if (SettingsStore.GetRegistrationCode() != string.Empty)
		{
			bannerText = SettingsStore.GetRegistrationCode();
		}
		else
		{
			bannerText = "Signed by Evnolix DSign";
		}

		if (AppDefaults.AllowAccess)
		{
			bannerText = "Evaluation Purpose Only";
		}
		else if (AppDefaults.ShowBanner)
		{
			bannerText = "Expiry 88/88/8888- BkyResult Stylz";
		}

		iTextSharp.text.Image logo = null;
		System.IO.Stream logoStream = new System.IO.MemoryStream();
		// A second, independent pipeline that reads sourceFile and writes signedFile. Outside
		// debug mode its output is overwritten by the signed bytes near the end of the method.
		System.IO.Stream inputStream = new System.IO.FileStream(sourceFile, System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.Read);
		System.IO.Stream outputStream = new System.IO.FileStream(signedFile, System.IO.FileMode.Create, System.IO.FileAccess.Write, System.IO.FileShare.None);
		// logo stays null unless debug mode is on, and every later use of logo is inside a
		// debug-mode check.
		if (SettingsStore.GetDebugMode())
		{
			logoStream = new System.IO.FileStream(System.Windows.Forms.Application.StartupPath + @"\Sign.jpg", System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.Read);
			logo = iTextSharp.text.Image.GetInstance(logoStream);
		}

		iTextSharp.text.pdf.PdfReader logoReader = new iTextSharp.text.pdf.PdfReader(inputStream);
		iTextSharp.text.pdf.PdfStamper logoStamper = new iTextSharp.text.pdf.PdfStamper(logoReader, outputStream);
		if (SettingsStore.GetDebugMode())
		{
			// Debug mode produces no cryptographic signature, so here encryption is applied to the
			// logo stamper's output and the random password is appended to that day's CSV log.
			if (encrypt)
			{
				if (documentPassword.Length >= 10)
				{
					documentPassword = documentPassword.Substring(0, 10);
				}
				else
				{
					documentPassword = documentPassword.Substring(0, documentPassword.Length);
				}

				logoStamper.SetEncryption(iTextSharp.text.pdf.PdfWriter.STANDARD_ENCRYPTION_128, documentPassword, null, 2068);
				string passwordLog = System.Windows.Forms.Application.StartupPath + "\\Sign" + System.DateTime.Now.ToString("yyyy-MM-dd") + ".txt";
				// The header row is written only when the day's file does not exist yet. Commas in
				// the values are replaced with spaces so that each row keeps exactly five columns.
				System.IO.File.AppendAllText(passwordLog, (System.IO.File.Exists(passwordLog) ? string.Empty : "Signature Date,File Original Name,Location,Reason,Password" + System.Environment.NewLine) + System.DateTime.Now.ToString("dd-MM-yyyy : HH:mm:ss") + "," + sourceFile.Replace(',', ' ') + "," + location.Replace(',', ' ') + "," + reason.Replace(',', ' ') + "," + documentPassword + System.Environment.NewLine);
			}
		}

		for (int page = 1; page <= pageCount; page++)
		{
			// Red 7-point text 10 points below the top edge. The text starts at the page's
			// horizontal centre rather than being centred on it.
			if (!SettingConverter.IsEmpty(SettingsStore.GetServerAddress()))
			{
				iTextSharp.text.Rectangle headerPageSize = reader.GetPageSizeWithRotation(page);
				iTextSharp.text.pdf.PdfContentByte headerContent = stamper.GetOverContent(page);
				headerContent.BeginText();
				iTextSharp.text.pdf.BaseFont headerFont = iTextSharp.text.pdf.BaseFont.CreateFont(iTextSharp.text.pdf.BaseFont.HELVETICA, iTextSharp.text.pdf.BaseFont.CP1252, false);
				headerContent.SetFontAndSize(headerFont, 7f);
				headerContent.SetRgbColorFill(255, 0, 0);
				headerContent.SetTextMatrix(headerPageSize.Width / 2f, headerPageSize.Height - 10f);
				headerContent.ShowText(SettingsStore.GetServerAddress());
				headerContent.EndText();
			}

			// The centred footer 14 points above the bottom edge is drawn only on documents
			// without existing signatures.
			if (!alreadySigned)
			{
				iTextSharp.text.Rectangle footerPageSize = reader.GetPageSizeWithRotation(page);
				iTextSharp.text.pdf.PdfContentByte footerContent = stamper.GetOverContent(page);
				footerContent.BeginText();
				iTextSharp.text.pdf.BaseFont footerFont = iTextSharp.text.pdf.BaseFont.CreateFont(iTextSharp.text.pdf.BaseFont.HELVETICA, iTextSharp.text.pdf.BaseFont.CP1252, false);
				footerContent.SetFontAndSize(footerFont, 7f);
				footerContent.SetRgbColorFill(255, 0, 0);
				footerContent.ShowTextAligned(1, bannerText, footerPageSize.Width / 2f, 14f, 0f);
				footerContent.EndText();
			}

			string marker = SettingsStore.GetMarkerText().Trim();

			// Marker placement is active only when both marker options are on and the trimmed
			// marker text is non-empty. The same three tests, negated, decide the fallback
			// placements below.
			if (SettingsStore.GetShowMarkerOption() && SettingsStore.GetSignAtMarker() && marker != string.Empty)
			{
				bool markerFound = false;

				iTextSharp.text.pdf.parser.ITextExtractionStrategy strategy = new iTextSharp.text.pdf.parser.SimpleTextExtractionStrategy();
				string pageText = iTextSharp.text.pdf.parser.PdfTextExtractor.GetTextFromPage(reader, page, strategy);
				if (pageText.ToLower().Contains(marker.ToLower()))
				{
					markerFound = true;
				}

				if (markerFound && SettingsStore.GetShowMarkerOption() && SettingsStore.GetSignAtMarker() && marker != string.Empty && SettingsStore.GetUseMarkerPosition())
				{
					TextFragmentExtractor extractor = new TextFragmentExtractor();
					iTextSharp.text.pdf.parser.PdfTextExtractor.GetTextFromPage(reader, page, extractor);
					// For each fragment, earlier fragments are prepended until the joined text
					// contains the marker, or until it stops being a suffix of the marker. For the
					// marker "Sign here" split into "Sign " and "here", index 1 first collects
					// "here", which matches the marker's last four characters, and then "Sign
					// here", which contains it. The box is then built from fragment 1, the one
					// that ends the marker.
					for (int index = 0; index < extractor.Fragments.Count; index++)
					{
						string collected = string.Empty;
						try
						{
							for (int back = index; back >= 0; back--)
							{
								try
								{
									collected = extractor.Fragments[back].Text + collected;

									if (collected.Length >= marker.Length && collected.ToLower().Contains(marker.ToLower()))
									{
										break;
									}

									if (collected != marker.Substring(marker.Length - collected.Length, collected.Length))
									{
										break;
									}
								}
								catch (System.Exception)
								{
								}
							}
						}
						catch (System.Exception)
						{
						}

						if (collected.ToLower().Contains(marker.ToLower()))
						{
							// Built from the fragment's box with each margin setting applied.
							// Right is computed before Left moves, so GetMarginLeft narrows the
							// box. For example, with a fragment at left 50 and bottom 100 and all
							// margins 0, the result is Left 50, Right 222, Top 100, Bottom 40.
							signatureRect = new iTextSharp.text.Rectangle(extractor.Fragments[index].Bounds);
							signatureRect.Top = signatureRect.Bottom + SettingsStore.GetMarginTop();
							signatureRect.Bottom = signatureRect.Bottom - 60f + SettingsStore.GetMarginRight();
							signatureRect.Right = signatureRect.Left + 72f + 100f + SettingsStore.GetMarginBottom();
							signatureRect.Left = signatureRect.Left + SettingsStore.GetMarginLeft();
							if (firstPageSize.Right < signatureRect.Right)
							{
								signatureRect.Left = signatureRect.Left - (signatureRect.Right - firstPageSize.Right);
								signatureRect.Right = firstPageSize.Right;
							}

							if (SettingsStore.GetDebugMode())
							{
								iTextSharp.text.pdf.PdfContentByte markerContent = logoStamper.GetOverContent(page);
								logo.SetAbsolutePosition(signatureRect.Left - 20f, signatureRect.Top - 40f);
								markerContent.AddImage(logo);
							}

							signatureField.SetWidget(signatureRect, null);
							// Only the first fragment that completes the marker moves the widget.
							// The rectangle is not reset between pages, so a later page without a
							// match keeps the last placement.
							break;
						}
					}
				}

				if (markerFound)
				{
					stamper.AddAnnotation(signatureField, page);
				}
			}

			// "TopRight" puts the field on every page when marker placement is off. The continue
			// skips the "Coordinate" check, which cannot match this mode anyway.
			if (SettingsStore.GetProxyHost() == "TopRight")
			{
				if (!SettingsStore.GetShowMarkerOption() || !SettingsStore.GetSignAtMarker() || !(SettingsStore.GetMarkerText().Trim() != string.Empty))
				{
					if (SettingsStore.GetDebugMode())
					{
						iTextSharp.text.pdf.PdfContentByte topRightContent = logoStamper.GetOverContent(page);
						logo.SetAbsolutePosition(signatureRect.Left - 20f, signatureRect.Top);
						topRightContent.AddImage(logo);
					}

					stamper.AddAnnotation(signatureField, page);
					continue;
				}
			}

			// Page-list mode adds the field to each listed page. For example, pages ",1,3," adds
			// it to pages 1 and 3 of a five-page document.
			if (SettingsStore.GetProxyHost() == "Coordinate" && pages.Contains(",") && pages.Contains("," + page + ","))
			{
				if (!SettingsStore.GetShowMarkerOption() || !SettingsStore.GetSignAtMarker() || !(SettingsStore.GetMarkerText().Trim() != string.Empty))
				{
					if (SettingsStore.GetDebugMode())
					{
						iTextSharp.text.pdf.PdfContentByte pageListContent = logoStamper.GetOverContent(page);
						logo.SetAbsolutePosition(signatureRect.Left - 20f, signatureRect.Top);
						pageListContent.AddImage(logo);
					}

					stamper.AddAnnotation(signatureField, page);
				}
			}
		}

		bool annotationPlaced = false;
		// After the loop, the remaining placements are: "BottomLeft" on the last page, "TopLeft"
		// on page 1, a single "Coordinate" page, and otherwise the last page. annotationPlaced
		// stops the fallback from adding a second copy.
		if (SettingsStore.GetProxyHost() == "BottomLeft")
		{
			if (!SettingsStore.GetShowMarkerOption() || !SettingsStore.GetSignAtMarker() || !(SettingsStore.GetMarkerText().Trim() != string.Empty))
			{
				if (SettingsStore.GetDebugMode())
				{
					iTextSharp.text.pdf.PdfContentByte bottomLeftContent = logoStamper.GetOverContent(reader.NumberOfPages);
					logo.SetAbsolutePosition(signatureRect.Left - 20f, signatureRect.Top);
					bottomLeftContent.AddImage(logo);
				}

				stamper.AddAnnotation(signatureField, reader.NumberOfPages);
				annotationPlaced = true;
			}
		}

		if (SettingsStore.GetProxyHost() == "TopLeft")
		{
			if (!SettingsStore.GetShowMarkerOption() || !SettingsStore.GetSignAtMarker() || !(SettingsStore.GetMarkerText().Trim() != string.Empty))
			{
				if (SettingsStore.GetDebugMode())
				{
					iTextSharp.text.pdf.PdfContentByte topLeftContent = logoStamper.GetOverContent(1);
					logo.SetAbsolutePosition(signatureRect.Left - 20f, signatureRect.Top);
					topLeftContent.AddImage(logo);
				}

				stamper.AddAnnotation(signatureField, 1);
				annotationPlaced = true;
			}
		}

		// A single page number outside 1..NumberOfPages adds no field, and the fallback below also
		// skips "Coordinate". For example, "9" on a five-page document leaves the document without
		// the field.
		if (SettingsStore.GetProxyHost() == "Coordinate" && !pages.Contains(",") && SettingConverter.ToInt(pages) > 0 && SettingConverter.ToInt(pages) <= reader.NumberOfPages)
		{
			if (!SettingsStore.GetShowMarkerOption() || !SettingsStore.GetSignAtMarker() || !(SettingsStore.GetMarkerText().Trim() != string.Empty))
			{
				if (SettingsStore.GetDebugMode())
				{
					iTextSharp.text.pdf.PdfContentByte coordinateContent = logoStamper.GetOverContent(SettingConverter.ToInt(pages));
					logo.SetAbsolutePosition(signatureRect.Left - 20f, signatureRect.Top);
					coordinateContent.AddImage(logo);
				}

				stamper.AddAnnotation(signatureField, SettingConverter.ToInt(pages));
				annotationPlaced = true;
			}
		}

		// Any other mode value, including an empty one, falls back to the last page.
		if (!annotationPlaced && SettingsStore.GetProxyHost() != "TopRight" && SettingsStore.GetProxyHost() != "Coordinate")
		{
			if (!SettingsStore.GetShowMarkerOption() || !SettingsStore.GetSignAtMarker() || !(SettingsStore.GetMarkerText().Trim() != string.Empty))
			{
				if (SettingsStore.GetDebugMode())
				{
					iTextSharp.text.pdf.PdfContentByte lastPageContent = logoStamper.GetOverContent(reader.NumberOfPages);
					logo.SetAbsolutePosition(signatureRect.Left - 20f, signatureRect.Top);
					lastPageContent.AddImage(logo);
				}

				stamper.AddAnnotation(signatureField, reader.NumberOfPages);
			}
		}

		// Closing the stampers writes stampedFile and the logo copy in signedFile. stampedFile has
		// to be complete before it is reopened for signing.
		stamper.Close();
		logoStamper.Close();
		outputStream.Close();
		reader.Close();
		iTextSharp.text.pdf.PdfReader signReader = new iTextSharp.text.pdf.PdfReader(stampedFile);
		byte[] signedBytes = new byte[0];
		// In debug mode signedFile keeps only the logo stamper's output, and it is not signed.
		if (!SettingsStore.GetDebugMode())
		{
			System.IO.MemoryStream signedStream = new System.IO.MemoryStream();
			try
			{
				// Signs into memory so that signedFile can then be rewritten in one step. The
				// alreadySigned flag keeps earlier signatures by appending.
				iTextSharp.text.pdf.PdfStamper signatureStamper = iTextSharp.text.pdf.PdfStamper.CreateSignature(signReader, signedStream, '\0', null, alreadySigned);
				try
				{
					iTextSharp.text.pdf.PdfSignatureAppearance appearance = signatureStamper.SignatureAppearance;
					// Graphic plus description when GetUseProxy is set, using Sign.jpg from the
					// startup folder. Otherwise the appearance shows the text description only.
					appearance.Render = iTextSharp.text.pdf.PdfSignatureAppearance.SignatureRender.GraphicAndDescription;
					appearance.CertificationLevel = iTextSharp.text.pdf.PdfSignatureAppearance.NOT_CERTIFIED;
					if (SettingsStore.GetUseProxy())
					{
						appearance.SignatureGraphic = iTextSharp.text.Image.GetInstance(System.Windows.Forms.Application.StartupPath + @"\Sign.jpg");
					}
					else
					{
						appearance.Render = iTextSharp.text.pdf.PdfSignatureAppearance.SignatureRender.Description;
					}

					if (encrypt)
					{
						if (documentPassword.Length >= 10)
						{
							documentPassword = documentPassword.Substring(0, 10);
						}
						else
						{
							documentPassword = documentPassword.Substring(0, documentPassword.Length);
						}

						// A non-empty password argument replaces the random one. From
						// SignFilesInInput this is the category taken from Category.txt, or an
						// empty string.
						if (password.Length > 0)
						{
							documentPassword = password;
						}

						signatureStamper.SetEncryption(iTextSharp.text.pdf.PdfWriter.STANDARD_ENCRYPTION_128, documentPassword, null, 2068);
						try
						{
							// Only generated passwords are logged. Logging errors are swallowed so
							// that they cannot stop the signing.
							if (password == string.Empty)
							{
								string signLog = string.Empty;
								if (!System.IO.File.Exists(System.Windows.Forms.Application.StartupPath + "\\Sign" + System.DateTime.Now.ToString("yyyy-MM-dd") + ".txt"))
								{
									signLog = "Signature Date,File Original Name,Location,Reason,Password" + System.Environment.NewLine;
								}

								signLog = signLog + System.DateTime.Now.ToString("dd-MM-yyyy : HH:mm:ss") + "," + sourceFile.Replace(',', ' ') + "," + location.Replace(',', ' ') + "," + reason.Replace(',', ' ') + "," + documentPassword + System.Environment.NewLine;
								System.IO.File.AppendAllText(System.Windows.Forms.Application.StartupPath + "\\Sign" + System.DateTime.Now.ToString("yyyy-MM-dd") + ".txt", signLog);
							}
						}
						catch
						{
						}
					}

					appearance.Layer2Font = new iTextSharp.text.Font(iTextSharp.text.pdf.BaseFont.CreateFont(iTextSharp.text.pdf.BaseFont.HELVETICA, iTextSharp.text.pdf.BaseFont.CP1252, false), 7.5f);
					if (!SettingsStore.GetDebugMode())
					{
						// CN and OU come from the first certificate in the chain. A missing OU, or
						// one reading "no organizational unit", is blanked so that its line is
						// left out of the appearance text.
						object commonName = iTextSharp.text.pdf.PdfPkcs7.GetSubjectFields(certificateHolder.GetChain()[0]).GetField("CN");
						object organizationalUnit = iTextSharp.text.pdf.PdfPkcs7.GetSubjectFields(certificateHolder.GetChain()[0]).GetField("OU");

						if (organizationalUnit == null)
						{
							organizationalUnit = string.Empty;
						}

						if (organizationalUnit.ToString().ToLower() == "no organizational unit")
						{
							organizationalUnit = string.Empty;
						}

						// Empty strings become null, so those entries are left unset in the
						// signature.
						if (reason != string.Empty)
						{
							appearance.Reason = reason;
						}
						else
						{
							appearance.Reason = null;
						}

						if (contact != string.Empty)
						{
							appearance.Contact = contact;
						}
						else
						{
							appearance.Contact = null;
						}

						if (location != string.Empty)
						{
							appearance.Location = location;
						}
						else
						{
							appearance.Location = null;
						}

						appearance.SignDate = signDate;
						string signDateText = appearance.SignDate.ToString("yyyy-MM-dd HH:mm:ss");
						string layerText = string.Empty;
						// The lines are added in the order name, OU, date, location, reason, each
						// of which the matching hide setting can suppress. For example: "Name: X",
						// "Date: 2000-01-01 10:00:00", "Location: ", "Reason: ". The location and
						// reason lines are printed even when their values are empty.
						if (!SettingsStore.GetHideSignerName())
						{
							layerText = "Name: " + SettingConverter.ToText(commonName) + (SettingConverter.ToText(organizationalUnit) != string.Empty ? System.Environment.NewLine + "Organizational Unit: " + SettingConverter.ToText(organizationalUnit) + "   " : string.Empty) + System.Environment.NewLine;
						}

						if (!SettingsStore.GetHideDate())
						{
							layerText = layerText + "Date: " + signDateText + System.Environment.NewLine;
						}

						if (!SettingsStore.GetHideLocation())
						{
							layerText = layerText + "Location: " + location + System.Environment.NewLine;
						}

						if (!SettingsStore.GetHideReason())
						{
							layerText = layerText + "Reason: " + reason + System.Environment.NewLine;
						}

						appearance.Layer2Text = layerText;
					}

					if (SettingsStore.GetAllowOffline())
					{
						appearance.Acro6Layers = false;
					}
					else
					{
						appearance.Acro6Layers = true;
					}

					// Binds the signature to the empty field created in pass one by its unique
					// name.
					appearance.SetVisibleSignature(fieldName);
					// LoadSettings reloads every stored value, so the two position values used
					// earlier are saved and then written back over the reloaded ones.
					float savedZoomLevelMax = SettingsStore.GetZoomLevelMax();
					float savedZoomLevel = SettingsStore.GetZoomLevel();
					SettingsStore.LoadSettings();
					SettingsStore.SetZoomLevelMax(savedZoomLevelMax);
					SettingsStore.SetZoomLevel(savedZoomLevel);
					bool saveOnExit = SettingsStore.GetSaveOnExit();
					string backupPath = SettingsStore.GetBackupPath();
					string exportPath = SettingsStore.GetExportPath();
					string importPath = SettingsStore.GetImportPath();
					// When saving on exit is on, either the backup or export path is set, and the
					// import path is non-empty, the import path replaces the caller's pin and
					// forces the pin path.
					if (saveOnExit)
					{
						if (backupPath != string.Empty || exportPath != string.Empty)
						{
							if (importPath != string.Empty)
							{
								usePin = true;
								pin = importPath;
							}
						}
					}

					if (usePin)
					{
						// Builds CspParameters for the same key container with the pin as
						// KeyPassword and the NoPrompt flag. Constructing an
						// RSACryptoServiceProvider over them hands the pin to the container, so
						// the signing call that follows can use the key without asking the user.
						System.Security.Cryptography.RSACryptoServiceProvider privateKey = (System.Security.Cryptography.RSACryptoServiceProvider)certificateHolder.Certificate.PrivateKey;
						System.Security.Cryptography.CspParameters cspParameters = new System.Security.Cryptography.CspParameters();
						cspParameters.KeyContainerName = privateKey.CspKeyContainerInfo.KeyContainerName;
						cspParameters.ProviderName = privateKey.CspKeyContainerInfo.ProviderName;
						cspParameters.ProviderType = privateKey.CspKeyContainerInfo.ProviderType;
						System.Security.SecureString securePassword = new System.Security.SecureString();
						foreach (char character in pin.ToCharArray())
						{
							securePassword.AppendChar(character);
						}

						cspParameters.KeyPassword = securePassword;
						cspParameters.Flags = System.Security.Cryptography.CspProviderFlags.NoPrompt;
						new System.Security.Cryptography.RSACryptoServiceProvider(cspParameters);
						privateKey.PersistKeyInCsp = true;
						iTextSharp.text.pdf.security.IExternalSignature pinSignature = new iTextSharp.text.pdf.security.X509Certificate2Signature(certificateHolder.Certificate, "SHA-256");
						// A detached CMS signature with SHA-256. There are no CRL, OCSP or
						// timestamp clients, and an estimated size of 0 lets the library choose
						// the reserved space.
						iTextSharp.text.pdf.security.MakeSignature.SignDetached(appearance, pinSignature, certificateHolder.GetChain(), null, null, null, 0, iTextSharp.text.pdf.security.CryptoStandard.Cms);
					}
					else
					{
						iTextSharp.text.pdf.security.IExternalSignature externalSignature = new iTextSharp.text.pdf.security.X509Certificate2Signature(certificateHolder.Certificate, "SHA-256");
						iTextSharp.text.pdf.security.MakeSignature.SignDetached(appearance, externalSignature, certificateHolder.GetChain(), null, null, null, 0, iTextSharp.text.pdf.security.CryptoStandard.Cms);
					}

					signReader.Close();
					signatureStamper.Close();
				}
				finally
				{
					if (signatureStamper != null)
					{
						signatureStamper.Dispose();
					}
				}

				// Overwrites the logo stamper's copy in signedFile. outputStream was closed
				// earlier, so the file is free to rewrite.
				signedBytes = signedStream.ToArray();
				System.IO.File.WriteAllBytes(signedFile, signedBytes);
				// Recorded only after the signed file is written. SignFilesInInput compares
				// Activation.GetSignedCount against AppDefaults.TimeoutMs before every file.
				Activation.RecordSigning();
				if (SettingsStore.GetMailAfterSigning())
				{
					if (SettingsStore.GetUseOutlook())
					{
						new Microsoft.Office.Interop.Outlook.ApplicationClass();
						Microsoft.Office.Interop.Outlook.Application outlook = new Microsoft.Office.Interop.Outlook.ApplicationClass();
						Microsoft.Office.Interop.Outlook.MailItem mailItem = (Microsoft.Office.Interop.Outlook.MailItem)outlook.CreateItem(Microsoft.Office.Interop.Outlook.OlItemType.olMailItem);
						string mailBody = string.Empty;
						// The mail body comes from the file named by the MailBodyFullPath app
						// setting when that file exists and is non-empty. Otherwise the stored
						// mail body is used. The SMTP branch below chooses its body the same way.
						string mailBodyPath = SettingConverter.ToText(System.Configuration.ConfigurationManager.AppSettings["MailBodyFullPath"]);
						if (!SettingConverter.IsEmpty(mailBodyPath) && System.IO.File.Exists(mailBodyPath))
						{
							mailBody = System.IO.File.ReadAllText(mailBodyPath);
						}

						if (SettingConverter.IsEmpty(mailBody))
						{
							mailBody = SettingsStore.GetMailBody();
						}

						mailItem.HTMLBody = mailBody;
						int attachmentType = 1;
						mailItem.Attachments.Add(signedFile, attachmentType, 1, string.Empty);
						mailItem.Subject = SettingsStore.GetMailSubject();
						Microsoft.Office.Interop.Outlook.Recipients recipients = mailItem.Recipients;
						Microsoft.Office.Interop.Outlook.Recipient recipient = recipients.Add(SettingsStore.GetMailRecipient());
						// CC is set only when configured. The single To recipient is resolved just
						// before sending.
						if (!SettingConverter.IsEmpty(SettingsStore.GetMailCc()))
						{
							mailItem.CC = SettingsStore.GetMailCc();
						}

						recipient.Resolve();
						mailItem.Send();
						recipient = null;
						recipients = null;
						mailItem = null;
						outlook = null;
					}
					else
					{
						MailSender mailSender = new MailSender();
						string copyTo = SettingsStore.GetMailCc();
						string senderName = System.IO.Path.GetFileName(sourceFile);
						mailSender.SenderName(senderName);
						mailSender.FromAddress(SettingsStore.GetReportEmail());
						mailSender.Host(SettingsStore.GetSmtpHost());
						mailSender.UserName(SettingsStore.GetSmtpUserName());
						mailSender.Password(SettingsStore.GetSmtpPassword());
						mailSender.EnableSsl(SettingsStore.GetSmtpSsl());
						// A port of zero or below falls back to 25.
						if (SettingsStore.GetSmtpPort() <= 0)
						{
							mailSender.Port(25);
						}
						else
						{
							mailSender.Port(SettingsStore.GetSmtpPort());
						}

						string[] attachments = new string[] { signedFile };
						string sendError = string.Empty;
						string bodyText = string.Empty;
						string bodyPath = SettingConverter.ToText(System.Configuration.ConfigurationManager.AppSettings["MailBodyFullPath"]);
						if (!SettingConverter.IsEmpty(bodyPath) && System.IO.File.Exists(bodyPath))
						{
							bodyText = System.IO.File.ReadAllText(bodyPath);
						}

						if (SettingConverter.IsEmpty(bodyText))
						{
							bodyText = SettingsStore.GetMailBody();
						}

						if (!mailSender.SendMail(SettingsStore.GetMailRecipient(), copyTo, string.Empty, SettingsStore.GetMailSubject(), bodyText, true, attachments, out sendError))
						{
							// A send failure propagates out of SignPdfCore. The signed file is
							// already written, but stampedFile is not deleted and
							// SignSingleFileCore writes no log row.
							throw new System.Exception(sendError);
						}
					}
				}
			}
			finally
			{
				signedStream.Dispose();
			}

			try
			{
				// Removes the intermediate stamped file. Failures are ignored so that a locked
				// file does not fail the signing.
				System.IO.File.Delete(stampedFile);
			}
			catch (System.Exception)
			{
			}
		}

		inputStream.Close();
		outputStream.Close();
		// In debug mode the intermediate file is deleted here, because the signing branch that
		// deletes it did not run.
		if (SettingsStore.GetDebugMode())
		{
			logoStream.Close();
			signReader.Close();
			System.IO.File.Delete(stampedFile);
		}
	}

	private bool IsReadOnlyFile(string file)
	{
		// A missing file counts as not read-only.
		if (!System.IO.File.Exists(file))
		{
			return false;
		}

		System.IO.FileInfo info = new System.IO.FileInfo(file);
		if (info.IsReadOnly)
		{
			return true;
		}

		return false;
	}

	private int NextOrdinal()
	{
		// Seeded only while ordinal is 0, from the first column of the log's last row. For
		// example, a last row starting "41," makes the next number 42.
		if (ordinal == 0 && System.IO.File.Exists(System.Windows.Forms.Application.StartupPath + @"\SignLog.txt"))
		{
			string[] lines = System.IO.File.ReadAllLines(System.Windows.Forms.Application.StartupPath + @"\SignLog.txt");
			if (lines.Length > 0)
			{
				string lastLine = lines[lines.Length - 1];
				string[] parts = lastLine.Split(',');
				if (parts.Length > 0)
				{
					ordinal = SettingConverter.ToInt(parts[0]);
				}
			}
		}

		return ordinal = ordinal + 1;
	}

	/// <summary>
	/// Same as the full overload with usePin false and an empty pin.
	/// </summary>
	private void SignSingleFile(string reason, string contact, string location, System.DateTime signDate, bool useValidatedFolder, string source, string target, bool option, bool encrypt, string password)
	{
		SignSingleFileCore(reason, contact, location, signDate, useValidatedFolder, source, target, option, encrypt, password, false, string.Empty);
	}

	private void SignSingleFile(string reason, string contact, string location, System.DateTime signDate, bool useValidatedFolder, string source, string target, bool option, bool encrypt, string password, bool usePin)
	{
		SignSingleFileCore(reason, contact, location, signDate, useValidatedFolder, source, target, option, encrypt, password, usePin, string.Empty);
	}

	private void SignSingleFile(string reason, string contact, string location, System.DateTime signDate, bool useValidatedFolder, string source, string target, bool option, bool encrypt, string password, bool usePin, string pin)
	{
		SignSingleFileCore(reason, contact, location, signDate, useValidatedFolder, source, target, option, encrypt, password, usePin, pin);
	}

	/// <summary>
	/// Picks the output path, makes a temporary path for the stamped intermediate, runs SignPdf and
	/// appends a row to SignLog.txt. With useValidatedFolder set, target is ignored and the result
	/// goes to a "SignedValidated" folder beside the source under the same file name.
	/// </summary>
	private void SignSingleFileCore(string reason, string contact, string location, System.DateTime signDate, bool useValidatedFolder, string source, string target, bool option, bool encrypt, string password, bool usePin, string pin)
	{
		string outputFile = string.Empty;
		if (!useValidatedFolder)
		{
			outputFile = target;
		}
		else
		{
			outputFile = System.IO.Path.GetDirectoryName(source) + @"\SignedValidated";
			System.IO.Directory.CreateDirectory(outputFile);
			outputFile = outputFile + @"\" + System.IO.Path.GetFileName(source);
		}

		// GetTempFileName creates an empty file, so the copy has to overwrite it. SignPdfCore then
		// recreates this path as its stamped intermediate and deletes it afterwards.
		string tempFile = System.IO.Path.GetTempFileName();
		try
		{
			System.IO.File.Copy(source, tempFile, true);
			FileHelper.WaitUntilReadable(tempFile);
		}
		catch (System.Exception)
		{
			// If the system temp folder fails, a tick-named file next to the source is used
			// instead. A failure here is not caught and ends the call.
			tempFile = System.IO.Path.GetDirectoryName(source) + @"\SignedValidatedTemp" + System.DateTime.Now.Ticks + ".pdf";
			System.IO.File.Copy(source, tempFile, true);
			FileHelper.WaitUntilReadable(tempFile);
		}

		this.SignPdf(reason, contact, location, signDate, useValidatedFolder, source, tempFile, outputFile, option, encrypt, password, usePin, pin);
		try
		{
			string logEntry = string.Empty;
			// The header row is written only when the log file does not exist. Commas in the
			// values become spaces, and any logging error is ignored.
			if (!System.IO.File.Exists(System.Windows.Forms.Application.StartupPath + @"\SignLog.txt"))
			{
				logEntry = "Ordinal Number,File Original Name,Location,Reason,Date" + System.Environment.NewLine;
			}

			logEntry = logEntry + NextOrdinal() + "," + source.Replace(',', ' ') + "," + reason.Replace(',', ' ') + "," + location.Replace(',', ' ') + "," + System.DateTime.Now.ToString("dd-MM-yyyy : HH:mm:ss") + System.Environment.NewLine;
			System.IO.File.AppendAllText(System.Windows.Forms.Application.StartupPath + @"\SignLog.txt", logEntry);
		}
		catch
		{
		}
	}

	/// <summary>
	/// Runs without the pin path.
	/// </summary>
	public void SignPdfEntry(string reason, string contact, string location, System.DateTime signDate, bool useValidatedFolder, string mode, bool option, bool encrypt)
	{
		SignFilesInInput(reason, contact, location, signDate, useValidatedFolder, mode, option, encrypt, false, string.Empty);
	}

	public void SignPdfEntryWithOption(string reason, string contact, string location, System.DateTime signDate, bool useValidatedFolder, string mode, bool option, bool encrypt, bool usePin, string pin)
	{
		SignFilesInInput(reason, contact, location, signDate, useValidatedFolder, mode, option, encrypt, usePin, pin);
	}

	/// <summary>
	/// Asks for the pin path with an empty pin, so the key password is empty unless the import-path
	/// setting supplies one.
	/// </summary>
	public void SignPdfEntryWithCheck(string reason, string contact, string location, System.DateTime signDate, bool useValidatedFolder, string mode, bool option, bool encrypt, bool usePin)
	{
		SignFilesInInput(reason, contact, location, signDate, useValidatedFolder, mode, option, encrypt, usePin, string.Empty);
	}

	/// <summary>
	/// Dispatches on mode. "Digital Signature" signs sourcePath into targetPath. "Multiple Pdf
	/// Files" signs every eligible PDF in sourcePath and in its direct subfolders into targetPath.
	/// Any other mode value does nothing beyond the setup lines. Each file is checked against the
	/// signing count first, and reaching the limit throws, leaving files already signed in place.
	/// </summary>
	public void SignFilesInInput(string reason, string contact, string location, System.DateTime signDate, bool useValidatedFolder, string mode, bool option, bool encrypt, bool usePin, string pin)
	{
		string sessionFile = System.Guid.NewGuid().ToString() + ".pdf";
		SettingsStore.SetApiSecret(sessionFile);
		// Forces NextOrdinal to reseed from SignLog.txt for this run.
		ordinal = 0;
		if (mode == "Digital Signature")
		{
			if (Activation.GetSignedCount() < AppDefaults.TimeoutMs)
			{
				this.SignSingleFile(reason, contact, location, signDate, useValidatedFolder, sourcePath, targetPath, option, encrypt, string.Empty, usePin, pin);
				return;
			}

			throw new System.Exception(ResourceStrings.ResolveString(-146112528));
		}

		if (mode == "Multiple Pdf Files")
		{
			string[] files = System.IO.Directory.GetFiles(sourcePath);
			string[] folders = System.IO.Directory.GetDirectories(sourcePath);
			string category = string.Empty;
			string[] categoryLines = null;
			// Category.txt is read only when encrypt is set, and it is used only when it has more
			// than one line. The second comma-separated field of the matched line becomes the
			// document password for that file.
			if (encrypt && System.IO.File.Exists(System.IO.Path.GetFullPath(sourcePath) + @"\Category.txt"))
			{
				categoryLines = System.IO.File.ReadAllLines(System.IO.Path.GetFullPath(sourcePath) + @"\Category.txt");
			}

			// The predicate is created once and bound to fileState. Updating CurrentFile on each
			// iteration is what lets the same delegate test against the current file.
			System.Predicate<string> fileMatcher = null;
			SingleFileState fileState = new SingleFileState();
			for (int index = 0; index < files.Length; index++)
			{
				fileState.CurrentFile = files[index];
				category = string.Empty;
				if (System.IO.Path.GetExtension(fileState.CurrentFile).ToUpper() == ".PDF" && fileState.CurrentFile.ToLower().IndexOf("signed.") == -1)
				{
					string fileName = System.IO.Path.GetFileName(fileState.CurrentFile);
					if (categoryLines != null && categoryLines.Length > 1)
					{
						if (fileMatcher == null)
						{
							fileMatcher = new System.Predicate<string>(fileState.MatchesCategoryLine);
						}

						string categoryLine = System.Array.Find(categoryLines, fileMatcher);
						string[] categoryParts = null;
						if (categoryLine != null && categoryLine.Length > 0)
						{
							categoryParts = categoryLine.Split(',');
						}

						if (categoryParts != null && categoryParts.Length > 1)
						{
							category = categoryParts[1];
						}
					}

					if (Activation.GetSignedCount() < AppDefaults.TimeoutMs)
					{
						// Output lands directly in targetPath under the source file name, so files
						// with the same name from different subfolders write to the same output
						// path.
						this.SignSingleFile(reason, contact, location, signDate, useValidatedFolder, fileState.CurrentFile, targetPath + "\\" + fileName, option, encrypt, category, usePin, pin);
					}
					else
					{
						throw new System.Exception(ResourceStrings.ResolveString(-146112528));
					}
				}
			}

			// Only one level of subfolders is scanned, with its own state object and matcher for
			// each folder.
			foreach (string folder in folders)
			{
				files = System.IO.Directory.GetFiles(folder);
				System.Predicate<string> folderMatcher = null;
				DirectoryFileState folderState = new DirectoryFileState();
				for (int index = 0; index < files.Length; index++)
				{
					folderState.CurrentFile = files[index];
					category = string.Empty;
					if (System.IO.Path.GetExtension(folderState.CurrentFile).ToUpper() == ".PDF" && folderState.CurrentFile.ToLower().IndexOf("signed.") == -1)
					{
						string fileName = System.IO.Path.GetFileName(folderState.CurrentFile);
						if (categoryLines != null && categoryLines.Length > 1)
						{
							if (folderMatcher == null)
							{
								folderMatcher = new System.Predicate<string>(folderState.MatchesCategoryLine);
							}

							string categoryLine = System.Array.Find(categoryLines, folderMatcher);
							if (categoryLine != null && categoryLine.Length > 0)
							{
								string[] categoryParts = categoryLine.Split(',');
								if (categoryParts.Length > 1)
								{
									category = categoryParts[1];
								}
							}
						}

						if (Activation.GetSignedCount() < AppDefaults.TimeoutMs)
						{
							this.SignSingleFile(reason, contact, location, signDate, useValidatedFolder, folderState.CurrentFile, targetPath + "\\" + fileName, option, encrypt, category, usePin, pin);
						}
						else
						{
							throw new System.Exception(ResourceStrings.ResolveString(-146112528));
						}
					}
				}
			}
		}
	}

	/// <summary>
	/// Draws Sign.jpg from the startup folder onto one page at 5.6 points from the bottom-left
	/// corner and writes the result to outputFile. The last parameter is not read. The finally
	/// blocks dispose the output, logo and input streams in that order after stamper.Close has
	/// written the file.
	/// </summary>
	public void StampLogoOnPage(string inputFile, string outputFile, int pageNumber, int unused)
	{
		System.IO.Stream inputStream = new System.IO.FileStream(inputFile, System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.Read);
		try
		{
			System.IO.Stream logoStream = new System.IO.FileStream(System.Windows.Forms.Application.StartupPath + @"\Sign.jpg", System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.Read);
			try
			{
				System.IO.Stream outputStream = new System.IO.FileStream(outputFile, System.IO.FileMode.Create, System.IO.FileAccess.Write, System.IO.FileShare.None);
				try
				{
					iTextSharp.text.pdf.PdfReader reader = new iTextSharp.text.pdf.PdfReader(inputStream);
					iTextSharp.text.pdf.PdfStamper stamper = new iTextSharp.text.pdf.PdfStamper(reader, outputStream);
					iTextSharp.text.pdf.PdfContentByte content = stamper.GetOverContent(pageNumber);
					iTextSharp.text.Image logo = iTextSharp.text.Image.GetInstance(logoStream);
					logo.SetAbsolutePosition(5.6f, 5.6f);
					content.AddImage(logo);
					stamper.Close();
				}
				finally
				{
					if (outputStream != null)
					{
						outputStream.Dispose();
					}
				}
			}
			finally
			{
				if (logoStream != null)
				{
					logoStream.Dispose();
				}
			}
		}
		finally
		{
			if (inputStream != null)
			{
				inputStream.Dispose();
			}
		}
	}

	/// <summary>
	/// Returns a DER-encoded CMS SignedData over content. When detached is true the content is left
	/// out and must be supplied when verifying. EndCertOnly embeds only the signer's certificate,
	/// not its chain, and ComputeSignature's false argument allows the key provider to prompt the
	/// user.
	/// </summary>
	public static byte[] CreatePkcs7Signature(byte[] content, System.Security.Cryptography.X509Certificates.X509Certificate2 certificate, bool detached)
	{
		System.Security.Cryptography.Pkcs.ContentInfo contentInfo = new System.Security.Cryptography.Pkcs.ContentInfo(content);
		System.Security.Cryptography.Pkcs.SignedCms signedCms = new System.Security.Cryptography.Pkcs.SignedCms(contentInfo, detached);
		System.Security.Cryptography.Pkcs.CmsSigner signer = new System.Security.Cryptography.Pkcs.CmsSigner(certificate);
		signer.IncludeOption = System.Security.Cryptography.X509Certificates.X509IncludeOption.EndCertOnly;
		signedCms.ComputeSignature(signer, false);
		return signedCms.Encode();
	}

	private sealed partial class SingleFileState
	{
		/// <summary>
		/// The file currently being examined in the top-level loop. The delegate built over this
		/// instance's MatchesCategoryLine reads it on each Array.Find.
		/// </summary>
		public string CurrentFile;
	}

	private sealed partial class DirectoryFileState
	{
		/// <summary>
		/// The file currently being examined within one subfolder. A new instance is made for each
		/// folder, together with its own matcher.
		/// </summary>
		public string CurrentFile;
	}
}
