/*
 * Sends query commands to the instrument through frmMain.MainCOM.transmit and turns each reply
 * into a typed value. Every method first sets its out value to an empty or zero default. It
 * returns false at once if transmit fails, and otherwise returns true. The generic methods split
 * the reply on single spaces and read the token at targetToken; an index past the end leaves the
 * default. QueryUnits instead matches the whole reply and also updates the shared
 * frmMain.PyroDetails.unitsMode.
 */
using System;
using System.Linq;
using DevExpress.XtraEditors;
using System.Windows.Forms;

namespace PyroConnect
{
    class InstrumentQueries
    {
        public static bool QueryUnits(out string stringDest)
        {

            string txCommand = string.Empty;
            stringDest = "";

            bool status = frmMain.MainCOM.transmit("?UNITS\r", ref txCommand, 0);

            if (status == false)
            {

                return false;
            }


            // Only these four exact replies change unitsMode; any other reply leaves the previous
            // mode in place, though it is still returned in stringDest.
            if (txCommand.Equals("DEG C"))
            {
                frmMain.PyroDetails.unitsMode = outputUnits.unitsDEGC;
            }
            if (txCommand.Equals("DEG K"))
            {
                frmMain.PyroDetails.unitsMode = outputUnits.unitsDEGK;
            }
            if (txCommand.Equals("DEG F"))
            {
                frmMain.PyroDetails.unitsMode = outputUnits.unitsDEGF;
            }
            if (txCommand.Equals("CURRENT"))
            {
                frmMain.PyroDetails.unitsMode = outputUnits.unitsCURRENT;
            }

            stringDest = txCommand;
            return status;
        }

        public static bool QueryGenericString(string txCmd, int targetToken, out string stringDest, int linesExpected = 0)
        {

            string txCommand = string.Empty;
            stringDest = "";

            bool status = frmMain.MainCOM.transmit(txCmd, ref txCommand,linesExpected);

            if (status == false)
            {
                return false;
            }

            // Splitting on single spaces means a reply "A 12" with targetToken 1 gives "12"; two
            // spaces in a row create an empty token and shift the later indexes.
            var tokens = txCommand.Split(' ');
            if (tokens.Count() > targetToken)
            {
                stringDest = tokens[targetToken];
            }

            return status;
        }

        public static bool QueryGenericBoolean(string txCmd, int targetToken, out bool boolDest)
        {

            string txCommand = string.Empty;
            boolDest = false;

            bool status = frmMain.MainCOM.transmit(txCmd, ref txCommand, 0);
            if (status == false)
            {
                return false;
            }

            var tokens = txCommand.Split(' ');
            if (tokens.Count() > targetToken)
            {
                // This is a substring test, so any token containing ON yields true, not only an
                // exact ON; a missing token leaves false.
                if (tokens[targetToken].ToString().IndexOf("ON") >= 0)
                {
                    boolDest = true;
                }
                else
                {
                    boolDest = false;
                }
            }

            return status;
        }

        public static bool QueryGenericInt(string txCmd, int targetToken, out int intDest)
        {

            string txCommand = string.Empty;
            intDest = 0;

            bool status = frmMain.MainCOM.transmit(txCmd, ref txCommand, 0);

            if (status == false)
            {
                return false;
            }

            var tokens = txCommand.Split(' ');
            if (tokens.Count() > targetToken)
            {
                // NumberStyles.Any accepts signs, group separators and surrounding spaces, so
                // "1,000" gives 1000; a failed parse leaves intDest at 0 while the method still
                // returns true.
                int.TryParse(tokens[targetToken], System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out intDest);
            }

            return status;
        }

        public static bool QueryGenericDouble(string txCmd, int targetToken, out double dDest, string removeIt)
        {

            string txCommand = string.Empty;
            dDest = 0.0F;

            bool status = frmMain.MainCOM.transmit(txCmd, ref txCommand, 0);

            if (status == false)
            {

                return false;
            }

            var tokens = txCommand.Split(' ');
            if (tokens.Count() > targetToken)
            {
                String rmText;
                if (removeIt != string.Empty)
                {
                    // removeIt is swapped for a space, which NumberStyles.Any skips as leading or
                    // trailing whitespace: token "850.5C" with removeIt "C" parses as 850.5. A
                    // match inside the number leaves a space there, so the parse fails and dDest
                    // stays 0.
                    rmText = tokens[targetToken].Replace(removeIt, " ");
                }
                else
                {
                    rmText = tokens[targetToken];
                }
                double.TryParse(rmText, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out dDest);
            }

            return status;
        }
    }
}
