/*
 * Exception that carries a numeric error code and a description, with a fixed contact notice
 * available from ContactMsg.
 */
using System;
namespace BraraVexLib
{
    public class PrePlanInspException : System.Exception
    {
        private int intErrNo;
        private string strErrDesc;

        /// <summary>
        /// Begins with a space, so appending it to a description leaves a gap between the two.
        /// </summary>
        private const string strContMsg = " Please contact System Administrator";
        public PrePlanInspException(int errMsgArg, string errMsgDesc)
        {
            intErrNo = errMsgArg;
            strErrDesc = errMsgDesc;
        }
        public string ContactMsg()
        {
            return strContMsg;
        }
        public string GetErroDesc()
        {
            return strErrDesc;
        }

        public int GetError()
        {
            return intErrNo;
        }
        public override string ToString()
        {
            // The parts are joined without separators: code 5 with description "x" gives "Error
            // Occured.Error No:5Error Description:x".
            return "Error Occured.Error No:" + intErrNo + "Error Description:" + strErrDesc;
        }
    }
}
