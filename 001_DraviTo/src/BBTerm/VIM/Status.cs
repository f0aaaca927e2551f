/*
 * Assembles the XML status string from the values the listener callbacks left in VimHelper and
 * from BBTerm's connection settings. Fixed attributes come first, then the optional values
 * gathered in a NameValueCollection, then Error and the version attributes, all on the single Data
 * element. The collection lets a later step overwrite a key, such as Verification, while the key
 * keeps its first position. It also lets PrintText fall back from transaction receipts to the last
 * print request.
 */
using System;
using System.Collections.Specialized;
using System.Linq;
using System.Xml;
using Verifone.Vim.Api.Common;
using Verifone.Vim.Api.Common.PaymentInstrumentData;
using Verifone.Vim.Api.Common.Receipt;
using Verifone.Vim.Api.Common.Token;
using Verifone.Vim.Api.DeviceRequests.Display;
using Verifone.Vim.Api.DeviceRequests.Print;
using Verifone.Vim.Api.Results;

namespace DraviTo.BBTerm.VIM
{
  /// <summary>
  /// Builds the status document the till reads. Every value is an attribute on one Data element
  /// under CALRIVAN.
  /// </summary>
  public class Status
  {
    /// <summary>
    /// Reads VimHelper without changing it, so each call reflects whatever the callbacks have
    /// stored up to that moment.
    /// </summary>
    public static string GenerateStatus()
    {
      XmlDocument refdoc = new XmlDocument();

      refdoc.AppendChild(refdoc.CreateXmlDeclaration("1.0", "Windows-1252", null));

      XmlNode node = refdoc.CreateElement("CALRIVAN");
      refdoc.AppendChild(node);

      XmlNode termnode = refdoc.CreateElement("Data");
      XmlAttribute termtype = refdoc.CreateAttribute("TerminalType");

      termtype.Value = BBTerm.TerminalType.ToString();

      termnode.Attributes.Append(termtype);

      XmlAttribute termconnected = refdoc.CreateAttribute("TerminalConnected");
      // True only for LOGGED_IN. ERROR, TIMEOUT and LOGGED_OUT all give "False".
      termconnected.Value = (VimHelper.LoginStatus == LoginStatus.LOGGED_IN).ToString();
      termnode.Attributes.Append(termconnected);

      XmlAttribute connType = refdoc.CreateAttribute("TerminalConnection");
      connType.Value = BBTerm.ConnectionType;
      termnode.Attributes.Append(connType);

      XmlAttribute connAddress = refdoc.CreateAttribute("TerminalAddress");
      connAddress.Value = BBTerm.Address;
      termnode.Attributes.Append(connAddress);

      XmlAttribute termbankmode = refdoc.CreateAttribute("BankMode");
      // BankMode is "True" only while the terminal's global status is Busy.
      termbankmode.Value = (VimHelper.TerminalGlobalStatus == TerminalGlobalStatusType.Busy).ToString();
      termnode.Attributes.Append(termbankmode);

      XmlAttribute command = refdoc.CreateAttribute("Command");
      command.Value = VimHelper.LastCommand;
      termnode.Attributes.Append(command);

      NameValueCollection statusvals = new NameValueCollection();

      // The display keys appear only when a display request has been stored.
      if (VimHelper.DisplayRequestData != null)
      {
        string displayText = "";
        string displayTextHistory = "";

        // Only text-format outputs count. DisplayText is the last one and DisplayTextHistory joins
        // them all with newlines; for example, texts "A" then "B" give DisplayText "B" and a
        // history of "A", newline, "B".
        foreach (DisplayOutput displayOutput in VimHelper.DisplayRequestData.DisplayOutput)
        {
          DisplayContent displayContent = displayOutput.Content;
          if (displayContent.Format == DisplayFormatType.Text)
          {
            string text = displayContent.Text.PlainText;
            displayTextHistory += (string.IsNullOrEmpty(displayTextHistory) ? "" : Environment.NewLine) + text;
            displayText = text;
          }
        }

        statusvals.Set("DisplayText", displayText);
        statusvals.Set("DisplayTextHistory", displayTextHistory);
      }

      // Error is always added, even when it is null. ErrorType follows only for a non-blank Error,
      // for example "TIMEOUT" from a timeout callback.
      statusvals.Set("Error", VimHelper.Error);
      if (!string.IsNullOrWhiteSpace(VimHelper.Error))
      {
        statusvals.Set("ErrorType", VimHelper.FailureErrorType.ToString());
      }
      statusvals.Set("Result", VimHelper.Result);

      // The transaction keys exist only after a successful transaction has stored its result. A
      // reconciliation result is not reported here.
      if (VimHelper.TransactionResult != null)
      {
        string printtext = "";
        TransactionResult transactionResult = VimHelper.TransactionResult;
        statusvals.Set("TransactionType", transactionResult.TransactionType.ToString());
        statusvals.Set("Localmodedata", transactionResult.ToString());
        statusvals.Set("TransactionAmount", transactionResult.AuthorizedAmount.ToString());
        statusvals.Set("CashbackAmount", transactionResult.CashbackAmount.ToString());
        statusvals.Set("TransactionId", transactionResult.EcrTransactionId.Id);
        statusvals.Set("TransactionTimestamp", transactionResult.EcrTransactionId.Timestamp.ToString());
        statusvals.Set("TerminalTransactionId", transactionResult.TerminalTransactionId.Id);
        statusvals.Set("ApprovalCode", transactionResult.ApprovalCode);
        // Verification is set here first so the key keeps this position. The receipt loop below
        // may replace its value with SIGNATURE.
        statusvals.Set("Verification", transactionResult.AuthenticationMethod.ToString());

        PaymentInstrumentData paymentInstrumentData = transactionResult.PaymentInstrumentData;
        // The switch is on a nullable value, so a null payment instrument matches no case and
        // CardIssuerName is left out. For cards and alternative payments, CardIssuerName is the
        // payment brand.
        switch (paymentInstrumentData?.PaymentInstrumentType)
        {
          case PaymentInstrumentType.Card:
            CardData cardData = paymentInstrumentData.CardData;
            CardEntryMode cardEntryMode = cardData.EntryMode;
            string cardBrand = cardData.PaymentBrand;
            statusvals.Set("CardIssuerName", cardBrand);
            string cardMaskedPan = cardData.MaskedPan;
            break;
          case PaymentInstrumentType.AlternativePayment:
            AlternativePaymentData alternativePaymentData = paymentInstrumentData.AlternativePaymentData;
            string AlternativePaymentBrand = alternativePaymentData.AlternativePaymentBrand;
            statusvals.Set("CardIssuerName", AlternativePaymentBrand);
            AlternativePaymentEntryMode alternativePaymentEntryMode = alternativePaymentData.EntryMode;
            string alternativePaymentTransactionId = alternativePaymentData.ProviderTransactionId;
            break;
        }

          // Any receipt whose SignatureRequired is true turns Verification into SIGNATURE. Null or
          // false leaves the authentication method in place.
          foreach (Receipt receipt in transactionResult.Receipts)
        {
          ReceiptDocumentType receiptDocumentType = receipt.DocumentType;
          bool? receiptSignatureRequired = receipt.SignatureRequired;
          if (receiptSignatureRequired == true)
          {
            statusvals.Set("Verification", "SIGNATURE");
          }

          ReceiptContent printcontent = receipt.Content;
          if (printcontent.Format == ReceiptFormatType.Text)
          {
            string text = printcontent.Text.PlainText;
            if (!string.IsNullOrWhiteSpace(text))
            {
              // Each non-blank text receipt is preceded by a newline, a dashed line and another
              // newline. So receipts X and Y give newline, dashes, newline, X, newline, dashes,
              // newline, Y, and the text always starts with a newline.
              printtext += Environment.NewLine + "-------------------" + Environment.NewLine + text;
            }
          }
        }

        // PrintText is set here even when empty, so whenever a transaction result exists the
        // print-request fallback below never applies.
        statusvals.Set("PrintText", printtext);

        foreach (Token token in transactionResult.Tokens)
        {
          Token t = token; ;
          TokenType type = t.Type;
          string value = t.Value;
          string expiry = t.Expiry;
          string schemaid = t.SchemeId;
          EnrolmentStatus enrolmentStatus = t.EnrolmentStatus;
        }

        foreach (TokenResponse tokenResponse in transactionResult.TokenResponses)
        {
          string tokenschemeid = tokenResponse.TokenRequest.SchemeId;
          if (tokenResponse.Result == OperationResult.SUCCESS)
          {
            string token = tokenResponse.Token;
          }
          else
          {
            OperationResult error = tokenResponse.Error;
            string addreason = tokenResponse.AdditionalReason;
          }
        }


      }
      // This is reached only without a transaction result. It uses the text of the last print
      // request, if that text is non-blank.
      if (!statusvals.AllKeys.Contains("PrintText"))
      {
        if (VimHelper.PrintRequestData != null)
        {
          string printtext = VimHelper.PrintRequestData.Content?.Text?.PlainText;
          if (!string.IsNullOrWhiteSpace(printtext))
          {
            statusvals.Set("PrintText", printtext);
          }
        }
      }
      // Enumerating a NameValueCollection yields its keys in the order they were first added.
      foreach (string key in statusvals)
      {
        string value = statusvals[key];

        XmlAttribute node1 = refdoc.CreateAttribute(key);
        node1.Value = value;
        termnode.Attributes.Append(node1);
      }


      // Error was already appended from the collection. Appending a same-named attribute to an
      // XmlAttributeCollection removes the earlier one and adds this one at the end, so Data
      // carries Error once.
      XmlAttribute node2 = refdoc.CreateAttribute("Error");
      node2.Value = VimHelper.Error;
      termnode.Attributes.Append(node2);

      XmlAttribute node3 = refdoc.CreateAttribute("LogFilePath");
      node3.Value = VimHelper.LogDir;
      termnode.Attributes.Append(node3);

      XmlAttribute node4 = refdoc.CreateAttribute("VIMversion");
      node4.Value = VimHelper.Version;
      termnode.Attributes.Append(node4);

      XmlAttribute node5 = refdoc.CreateAttribute("ControllerVersion");
      node5.Value = Controller._version;
      termnode.Attributes.Append(node5);

      node.AppendChild(termnode);

      // OuterXml returns the whole document, declaration included, as one string.
      return refdoc.OuterXml;

    }
  }
}
