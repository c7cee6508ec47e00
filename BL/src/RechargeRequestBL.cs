/*
 * Uploads a recharge request and its document file, returning false when offline or on any
 * failure.
 */
using System;
using Common.com.BrateNix.Lic.V1;
using Common;
using DA;
using System.IO;

namespace BL
{
    public class RechargeRequestBL
    {
        public static bool CreateOnline(RechargeRequest rr, string docPath)
        {
            if (GlobalVariable.IS_INTERNET_CONNECTED)
            {
                try
                {
                    // The extension is the text after the last dot; with no dot, LastIndexOf gives
                    // -1 and the whole path is kept.
                    rr.FileExtension = docPath.Substring(docPath.LastIndexOf(".") + 1);
                    return GlobalVariable.WEB_SERVICE_CLIENT.RechargeRequestCreate(rr.User.ActivationId, File.ReadAllBytes(docPath), rr);
                }
                catch (Exception)
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
        }
    }
}
