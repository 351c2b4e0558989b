/*
 * Holds process-wide settings in static fields and, at startup, overwrites three of them from one
 * tilde-separated command-line argument before showing the licensing form. If no argument is
 * given, Main returns without opening any window.
 */
using System;
using System.Windows.Forms;

namespace SoftLicenses
{
  static class Program
  {
  
     /// <summary>
     /// The paths here are built from Application.StartupPath, so they resolve against the
     /// executable's folder, not the working directory.
     /// </summary>
     public static string streTDSActivationKey = Application.StartupPath + "\\activation.dll";
     public static bool blnIsDemoVersion = true;
     public static string strCurrentApplicationProductCode = "";
     public static string strCustomerRegistrationLink = "http://licensing-server.example:8080/SLCustomer/Register/Index";
     public static string strCustomerLoginLink = "http://licensing-server.example:8080/SLCustomer";
     public static string strActivationURL = "http://licensing-server.example:8080/SLCustomer/Register/Index";
     public static string strConfigFile = Application.StartupPath + "\\ACF.dll"; 
     public static string strStatusActivationFile = "";
     public static string[] ArrOpenConn = null;
     public static string[] ArrParameterValues = null;
     public static string strLICDetailXMLFile = Application.StartupPath + "\\SLDetails.xml";
      public static string strFinYr = "1611";
   
    
    /// <summary>
    /// The main entry point for the application.
    /// </summary>
   
    [STAThread]
    public static void Main()
    {   
      Application.EnableVisualStyles();
      Application.SetCompatibleTextRenderingDefault(false);

      if (Environment.GetCommandLineArgs().Length > 1)
      {
        // Index 0 holds the executable path, so the packed parameter is at index 1; any further
        // arguments are ignored.
        ArrOpenConn = Environment.GetCommandLineArgs();
        string Param = ArrOpenConn[1];
        // For "a~b~c", strConfigFile becomes "a", strStatusActivationFile "b" and strFinYr "c".
        // Fewer than three parts throws IndexOutOfRangeException below.
        ArrParameterValues = Param.Split('~');
        strConfigFile = ArrParameterValues[0];
        strStatusActivationFile = ArrParameterValues[1];
        strFinYr = ArrParameterValues[2];
        // Blocks until the form closes.
        Application.Run(new frmSoftLicenses());

      }
    }
    }
  }
