using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

namespace SoftLicenses
{
  public class frmSoftLicenses : Form
  {
    public frmSoftLicenses()
    {
      Text = "Soft Licenses " + Program.strFinYr + (Program.blnIsDemoVersion ? " - Demo Version" : "");
      AddLink("Register", 10, Program.strCustomerRegistrationLink);
      AddLink("Customer Login", 40, Program.strCustomerLoginLink);
      AddLink("Activate", 70, Program.strActivationURL);
      // The launcher reads the licence state back from the file that it handed over.
      File.WriteAllText(Program.strStatusActivationFile, Program.blnIsDemoVersion ? "Demo" : "Activated");
    }

    private void AddLink(string strText, int intTop, string strURL)
    {
      LinkLabel lnkLink = new LinkLabel();
      lnkLink.Text = strText;
      lnkLink.AutoSize = true;
      lnkLink.Left = 10;
      lnkLink.Top = intTop;
      lnkLink.LinkClicked += delegate { OpenURL(strURL); };
      Controls.Add(lnkLink);
    }

    private static void OpenURL(string strURL)
    {
      // Mono on Linux throws "Cannot find the specified file" on Process.Start(url), so hand it to xdg-open.
      if (Environment.OSVersion.Platform == PlatformID.Unix)
      {
        Process.Start("xdg-open", strURL);
      }
      else
      {
        Process.Start(strURL);
      }
    }
  }
}
