using System;
using System.Windows.Forms;

namespace ELTENIA.Pager.WinControl
{
    public class LicenseTool
    {
        public static LicenseCheckResult CheckLicense()
        {
            LicenseCheckResult result = new LicenseCheckResult();

            if (!string.IsNullOrEmpty(MyConstants.License))
            {
                try
                {
                    string raw = Base64Util.Decrypt(MD5Util.RemoveMD5Profix(MyConstants.License));
                    string[] strings = raw.Split('|');


                    // Fewer than four fields falls through to the default result; fields past the
                    // fourth are ignored.
                    if (strings.Length >= 4)
                    {
                        string flag = strings[0];

                        // Only the flag decides IsValided, compared in lower case; user name and
                        // company are filled even when it does not match.
                        if (flag.ToLower() == DataProcessing.MemoryHelper.GetDecryptedString(5910))
                        {
                            result.IsValided = true;
                        }

                        result.Username = strings[1];
                        result.CompanyName = strings[2];
                        try
                        {
                            result.DisplayCopyright = Convert.ToBoolean(strings[3]);
                        }
                        catch 
                        { 
                            result.DisplayCopyright = true; 
                        }
                        
                        return result;
                    }
                }
                catch {  }
            }

            return result;
        }
    }
}
